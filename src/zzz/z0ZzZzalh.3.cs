namespace zzz
{
    internal static partial class z0ZzZzalh
    {
        /// <summary>
        /// Stops reading data that is not in the form its format requires (an unknown cmap subtable
        /// format, a bad zlib header, a bad JPEG marker) or an operation the format does not support.
        /// </summary>
        internal static void z0kdk()
        {
            throw new System.IO.InvalidDataException();
        }
    }
}
