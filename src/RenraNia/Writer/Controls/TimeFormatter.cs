using System;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 日志行前面的时间文本
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal static class TimeFormatter
    {
        /// <summary>
        /// 当前时刻，精确到毫秒，后跟一个空格
        /// </summary>
        public static string GetNowString()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff ", CultureInfo.InvariantCulture);
        }
    }
}
