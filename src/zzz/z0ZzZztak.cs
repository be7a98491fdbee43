using System;

namespace zzz
{
    /// <summary>
    /// Text helpers of z0ZzZzddf's argument checks.
    /// </summary>
    internal static class z0ZzZztak
    {
        /// <summary>
        /// The format filled with the argument, using the format provider given.
        /// </summary>
        internal static string z0ldk(string format, IFormatProvider provider, object arg0)
        {
            return string.Format(provider, format, arg0);
        }
    }
}
