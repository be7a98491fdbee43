namespace RenraNia.Common
{
    /// <summary>
    /// Settings of the ToUnicode maps the PDF fonts write.
    /// </summary>
    internal static class CMapSettings
    {
        /// <summary>
        /// The map name written into the ToUnicode header (it stands in the string pool the header
        /// comes from, so it holds its own name).
        /// </summary>
        internal static readonly string Default = "Default";
    }
}
