using System.Collections.Generic;

namespace zzz
{
    internal static partial class z0ZzZzalh
    {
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
