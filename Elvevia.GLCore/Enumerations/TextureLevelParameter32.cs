/*
 * Adds the Samples and FixedSampleLocations codes to TextureLevelParameter31's set.
 */
namespace Elvevia.GLCore.Enumerations {
    public class TextureLevelParameter32 : TextureLevelParameter31 {
        public int Samples => 0x9106;
        public int FixedSampleLocations => 0x9107;
    }
}
