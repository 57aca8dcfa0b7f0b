/*
 * Tops the TextureParameter chain with seven codes. The view and ImmutableLevels codes run
 * consecutively from 0x82DB to 0x82DF.
 */
namespace Elvevia.GLCore.Enumerations {
    public class TextureParameter43 : TextureParameter33 {
        public int DepthStencilTextureMode => 0x90EA;
        public int ViewMinLevel => 0x82DB;
        public int ViewNumLevels => 0x82DC;
        public int ViewMinLayer => 0x82DD;
        public int ViewNumLayers => 0x82DE;
        public int ImmutableLevels => 0x82DF;
        public int ImmutableFormat => 0x912F;
    }
}
