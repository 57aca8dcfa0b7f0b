/*
 * Adds sixteen query codes to those inherited from GetParameter31, most of them limits with a Max
 * prefix, and is the base of GetParameter33.
 */
namespace Elvevia.GLCore.Enumerations {
    public class GetParameter32 : GetParameter31 {
        public int MaxColorTextureSamples => 0x910E;
        public int MaxCombinedGeometryUniformComponents => 0x8A32;
        public int MaxDepthTextureSamples => 0x910F;
        /// <summary>
        /// MaxVertexOutputComponents, MaxGeometryInputComponents, MaxGeometryOutputComponents and
        /// MaxFragmentInputComponents run 0x9122 to 0x9125 in that order, although they are listed
        /// alphabetically here.
        /// </summary>
        public int MaxFragmentInputComponents => 0x9125;
        public int MaxGeometryInputComponents => 0x9123;
        public int MaxGeometryOutputComponents => 0x9124;
        public int MaxGeometryTextureImageUnits => 0x8C29;
        public int MaxGeometryUniformBlocks => 0x8A2C;
        public int MaxGeometryUniformComponents => 0x8DDF;
        public int MaxIntegerSamples => 0x9110;
        public int MaxSampleMaskWords => 0x8E59;
        public int MaxServerWaitTimeout => 0x9111;
        public int MaxVertexOutputComponents => 0x9122;
        public int ProvokingVertex => 0x8E4F;
        public int TextureBinding2DMultisample => 0x9104;
        public int TextureBinding2DMultisampleArray => 0x9105;
    }
}
