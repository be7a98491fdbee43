namespace zzz
{
    using System.Text;

    /// <summary>
    /// Text encodings the RTF model reader falls back on.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class z0ZzZzunj
    {
        /// <summary>
        /// The system's default encoding, used when no code page gives one.
        /// </summary>
        internal static readonly Encoding z0kdk = Encoding.Default;
    }
}
