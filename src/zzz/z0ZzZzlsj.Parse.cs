using System;

namespace zzz
{
    /// <summary>
    /// Shared helpers. This part reads a boolean from text.
    /// </summary>
    internal static partial class z0ZzZzlsj
    {
        /// <summary>
        /// "true" or "false" in any case gives that value; any other text, empty or null gives
        /// defaultValue.
        /// </summary>
        internal static bool z0hdk(string text, bool defaultValue)
        {
            if (string.IsNullOrEmpty(text))
            {
                return defaultValue;
            }
            if (string.Compare(text, "true", StringComparison.OrdinalIgnoreCase) == 0)
            {
                return true;
            }
            return string.Compare(text, "false", StringComparison.OrdinalIgnoreCase) == 0 ? false : defaultValue;
        }
    }
}
