namespace Elvevia.GLCore
{
    /// <summary>
    /// Part of GL.
    /// </summary>
    public enum ClearBuffer
    {
        /// <summary>
        /// These are bit flags with distinct single bits, so they can be combined with bitwise OR
        /// into one clear mask.
        /// </summary>
        Color = 16384,
        Depth = 256,
        Stencil = 1024
    }
}
