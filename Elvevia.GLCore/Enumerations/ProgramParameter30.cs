/*
 * Holds program-query codes as getters returning fixed literals. ProgramParameter31 does not
 * derive from this class, so instances of ProgramParameter31 and the classes above it do not
 * expose these members.
 */
namespace Elvevia.GLCore.Enumerations {
    public class ProgramParameter30 {
        public int DeleteStatus => 0x8B80;
        public int LinkStatus => 0x8B82;
        public int ValidateStatus => 0x8B83;
        public int InfoLogLength => 0x8B84;
        public int AttachedShaders => 0x8B85;
        public int ActiveAttributes => 0x8B89;
        public int ActiveAttributeMaxLength => 0x8B8A;
        public int ActiveUniforms => 0x8B86;
        public int ActiveUniformMaxLength => 0x8B87;
        public int TransformFeedbackBufferMode => 0x8C7F;
        public int TransformFeedbackVaryings => 0x8C83;
        public int TransformFeedbackVaryingMaxLength => 0x8C76;
    }
}
