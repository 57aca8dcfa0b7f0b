/*
 * Supplies per-level texture query codes as getters returning fixed literals, and is the root of
 * the TextureLevelParameter31, 32 and 43 chain.
 */
namespace Elvevia.GLCore.Enumerations {
    public class TextureLevelParameter30 {
        public int Width => 0x1000;
        public int Height => 0x1001;
        public int Depth => 0x8071;
        public int InternalFormat => 0x1003;
        /// <summary>
        /// The Type codes (0x8C10 to 0x8C13, and 0x8C16) and the Size codes (0x805C to 0x805F,
        /// 0x884A and 0x88F1) are not at matching offsets, so one cannot be computed from the
        /// other.
        /// </summary>
        public int RedType => 0x8C10;
        public int GreenType => 0x8C11;
        public int BlueType => 0x8C12;
        public int AlphaType => 0x8C13;
        public int DepthType => 0x8C16;
        public int RedSize => 0x805C;
        public int GreenSize => 0x805D;
        public int BlueSize => 0x805E;
        public int AlphaSize => 0x805F;
        public int DepthSize => 0x884A;
        public int StencilSize => 0x88F1;
        public int SharedSize => 0x8C3F;
        public int Compressed => 0x86A1;
        public int CompressedImageSize => 0x86A0;
    }
}
