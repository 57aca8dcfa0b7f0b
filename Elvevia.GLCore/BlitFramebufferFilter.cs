namespace Elvevia.GLCore
{
    /// <summary>
    /// Part of GL.
    /// For: glBlitFramebuffer.
    /// </summary>
    public enum BlitFramebufferFilter
    {
        /// <summary>
        /// Same numbers as MagFilter and MinFilter Nearest and Linear, so casting between these
        /// enums keeps the meaning.
        /// </summary>
        Nearest = 9728,
        Linear = 9729
    }
}
