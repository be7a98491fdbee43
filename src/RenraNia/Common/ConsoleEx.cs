using System;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// 控制台输出：颜色与文本，写到 System.Console
    /// </summary>
    [ComVisible(false)]
    public sealed class ConsoleEx
    {
        private static readonly ConsoleEx _Instance = new ConsoleEx();

        private readonly ConsoleColor _WorkAreaForeColor;
        private readonly ConsoleColor _WorkAreaBackColor;

        private ConsoleEx()
        {
            // The colours the console had when first used are the work area's colours.
            this._WorkAreaForeColor = Console.ForegroundColor;
            this._WorkAreaBackColor = Console.BackgroundColor;
        }

        /// <summary>
        /// 共享实例
        /// </summary>
        public static ConsoleEx Instance
        {
            get { return _Instance; }
        }

        /// <summary>
        /// 前景色
        /// </summary>
        public ConsoleColor ForegroundColor
        {
            get { return Console.ForegroundColor; }
            set { Console.ForegroundColor = value; }
        }

        /// <summary>
        /// 背景色
        /// </summary>
        public ConsoleColor BackgroundColor
        {
            get { return Console.BackgroundColor; }
            set { Console.BackgroundColor = value; }
        }

        /// <summary>
        /// 恢复工作区的前景色和背景色
        /// </summary>
        public void WorkAreaBkColor()
        {
            Console.ForegroundColor = this._WorkAreaForeColor;
            Console.BackgroundColor = this._WorkAreaBackColor;
        }

        /// <summary>
        /// 输出文本
        /// </summary>
        public void Write(string text)
        {
            Console.Write(text);
        }

        /// <summary>
        /// 输出一行调试信息
        /// </summary>
        public void WriteDebugMessage(string text)
        {
            Console.WriteLine(text);
        }
    }
}
