/*
 * Starts its own chain with no base class; ProgramParameter32 extends it.
 */
namespace Elvevia.GLCore.Enumerations {
    public class ProgramParameter31 {
        public int ActiveUniformBlockMaxNameLength => 0x8A35;
        public int ActiveUniformBlocks => 0x8A36;
    }
}
