namespace Elvevia.GLCore
{
    /// <summary>
    /// Part of GL.
    /// </summary>
    public enum MagFilter
    {
        /// <summary>
        /// Only the two non-mipmap filters are valid for magnification; mipmap modes belong to
        /// MinFilter alone.
        /// </summary>
        Nearest = 9728,
        Linear = 9729
    }
}
