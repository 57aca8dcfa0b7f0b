/*
 * Tops the chain, adding one code to those from ProgramParameter31 onward.
 */
namespace Elvevia.GLCore.Enumerations {
    public class ProgramParameter43 : ProgramParameter42 {
        public int ComputeWorkGroupSize => 0x8267;
    }
}
