/*
 * Adds three query codes on top of GetParameter32's full set and is the base of GetParameter41.
 */
namespace Elvevia.GLCore.Enumerations {
    public class GetParameter33 : GetParameter32 {
        public int MaxDualSourceDrawBuffers => 0x88FC;
        public int SamplerBinding => 0x8919;
        public int TimeStamp => 0x8E28;
    }
}
