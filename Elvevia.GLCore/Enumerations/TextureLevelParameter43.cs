/*
 * Tops the chain with two consecutive codes, 0x919D and 0x919E.
 */
namespace Elvevia.GLCore.Enumerations {
    public class TextureLevelParameter43 : TextureLevelParameter32 {
        public int TextureBufferOffset => 0x919D;
        public int TextureBufferSize => 0x919E;
    }
}
