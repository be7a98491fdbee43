using System;
using System.Text;

namespace zzz
{
    internal static partial class z0ZzZzkbj
    {
        /// <summary>
        /// Bytes as upper-case hex text (two digits a byte), from index start for length bytes; a
        /// length of 0 or less runs to the end. AssemblyCache names its cache files so.
        /// </summary>
        public static string z0gdk(byte[] data, int start, int length)
        {
            if (data == null)
            {
                return null;
            }
            int end = length > 0 ? Math.Min(data.Length, start + length) : data.Length;
            StringBuilder text = new StringBuilder();
            for (int index = start; index < end; index++)
            {
                text.Append(data[index].ToString("X2"));
            }
            return text.ToString();
        }
    }
}
