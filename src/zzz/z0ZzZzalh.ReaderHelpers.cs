using System.Collections.Generic;

namespace zzz
{
    internal static partial class z0ZzZzalh
    {
        /// <summary>
        /// Set by the web commands just before they save a document as PDF (format z0ZzZzzkf.z0usk).
        /// </summary>
        internal static bool z0wdk;

        /// <summary>
        /// Stops reading data that is not in the form its format requires (an unknown cmap subtable
        /// format, a bad zlib header, a bad JPEG marker) or an operation the format does not support.
        /// </summary>
        internal static void z0kdk()
        {
            throw new System.IO.InvalidDataException();
        }

        /// <summary>
        /// The items of the list from index start on (CompositeClipGeometry skips its first item).
        /// </summary>
        internal static IEnumerable<T> z0kdk<T>(IList<T> items, int start)
        {
            for (int index = start; index < items.Count; index++)
            {
                yield return items[index];
            }
        }

        /// <summary>
        /// True when the font file cache does not hold this file, so its user may dispose it.
        /// </summary>
        internal static bool z0jdk(z0ZzZzkth font)
        {
            lock (fonts)
            {
                foreach (KeyValuePair<string, z0ZzZzkth> item in fonts)
                {
                    if (ReferenceEquals(item.Value, font))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// The pointer moved on by offset bytes.
        /// </summary>
        internal static System.IntPtr z0kdk(System.IntPtr pointer, int offset)
        {
            return new System.IntPtr(pointer.ToInt64() + offset);
        }
    }
}
