using System.Text;

namespace zzz
{
    internal static partial class z0ZzZzkbj
    {
        /// <summary>
        /// Bytes as upper-case hex text (two digits a byte, usable as a file name): length bytes from
        /// start, or all bytes from start when length is 0 or less; null for null bytes.
        /// </summary>
        public static string z0gdk(byte[] data, int start, int length)
        {
            if (data == null)
            {
                return null;
            }
            int end = length > 0 ? start + length : data.Length;
            StringBuilder text = new StringBuilder((end - start) * 2);
            for (int i = start; i < end; i++)
            {
                text.Append(data[i].ToString("X2"));
            }
            return text.ToString();
        }

        /// <summary>
        /// The lines of text, split at "\r\n", "\n" or "\r"; an empty array for null text.
        /// </summary>
        public static string[] z0adk(string text)
        {
            if (text == null)
            {
                return new string[0];
            }
            return text.Split(new string[] { "\r\n", "\n", "\r" }, System.StringSplitOptions.None);
        }

        /// <summary>
        /// The lines the reader gives, read to its end.
        /// </summary>
        public static System.Collections.Generic.List<string> z0hdk(System.IO.TextReader reader)
        {
            System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                lines.Add(line);
            }
            return lines;
        }
    }
}
