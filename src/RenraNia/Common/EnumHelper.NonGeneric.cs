using System;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// Enum values as text and back, for an enum type known only at run time.
    /// </summary>
    [ComVisible(false)]
    public static class EnumHelper
    {
        /// <summary>
        /// The member name of value; a flags combination gives its names joined by ", ", a value
        /// without a name its number.
        /// </summary>
        public static string ToText(Type enumType, object value)
        {
            return Enum.Format(enumType, Enum.ToObject(enumType, value), "G");
        }

        /// <summary>
        /// The value named by text, ignoring case; numbers and ", "-joined flag names are read
        /// too. Unknown text throws ArgumentException.
        /// </summary>
        public static object Parse(Type enumType, string text)
        {
            return Enum.Parse(enumType, text, true);
        }
    }
}
