namespace zzz
{
    internal static partial class z0ZzZzalh
    {
        /// <summary>
        /// Set by the web commands just before they save a document as PDF (format z0ZzZzzkf.z0usk).
        /// </summary>
        internal static bool z0wdk;
    }
}
