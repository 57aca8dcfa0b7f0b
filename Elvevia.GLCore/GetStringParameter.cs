namespace Elvevia.GLCore
{
    /// <summary>
    /// Part of GL.
    /// </summary>
    public enum GetStringParameter
    {
        /// <summary>
        /// Values are not contiguous, so do not iterate them as a range.
        /// </summary>
        Extensions = 7939,
        MajorVersion = 33307,
        MinorVersion = 33308,
        ShadingLanguageVersion = 35724
    }
}
