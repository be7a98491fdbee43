namespace zzz
{
    /// <summary>
    /// The font lookups of the PDF output (the rest stands in PdfRenderingAdapters.cs).
    /// </summary>
    public static partial class z0ZzZzpoh
    {
        /// <summary>
        /// When set, font lookup failures throw instead of returning null. The PDF exporter
        /// (z0ZzZzbfj) sets it while it produces pages.
        /// </summary>
        public static bool z0hdk;
    }
}
