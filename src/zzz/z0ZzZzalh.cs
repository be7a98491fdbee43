using System;
using System.Collections.Generic;

namespace zzz
{
    /// <summary>
    /// Small collection and flag helpers.
    /// </summary>
    internal static partial class z0ZzZzalh
    {
        internal static T[] z0zfk<T>(IEnumerable<T> items)
        {
            return new List<T>(items).ToArray();
        }

        internal static List<T> z0ldk<T>(IEnumerable<T> items)
        {
            return new List<T>(items);
        }

        /// <summary>
        /// True when every bit of flag is set in value.
        /// </summary>
        internal static bool z0kdk<T>(T value, T flag) where T : struct
        {
            long bits = Convert.ToInt64(value);
            long mask = Convert.ToInt64(flag);
            return (bits & mask) == mask;
        }
    }
}
