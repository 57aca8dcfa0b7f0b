/*
 * Adds SwizzleR, SwizzleG, SwizzleB and SwizzleA at 0x8E42 to 0x8E45, and SwizzleRgba at 0x8E46,
 * to TextureParameter30.
 */
namespace Elvevia.GLCore.Enumerations {
    public class TextureParameter33 : TextureParameter30 {
        public int SwizzleR => 0x8E42;
        public int SwizzleG => 0x8E43;
        public int SwizzleB => 0x8E44;
        public int SwizzleA => 0x8E45;
        public int SwizzleRgba => 0x8E46;
    }
}
