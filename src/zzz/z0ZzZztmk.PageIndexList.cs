using System.Collections.Generic;

namespace zzz
{
    internal static partial class z0ZzZztmk
    {
        /// <summary>
        /// Reads a comma separated list of page indexes from a request value; parts that are no
        /// number or are negative are skipped.
        /// </summary>
        /// <param name="text">The list, e.g. "0,2,3"</param>
        /// <returns>The page indexes, null for no text</returns>
        internal static List<int> z0kdk(string text)
        {
            if (text == null || text.Length == 0)
            {
                return null;
            }
            List<int> result = new List<int>();
            foreach (string item in text.Split(','))
            {
                int index = 0;
                if (item.Length > 0 && int.TryParse(item, out index) && index >= 0)
                {
                    result.Add(index);
                }
            }
            return result;
        }
    }
}
