using System;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// 调试信息输出: writes messages (paint errors and the like) to the debug listeners.
    /// </summary>
    [ComVisible(false)]
    public sealed class XDebugOutput
    {
        /// <summary>
        /// 默认的输出对象
        /// </summary>
        public static readonly XDebugOutput Default = new XDebugOutput();

        private XDebugOutput()
        {
        }

        /// <summary>
        /// 输出一行文本
        /// </summary>
        /// <param name="text">文本</param>
        public void WriteLine(string text)
        {
            System.Diagnostics.Debug.WriteLine(text);
        }
    }
}
