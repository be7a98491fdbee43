using System;
using System.Text;
using System.Collections.Generic;

namespace zzz
{
    internal static partial class z0ZzZzkbj
    {
        /// <summary>
        /// The bytes of base64 text, as z0hdk(byte[]) writes it; null for null, empty or
        /// non-base64 text.
        /// </summary>
        public static byte[] z0gdk(string text)
        {
            return z0ydk(text);
        }

        /// <summary>
        /// Bytes as base64 text; null for null bytes.
        /// </summary>
        public static string z0hdk(byte[] data)
        {
            return data == null ? null : Convert.ToBase64String(data);
        }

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

        /// <summary>
        /// The text padded on the right with the fill character to the given width (a column of a
        /// plain-text table); a longer text comes back whole, null as the fill alone.
        /// </summary>
        public static string z0hdk(string text, int width, char fill)
        {
            return (text ?? string.Empty).PadRight(width < 0 ? 0 : width, fill);
        }

        /// <summary>
        /// Trims the white space around each item of the list, in place; null items stay.
        /// </summary>
        public static void z0ldk(List<string> items)
        {
            for (int index = 0; index < items.Count; index++)
            {
                if (items[index] != null)
                {
                    items[index] = items[index].Trim();
                }
            }
        }

        /// <summary>
        /// Removes the null and empty items of the list.
        /// </summary>
        public static void z0zfk(List<string> items)
        {
            items.RemoveAll(string.IsNullOrEmpty);
        }

        /// <summary>
        /// Removes each item that repeats an earlier one (compared ignoring case when ignoreCase is
        /// set), keeping the first in its place.
        /// </summary>
        public static void z0jdk(List<string> items, bool ignoreCase)
        {
            HashSet<string> seen = new HashSet<string>(ignoreCase ? StringComparer.OrdinalIgnoreCase : StringComparer.Ordinal);
            int index = 0;
            while (index < items.Count)
            {
                if (items[index] != null && !seen.Add(items[index]))
                {
                    items.RemoveAt(index);
                }
                else
                {
                    index++;
                }
            }
        }

        /// <summary>
        /// Whether the text is white space only (null and empty text count as white space).
        /// </summary>
        public static bool z0sdk_caldavel20250110151206(string text)
        {
            return string.IsNullOrWhiteSpace(text);
        }

        /// <summary>
        /// Splits text of the form "name:value;name:value" (valueSeparator ':' and itemSeparator
        /// ';' in the style reader) into the flat list name, value, name, value. Items without a
        /// name are skipped; an item without a value separator is kept with an empty value only
        /// when keepItemsWithoutValue is set.
        /// </summary>
        public static string[] z0hdk(string text, char valueSeparator, char itemSeparator, bool keepItemsWithoutValue)
        {
            List<string> result = new List<string>();
            if (string.IsNullOrEmpty(text))
            {
                return result.ToArray();
            }
            foreach (string item in text.Split(itemSeparator))
            {
                int index = item.IndexOf(valueSeparator);
                string name;
                string value;
                if (index < 0)
                {
                    if (keepItemsWithoutValue == false)
                    {
                        continue;
                    }
                    name = item;
                    value = string.Empty;
                }
                else
                {
                    name = item.Substring(0, index);
                    value = item.Substring(index + 1);
                }
                if (name.Trim().Length == 0)
                {
                    continue;
                }
                result.Add(name);
                result.Add(value);
            }
            return result.ToArray();
        }
    }
}
