using System.Collections.Generic;

namespace zzz
{
    /// <summary>
    /// Collection helpers of z0ZzZzddf's array building.
    /// </summary>
    internal static class z0ZzZzoak
    {
        /// <summary>
        /// The items as an array.
        /// </summary>
        internal static T[] z0zfk<T>(IEnumerable<T> items)
        {
            return new List<T>(items).ToArray();
        }
    }
}
