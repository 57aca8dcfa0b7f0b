/*
 * Adds three consecutive codes, 0x8916 to 0x8918, to ProgramParameter31's two.
 */
namespace Elvevia.GLCore.Enumerations {
    public class ProgramParameter32 : ProgramParameter31 {
        public int GeometryVerticesOut => 0x8916;
        public int GeometryInputType => 0x8917;
        public int GeometryOutputType => 0x8918;
    }
}
