namespace Elvevia.GLCore
{
    /// <summary>
    /// Part of GL.
    /// </summary>
    public enum GetMultisamplePName
    {
        /// <summary>
        /// Only member; any other multisample query needs a new value added here.
        /// </summary>
        SamplePosition = 36432
    }
}
