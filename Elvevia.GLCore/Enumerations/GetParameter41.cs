/*
 * Adds sixteen query codes to the GetParameter33 chain; GetParameter42 derives from it.
 */
namespace Elvevia.GLCore.Enumerations {
    public class GetParameter41 : GetParameter33 {
        public int ImplementationColorReadFormat => 0x8B9B;
        public int ImplementationColorReadType => 0x8B9A;
        /// <summary>
        /// The codes from ProgramPipelineBinding (0x825A) through MaxViewports,
        /// ViewportSubpixelBits, ViewportBoundsRange and LayerProvokingVertex to
        /// ViewportIndexProvokingVertex (0x825F) are consecutive. So are MaxVertexUniformVectors,
        /// MaxVaryingVectors and MaxFragmentUniformVectors (0x8DFB to 0x8DFD).
        /// </summary>
        public int LayerProvokingVertex => 0x825E;
        public int MaxCombinedAtomicCounters => 0x92D7;
        public int MaxFragmentUniformVectors => 0x8DFD;
        public int MaxVaryingVectors => 0x8DFC;
        public int MaxVertexUniformVectors => 0x8DFB;
        public int MaxViewports => 0x825B;
        public int NumProgramBinaryFormats => 0x87FE;
        public int NumShaderBinaryFormats => 0x8DF9;
        public int ProgramBinaryFormats => 0x87FF;
        public int ProgramPipelineBinding => 0x825A;
        public int ShaderCompiler => 0x8DFA;
        public int ViewportBoundsRange => 0x825D;
        public int ViewportIndexProvokingVertex => 0x825F;
        public int ViewportSubpixelBits => 0x825C;
    }
}
