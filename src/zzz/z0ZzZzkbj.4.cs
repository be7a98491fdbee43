using System;
using System.Collections.Generic;

namespace zzz
{
    internal static partial class z0ZzZzkbj
    {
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
    }
}
