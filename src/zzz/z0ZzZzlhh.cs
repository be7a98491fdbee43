namespace zzz
{
    /// <summary>
    /// The device colour spaces: gray (one component), RGB (three) and CMYK (four). Callers name
    /// the same kind under several names.
    /// </summary>
    internal enum z0ZzZzlhh
    {
        /// <summary>
        /// Gray, one component.
        /// </summary>
        z0ldk = 0,
        /// <summary>
        /// RGB, three components.
        /// </summary>
        z0kdk = 1,
        /// <summary>
        /// CMYK, four components.
        /// </summary>
        z0zfk = 2,
        DeviceGray = z0ldk,
        DeviceRGB = z0kdk,
        /// <summary>
        /// The colour space of form and image objects: RGB.
        /// </summary>
        z0hm = z0kdk,
        /// <summary>
        /// The base space of uncoloured patterns: RGB.
        /// </summary>
        z0jhj = z0kdk
    }
}
