using System;
using System.Collections;

namespace zzz
{
    internal static partial class z0ZzZzkbj
    {
        /// <summary>
        /// Value of a hexadecimal digit (0-9, a-f, A-F); -1 for any other character.
        /// </summary>
        public static int z0fdk(char c)
        {
            if (c >= '0' && c <= '9') return c - '0';
            if (c >= 'a' && c <= 'f') return c - 'a' + 10;
            if (c >= 'A' && c <= 'F') return c - 'A' + 10;
            return -1;
        }

        /// <summary>
        /// Whether the character is white space.
        /// </summary>
        public static bool z0sdk_caldavel20250110151206(char c)
        {
            return char.IsWhiteSpace(c);
        }

        /// <summary>
        /// Value of an octal digit (0-7); -1 for any other character.
        /// </summary>
        public static int z0gdk(char c)
        {
            if (c >= '0' && c <= '7') return c - '0';
            return -1;
        }

        /// <summary>
        /// The width of text in a fixed-width layout: a character above U+00FF counts two
        /// columns, any other one. Null is 0.
        /// </summary>
        public static int z0hdk(string text)
        {
            int width = 0;
            if (text != null)
            {
                foreach (char c in text)
                {
                    width += c > 255 ? 2 : 1;
                }
            }
            return width;
        }

        /// <summary>
        /// The widest of the texts (each item's ToString), as z0hdk(string) counts; 0 when there
        /// are none.
        /// </summary>
        public static int z0hdk(IEnumerable items)
        {
            int max = 0;
            if (items != null)
            {
                foreach (object item in items)
                {
                    if (item != null)
                    {
                        max = Math.Max(max, z0hdk(item.ToString()));
                    }
                }
            }
            return max;
        }

        /// <summary>
        /// True when text holds something other than white space.
        /// </summary>
        public static bool z0edk(string text)
        {
            return !string.IsNullOrWhiteSpace(text);
        }

        /// <summary>
        /// The text without white space at either end (the HTML writer trims a caption before it
        /// drops the separators from it). Null gives null.
        /// </summary>
        public static string z0rdk(string text)
        {
            return text == null ? null : text.Trim();
        }
    }
}
