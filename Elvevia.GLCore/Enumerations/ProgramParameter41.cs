/*
 * Adds one program code to everything inherited from ProgramParameter32.
 */
namespace Elvevia.GLCore.Enumerations {
    public class ProgramParameter41 : ProgramParameter32 {
        public int ProgramBinaryLength => 0x8741;
    }
}
