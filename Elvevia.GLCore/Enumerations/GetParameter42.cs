/*
 * Adds five codes, four of them per-stage atomic-counter limits at 0x92D2 to 0x92D5, to
 * GetParameter41, and is the base of GetParameter43.
 */
namespace Elvevia.GLCore.Enumerations {
    public class GetParameter42 : GetParameter41 {
        public int MaxGeometryAtomicCounters => 0x92D5;
        public int MinMapBufferAlignment => 0x90BC;
        public int MaxTessControlAtomicCounters => 0x92D3;
        public int MaxTessEvaluationAtomicCounters => 0x92D4;
        public int MaxVertexAtomicCounters => 0x92D2;
    }
}
