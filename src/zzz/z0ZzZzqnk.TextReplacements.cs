using System.Collections.Generic;

namespace zzz
{
    internal static partial class z0ZzZzqnk
    {
        /// <summary>
        /// The text with every key of replacements replaced by its value, one pair after another
        /// in the order they were added.
        /// </summary>
        private static string z0zfk(string text, Dictionary<string, string> replacements)
        {
            foreach (KeyValuePair<string, string> pair in replacements)
            {
                if (pair.Key != null && pair.Key.Length > 0)
                {
                    text = text.Replace(pair.Key, pair.Value);
                }
            }
            return text;
        }
    }
}
