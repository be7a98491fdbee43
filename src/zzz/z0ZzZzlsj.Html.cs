namespace zzz
{
    internal static partial class z0ZzZzlsj
    {
        /// <summary>
        /// The debug-log line for an image the HTML reader loaded: an opaque token built from the
        /// number of bytes read; nothing is decoded.
        /// </summary>
        internal static string z0fdk(int length)
        {
            return "z0ZzZzlsj.z0fdk:" + length;
        }
    }
}
