using System;
using System.Globalization;
using System.Text;

namespace zzz
{
    /// <summary>
    /// Text conversions shared by the serializers.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static partial class z0ZzZzkbj
    {
        /// <summary>
        /// An integer as XML text: invariant digits, "-" for negative values.
        /// </summary>
        public static string z0hdk(int value)
        {
            return value.ToString(NumberFormatInfo.InvariantInfo);
        }

        /// <summary>
        /// The encoding of a Windows code page number (936 for GBK, 65001 for UTF-8).
        /// </summary>
        public static Encoding z0gdk(int codePage)
        {
            return Encoding.GetEncoding(codePage);
        }

        /// <summary>
        /// A character as text: the character itself.
        /// </summary>
        public static string z0hdk(char value)
        {
            return value.ToString();
        }

        /// <summary>
        /// Whether the text holds the keyword (ordinal comparison); a null or empty text or
        /// keyword gives false.
        /// </summary>
        public static bool z0hdk(string text, string keyword)
        {
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(keyword))
            {
                return false;
            }
            return text.IndexOf(keyword, StringComparison.Ordinal) >= 0;
        }

        /// <summary>
        /// The items joined with the separator between them ("" for no items).
        /// </summary>
        public static string z0kdk(System.Collections.Generic.IEnumerable<string> items, string separator)
        {
            return string.Join(separator, items);
        }

        /// <summary>
        /// The text with every character from first to last (inclusive) written as a numeric
        /// character reference, so "\u4E2D" with the range 0x7F..0xFFFF gives "&#20013;". Null
        /// gives null.
        /// </summary>
        public static string z0hdk(string text, char first, char last)
        {
            if (text == null)
            {
                return null;
            }
            StringBuilder builder = null;
            for (int index = 0; index < text.Length; index++)
            {
                char c = text[index];
                if (c >= first && c <= last)
                {
                    if (builder == null)
                    {
                        builder = new StringBuilder(text.Length + 16);
                        builder.Append(text, 0, index);
                    }
                    builder.Append("&#");
                    builder.Append(((int)c).ToString(NumberFormatInfo.InvariantInfo));
                    builder.Append(';');
                }
                else if (builder != null)
                {
                    builder.Append(c);
                }
            }
            return builder == null ? text : builder.ToString();
        }

        /// <summary>
        /// A float as XML text, invariant, with at most the given number of significant digits;
        /// nine or more digits give the shortest text that reads back the same value.
        /// </summary>
        public static string z0hdk(float value, int digits)
        {
            if (digits >= 9)
            {
                return value.ToString("R", NumberFormatInfo.InvariantInfo);
            }
            return value.ToString("G" + digits.ToString(NumberFormatInfo.InvariantInfo), NumberFormatInfo.InvariantInfo);
        }

        /// <summary>
        /// The encoding of the given name (for example "utf-8" or "gb2312"); a code page number
        /// given as text is accepted too. An unknown name throws, as Encoding.GetEncoding does.
        /// </summary>
        public static Encoding z0fdk(string name)
        {
            int codePage = 0;
            if (int.TryParse(name, NumberStyles.Integer, NumberFormatInfo.InvariantInfo, out codePage))
            {
                return Encoding.GetEncoding(codePage);
            }
            return Encoding.GetEncoding(name.Trim());
        }
    }
}
