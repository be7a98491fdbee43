using System.Collections.Generic;

namespace zzz
{
    internal static partial class z0ZzZzalh
    {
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
    }
}
