namespace zzz
{
    /// <summary>
    /// The base encoding a simple font's encoding starts from: the font's built-in one or one of
    /// two named encodings.
    /// </summary>
    internal enum z0ZzZzfgh
    {
        /// <summary>
        /// The font's own built-in encoding; no base name is written.
        /// </summary>
        z0kj,
        z0ai,
        z0cy
    }
}
