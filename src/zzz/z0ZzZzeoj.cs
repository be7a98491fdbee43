using System;
using System.Globalization;

namespace zzz
{
    /// <summary>
    /// Dates and times as text and back, and a millisecond clock.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class z0ZzZzeoj
    {
        /// <summary>
        /// 日期时间的文本格式
        /// </summary>
        private const string DateTimeFormat = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// 当前时间的文本
        /// </summary>
        public static string z0zfk()
        {
            return z0zfk(DateTime.Now);
        }

        /// <summary>
        /// 日期时间的文本；有毫秒时带上毫秒
        /// </summary>
        public static string z0zfk(DateTime value)
        {
            if (value.Millisecond != 0)
            {
                return value.ToString(DateTimeFormat + ".fff", CultureInfo.InvariantCulture);
            }
            return value.ToString(DateTimeFormat, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 时间段的文本
        /// </summary>
        public static string z0zfk(TimeSpan value)
        {
            return value.ToString();
        }

        /// <summary>
        /// 解析日期时间文本；空文本或错误的文本返回默认值
        /// </summary>
        public static DateTime z0zfk(string text, DateTime defaultValue)
        {
            DateTime result;
            if (string.IsNullOrEmpty(text) == false
                && (DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out result)
                || DateTime.TryParse(text, out result)))
            {
                return result;
            }
            return defaultValue;
        }

        /// <summary>
        /// 解析日期时间文本；空文本或错误的文本返回默认值
        /// </summary>
        public static DateTime z0ldk(string text, DateTime defaultValue)
        {
            return z0zfk(text, defaultValue);
        }

        /// <summary>
        /// 解析时间段文本
        /// </summary>
        /// <returns>是否解析成功</returns>
        public static bool z0zfk(string text, ref TimeSpan value)
        {
            TimeSpan result;
            if (string.IsNullOrEmpty(text) == false && TimeSpan.TryParse(text, CultureInfo.InvariantCulture, out result))
            {
                value = result;
                return true;
            }
            return false;
        }

        /// <summary>
        /// 毫秒计时器
        /// </summary>
        public static int z0ldk()
        {
            return Environment.TickCount;
        }
    }
}
