namespace zzz
{
    /// <summary>
    /// How decoded image samples are taken as colour: as they come, as gray or as RGB.
    /// </summary>
    internal enum z0ZzZzteh
    {
        /// <summary>
        /// As they come, with no colour conversion.
        /// </summary>
        z0xk,
        /// <summary>
        /// One gray component per pixel.
        /// </summary>
        z0wa,
        /// <summary>
        /// Three RGB components per pixel.
        /// </summary>
        z0kdk
    }
}
