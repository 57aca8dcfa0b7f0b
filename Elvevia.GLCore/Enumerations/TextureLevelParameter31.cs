/*
 * Adds one code to TextureLevelParameter30; TextureLevelParameter32 extends it.
 */
namespace Elvevia.GLCore.Enumerations {
    public class TextureLevelParameter31 : TextureLevelParameter30 {
        public int TextureBufferDataStoreBinding => 0x8C2D;
    }
}
