/*
 * Exposes fixed integer codes for uniform-block queries as read-only instance properties. Each
 * getter returns its hex literal on every read. The class has no base class and no state, so any
 * instance gives the same values.
 */
namespace Elvevia.GLCore.Enumerations {
    public class ActiveUniformBlockParameter31 {
        public int UniformBlockReferencedByTessControlShader => 0x84F0;
        public int UniformBlockReferencedByTessEvaluationShader => 0x84F1;
        public int UniformBlockBinding => 0x8A3F;
        public int UniformBlockDataSize => 0x8A40;
        public int UniformBlockNameLength => 0x8A41;
        public int UniformBlockActiveUniforms => 0x8A42;
        public int UniformBlockActiveUniformIndices => 0x8A43;
        public int UniformBlockReferencedByVertexShader => 0x8A44;
        public int UniformBlockReferencedByGeometryShader => 0x8A45;
        public int UniformBlockReferencedByFragmentShader => 0x8A46;
    }
}
