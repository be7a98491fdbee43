using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 服务页面的运行日志：一行一条，带时间，消息写到标准输出，错误写到标准错误（由 Web 服务器的日志收集）。
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class WebServerLogger
    {
        private static readonly WebServerLogger _Instance = new WebServerLogger();
        private readonly object _Lock = new object();

        private WebServerLogger()
        {
        }

        /// <summary>
        /// 唯一的实例
        /// </summary>
        public static WebServerLogger GetInstance()
        {
            return _Instance;
        }

        /// <summary>
        /// 写入消息
        /// </summary>
        public void WriteMessage(string message)
        {
            lock (_Lock)
            {
                Console.Out.WriteLine(TimeFormatter.GetNowString() + message);
            }
        }

        /// <summary>
        /// 写入错误
        /// </summary>
        public void WriteError(string message)
        {
            lock (_Lock)
            {
                Console.Error.WriteLine(TimeFormatter.GetNowString() + message);
            }
        }
    }
}
