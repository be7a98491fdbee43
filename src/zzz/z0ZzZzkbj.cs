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
