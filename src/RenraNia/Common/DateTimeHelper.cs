using System;
using System.Runtime.InteropServices;
using zzz;

namespace RenraNia.Common
{
    /// <summary>
    /// Date and time as the fixed-position text of DateTimeCommon.
    /// </summary>
    [ComVisible(false)]
    public static class DateTimeHelper
    {
        /// <summary>
        /// The value that stands for no date.
        /// </summary>
        public static readonly DateTime NullDateTime = DateTime.MinValue;

        /// <summary>
        /// The date and time as DateTimeCommon.FormatDateTime writes it.
        /// </summary>
        public static string FormatDateTime(DateTime value)
        {
            return DateTimeCommon.FormatDateTime(value);
        }

        /// <summary>
        /// Reads text written by FormatDateTime; defaultValue when it is no such text.
        /// </summary>
        public static DateTime ParseDateTime(string text, DateTime defaultValue)
        {
            return DateTimeCommon.ParseDateTime(text, defaultValue);
        }
    }
}
