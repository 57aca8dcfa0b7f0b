/*
 * Adds one code to the ProgramParameter41 set; ProgramParameter43 extends it.
 */
namespace Elvevia.GLCore.Enumerations {
    public class ProgramParameter42 : ProgramParameter41 {
        public int ActiveAtomicCounterBuffers => 0x92D9;
    }
}
