using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// 错误日志：一行一条，带时间，写到标准错误
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class ErrorLogger
    {
        private static readonly ErrorLogger _Instance = new ErrorLogger();
        private readonly object _Lock = new object();

        private ErrorLogger()
        {
        }

        /// <summary>
        /// 唯一的实例
        /// </summary>
        public static ErrorLogger GetInstance()
        {
            return _Instance;
        }

        /// <summary>
        /// 写入错误信息
        /// </summary>
        public void Write(string message)
        {
            lock (_Lock)
            {
                Console.Error.WriteLine(RenraNia.Writer.Controls.TimeFormatter.GetNowString() + message);
            }
        }
    }
}
