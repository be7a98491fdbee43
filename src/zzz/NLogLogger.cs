using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// 运行日志：一行一条，带时间，错误写到标准错误
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class NLogLogger
    {
        /// <summary>
        /// 默认的日志对象
        /// </summary>
        public static readonly NLogLogger DefaultLogger = new NLogLogger();
        private readonly object _Lock = new object();

        private NLogLogger()
        {
        }

        /// <summary>
        /// 写入错误信息
        /// </summary>
        public void Error(string message)
        {
            lock (_Lock)
            {
                Console.Error.WriteLine(RenraNia.Writer.Controls.TimeFormatter.GetNowString() + message);
            }
        }
    }
}
