using System.Text;

namespace zzz
{
    /// <summary>
    /// Byte-order marks of text data.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static partial class z0ZzZzqbj
    {
        /// <summary>
        /// The length of the byte-order mark at data[start], or 0 when there is none. A mark
        /// found sets encoding to the encoding it names (UTF-8, UTF-16 in either byte order,
        /// UTF-32 little-endian); without one, encoding is left as it is.
        /// </summary>
        public static int z0zfk(byte[] data, int start, ref Encoding encoding)
        {
            if (data == null || start < 0)
            {
                return 0;
            }
            int length = data.Length - start;
            if (length >= 3 && data[start] == 0xEF && data[start + 1] == 0xBB && data[start + 2] == 0xBF)
            {
                encoding = Encoding.UTF8;
                return 3;
            }
            if (length >= 4 && data[start] == 0xFF && data[start + 1] == 0xFE && data[start + 2] == 0 && data[start + 3] == 0)
            {
                encoding = Encoding.UTF32;
                return 4;
            }
            if (length >= 2 && data[start] == 0xFF && data[start + 1] == 0xFE)
            {
                encoding = Encoding.Unicode;
                return 2;
            }
            if (length >= 2 && data[start] == 0xFE && data[start + 1] == 0xFF)
            {
                encoding = Encoding.BigEndianUnicode;
                return 2;
            }
            return 0;
        }
    }
}
