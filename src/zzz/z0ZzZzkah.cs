namespace zzz
{
    /// <summary>
    /// How the PDF font lookup (z0ZzZzpoh) writes a font: the default is a simple single-byte
    /// font.
    /// </summary>
    internal enum z0ZzZzkah
    {
        /// <summary>
        /// The font program is embedded as a whole-document font resource.
        /// </summary>
        z0fdk = 1,
        /// <summary>
        /// A composite (two-byte glyph id) font.
        /// </summary>
        z0hdk = 2
    }
}
