namespace Elvevia.GLCore.Enumerations {
    /// <summary>
    /// The buffer bits that Clear takes; the values are those of ClearBuffer.
    /// </summary>
    public class ClearBufferMask30 {
        public int Color => (int)ClearBuffer.Color;
    }
}
