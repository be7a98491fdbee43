/*
 * Formats and parses fixed-position date and time text by direct character arithmetic instead of
 * format strings. FormatDateTime overwrites the digit positions of a per-thread character template
 * and copies the result to a new string. The fixed-offset parsers read two- or four-digit fields,
 * return a caller-supplied default or false on bad input, and never check the separator
 * characters. Further helpers trim milliseconds, report milliseconds elapsed since the type was
 * initialized, and read compact all-digit date text.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace zzz
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    public static class DateTimeCommon
    {
        /// <summary>
        /// Set once by the static constructor and used as the origin for GetElapsedMilliseconds.
        /// </summary>
        private static System.DateTime _StartTime;
        /// <summary>
        /// Each thread gets its own buffer, so concurrent FormatDateTime calls do not overwrite
        /// each other's digits. Type initialization fills it only on the thread that runs it, hence
        /// the null check in FormatDateTime.
        /// </summary>
        [ThreadStatic]
        private static char[] _FormatBuffer;
        /// <summary>
        /// Writes only character indexes 0-3, 5-6, 8-9, 11-12, 14-15 and 17-18; the characters in
        /// between come from the template unchanged. Each call reuses the thread's buffer and
        /// returns a new string copied from it.
        /// </summary>
        public static string FormatDateTime(System.DateTime dtm)
        {
            if (_FormatBuffer == null)
            {
                _FormatBuffer = z0ZzZzmlf.z0psk.ToCharArray();
            }
            // Fields are zero-padded to a fixed width: year 7 becomes 0007 and month 3 becomes 03.
            FillDigits(dtm.Year, _FormatBuffer, 0, 4);
            FillDigits(dtm.Month, _FormatBuffer, 5, 2);
            FillDigits(dtm.Day, _FormatBuffer, 8, 2);
            FillDigits(dtm.Hour, _FormatBuffer, 11, 2);
            FillDigits(dtm.Minute, _FormatBuffer, 14, 2);
            FillDigits(dtm.Second, _FormatBuffer, 17, 2);
            string result = new string(_FormatBuffer);
            return result;
        }//public String FormatDateTime

        /// <summary>
        /// Reads hours, minutes and seconds as two digits each at offsets 0, 3 and 6, so 01:02:03
        /// gives one hour, two minutes and three seconds. Any characters beyond the eighth are
        /// ignored. On false, result is left unchanged.
        /// </summary>
        public static bool ParseTimeSpan(string text, ref System.TimeSpan result)
        {
            int hours = default;
            int minutes = default;
            int seconds = default;
            if (text == null
                || text.Length < 8)
                return false;
            try
            {
                hours = ((text[0] - '0') * 10) + (text[1] - '0');
                minutes = ((text[3] - '0') * 10) + (text[4] - '0');
                seconds = ((text[6] - '0') * 10) + (text[7] - '0');
                // TimeSpan accepts minutes or seconds above 59 and normalizes them, so 00:90:00
                // returns true as one and a half hours.
                result = new System.TimeSpan(hours, minutes, seconds);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Appends each positive part, days, hours, minutes and seconds, followed by its unit text,
        /// and skips zero parts. One day and five minutes therefore gives the day part and then the
        /// minute part. Milliseconds are never shown, and a zero or negative span gives an empty
        /// string.
        /// </summary>
        public static string FormatTimeSpan(System.TimeSpan span)
        {
            StringBuilder str = new StringBuilder();
            bool hasHours = default;
            if (span.Days > 0)
            {
                str.Append(span.Days + z0ZzZzvkf.z0oak);
            }
            hasHours = span.Hours > 0;
            if (hasHours)
            {
                str.Append(span.Hours + z0ZzZzdlf.z0vdk);
            }
            if (span.Minutes > 0)
            {
                str.Append(span.Minutes + z0ZzZzilf.z0aak);
            }
            if (span.Seconds > 0)
            {
                str.Append(span.Seconds + z0ZzZzdhf.z0kak);
            }
            return str.ToString();
        }
        /// <summary>
        /// Reads fields at offsets 0, 5, 8, 11, 14 and 17 and needs at least 19 characters;
        /// anything after that is ignored. An impossible combination such as month 13 makes the
        /// DateTime constructor throw, which returns defaultValue.
        /// </summary>
        public static DateTime ParseDateTime(string text, DateTime defaultValue)
        {
            int year = default;
            int month = default;
            int day = default;
            int hour = default;
            int minute = default;
            if (text == null
                || text.Length < 19)
                return defaultValue;
            try
            {
                year = 1000 * (text[0] - '0') + 100 * (text[1] - '0') + 10 * (text[2] - '0') + (text[3] - '0');
                month = 10 * (text[5] - '0') + (text[6] - '0');
                day = 10 * (text[8] - '0') + (text[9] - '0');
                hour = 10 * (text[11] - '0') + (text[12] - '0');
                minute = 10 * (text[14] - '0') + (text[15] - '0');
                int second = 10 * (text[17] - '0') + (text[18] - '0');
                return new System.DateTime(year, month, day, hour, minute, second);
            }
            catch (Exception ex)
            {
                return defaultValue;
            }
        }//public DateTime ParseDateTime
        public static string FormatDateTime()
        {
            return FormatDateTime(System.DateTime.Now);
        }
        /// <summary>
        /// Maps any non-digit to 0. ReadNumber uses it, while the fixed-offset parsers subtract '0'
        /// directly.
        /// </summary>
        private static int CharToDigit(char c)
        {
            if (c >= '0' && c <= '9')
            {
                return c - '0';
            }
            else
                return 0;
        }
        /// <summary>
        /// Uses the same offsets as ParseDateTime for year, month and day but needs only 10
        /// characters; the result is at midnight.
        /// </summary>
        public static System.DateTime ParseDate(string text, System.DateTime defaultValue)
        {
            int year = default;
            int month = default;
            int day = default;
            if (text == null
                || text.Length < 10)
                return defaultValue;
            try
            {
                year = 1000 * (text[0] - '0') + 100 * (text[1] - '0') + 10 * (text[2] - '0') + (text[3] - '0');
                month = 10 * (text[5] - '0') + (text[6] - '0');
                day = 10 * (text[8] - '0') + (text[9] - '0');
                return new System.DateTime(year, month, day);
            }
            catch (Exception ex)
            {
                return defaultValue;
            }
        }//public DateTime ParseDate
        /// <summary>
        /// Writes the lowest count decimal digits of value from right to left, padding with zeros:
        /// value 7 with count 2 gives 07, and value 123 with count 2 gives 23.
        /// </summary>
        private static void FillDigits(int value, char[] buffer, int startIndex, int count)
        {
            for (int i = count - 1; i >= 0; i--)
            {
                int digit = value % 10;
                buffer[startIndex + i] = (char)(digit + '0');
                value -= digit;
                value /= 10;
            }//For i = iCount - 1 To 0 Step -1
        }
        /// <summary>
        /// Measured with the local wall clock from type initialization, so a clock change or
        /// daylight-saving shift moves the result.
        /// </summary>
        public static long GetElapsedMilliseconds()
        {
            return (long)((System.DateTime.Now - _StartTime).TotalMilliseconds);
        }//public long GetElapsedMilliseconds
        /// <summary>
        /// Rebuilt from its components, so sub-second ticks are dropped and the result's Kind is
        /// Unspecified rather than Local.
        /// </summary>
        public static DateTime NowWithoutMilliseconds
        {
            get
            {
                System.DateTime now = System.DateTime.Now;
                return new System.DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second);
            }
        }
        /// <summary>
        /// Keeps whole seconds only; the result's Kind is Unspecified whatever Kind dtm had.
        /// </summary>
        public static DateTime TrimMilliseconds(System.DateTime dtm)
        {
            return new System.DateTime(dtm.Year, dtm.Month, dtm.Day, dtm.Hour, dtm.Minute, dtm.Second);
        }//public DateTime TrimMilliseconds
        /// <summary>
        /// True for compact digit date text: only digits, 8 of them (yyyyMMdd) or 10, 12 or 14
        /// (with HH, mm, ss following).
        /// </summary>
        public static bool IsNumberDateText(string text)
        {
            // Checks length and digits only, not field ranges, so eight digits with month 99 still
            // return true.
            if (text == null
                || (text.Length != 8 && text.Length != 10 && text.Length != 12 && text.Length != 14))
            {
                return false;
            }
            foreach (char c in text)
            {
                if (c < '0' || c > '9')
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Reads the date of compact digit text (yyyyMMdd); defaultValue when it is shorter or
        /// no date.
        /// </summary>
        public static DateTime ParseNumberDate(string text, DateTime defaultValue)
        {
            if (text == null || text.Length < 8)
            {
                return defaultValue;
            }
            try
            {
                // Characters after the eighth are ignored. Because ReadNumber counts a non-digit
                // as 0, a month field of 1a reads as 10. Out-of-range fields make the constructor
                // throw ArgumentOutOfRangeException, which yields defaultValue.
                return new DateTime(ReadNumber(text, 0, 4), ReadNumber(text, 4, 2), ReadNumber(text, 6, 2));
            }
            catch (ArgumentOutOfRangeException)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Reads the date and time of compact digit text (yyyyMMddHHmmss); the hour, minute and
        /// second are 0 where the text stops before them. defaultValue when no date.
        /// </summary>
        public static DateTime ParseNumberDateTime(string text, DateTime defaultValue)
        {
            if (text == null || text.Length < 8)
            {
                return defaultValue;
            }
            try
            {
                // A nine-character text gives a one-digit hour: a last digit of 7 reads as hour 7,
                // with minute and second 0.
                return new DateTime(
                    ReadNumber(text, 0, 4),
                    ReadNumber(text, 4, 2),
                    ReadNumber(text, 6, 2),
                    ReadNumber(text, 8, 2),
                    ReadNumber(text, 10, 2),
                    ReadNumber(text, 12, 2));
            }
            catch (ArgumentOutOfRangeException)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// The number of count digits at start; 0 past the end of the text.
        /// </summary>
        private static int ReadNumber(string text, int start, int count)
        {
            // Each non-digit adds a 0 digit, so 1a reads as 10. A field cut short by the end of
            // the text reads only the digits present.
            int result = 0;
            for (int i = start; i < start + count && i < text.Length; i++)
            {
                result = result * 10 + CharToDigit(text[i]);
            }
            return result;
        }

        /// <summary>
        /// The current local time.
        /// </summary>
        public static DateTime GetNow()
        {
            return System.DateTime.Now;
        }

        /// <summary>
        /// The current local time as FormatDateTime writes it.
        /// </summary>
        public static string GetNowString()
        {
            return FormatDateTime(System.DateTime.Now);
        }

        /// <summary>
        /// Runs once, before the type is first used. It fills the buffer only for the thread that
        /// triggers it; other threads fill theirs lazily in FormatDateTime.
        /// </summary>
        static DateTimeCommon()
        {
            _StartTime = System.DateTime.Now;
            _FormatBuffer = z0ZzZzmlf.z0psk.ToCharArray();
        }
    }//public class DateTimeCommon
}
