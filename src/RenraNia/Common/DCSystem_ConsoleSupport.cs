using System;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// 系统控制台输出：诊断信息写到 System.Console
    /// </summary>
    [ComVisible(false)]
    public sealed class DCSystem_ConsoleSupport
    {
        private static readonly DCSystem_ConsoleSupport _Instance = new DCSystem_ConsoleSupport();

        private DCSystem_ConsoleSupport()
        {
        }

        /// <summary>
        /// 唯一的实例
        /// </summary>
        public static DCSystem_ConsoleSupport Instance
        {
            get { return _Instance; }
        }

        /// <summary>
        /// 输出一行文本
        /// </summary>
        /// <param name="text">文本</param>
        public void WriteLine(string text)
        {
            Console.WriteLine(text);
        }
    }
}
