namespace Elvevia.GLCore
{
    /// <summary>
    /// Part of GL.
    /// </summary>
    public enum BlendEquationMode
    {
        /// <summary>
        /// Values skip 32777, so the members are not a dense range and cannot be treated as
        /// consecutive indices.
        /// </summary>
        FuncAdd = 32774,
        Min = 32775,
        Max = 32776,
        FuncSubtract = 32778,
        FuncReverseSubtract = 32779
    }
}
