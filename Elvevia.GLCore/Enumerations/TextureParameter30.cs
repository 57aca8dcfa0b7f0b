/*
 * Holds texture parameter codes as fixed-value getters, and is the root of the chain that
 * TextureParameter33 and TextureParameter43 extend.
 */
namespace Elvevia.GLCore.Enumerations {
    public class TextureParameter30 {
        public int BaseLevel => 0x813C;
        public int MaxLevel => 0x813D;
        public int LodBias => 0x8501;
        public int MinFilter => 0x2801;
        public int MagFilter => 0x2800;
        public int MinLod => 0x813A;
        public int MaxLod => 0x813B;
        /// <summary>
        /// WrapS and WrapT are consecutive (0x2802, 0x2803), but WrapR sits apart at 0x8072.
        /// </summary>
        public int WrapS => 0x2802;
        public int WrapT => 0x2803;
        public int WrapR => 0x8072;
        public int BorderColor => 0x1004;
        public int CompareMode => 0x884C;
        public int CompareFunc => 0x884D;
    }
}
