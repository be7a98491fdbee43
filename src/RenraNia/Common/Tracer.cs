/*
 * Writes log text to any combination of a colored console, the debugger output and an appended log
 * file, sharing one lazily created instance through Instance. Every public write method funnels
 * into DoWrite, which builds the text once with an optional timestamp header and sends it to each
 * enabled target. The four colored methods pass DebugMode as the file switch and, with console
 * output on, set colors before writing and call WorkAreaBkColor in a finally block; Write and
 * WriteLine never touch the file.
 */
using System;
using System.Text;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.IO;
using System.ComponentModel;
using zzz;

namespace RenraNia.Common
{
    /// <summary>
    /// 写入日志内容的对象
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    public sealed class Tracer
    {
        private static Tracer instance = null;
        /// <summary>
        /// 标准对象
        /// </summary>
        public static Tracer Instance
        {
            get
            {
                // Created on first access; setting properties on this shared instance affects
                // every caller that logs through Instance.
                if (instance == null)
                {
                    instance = new Tracer();
                }
                return instance;
            }
        }

        /// <summary>
        /// 初始化对象
        /// </summary>
        public Tracer()
        {
        }

        private bool useDebugOutput = true;
        /// <summary>
        /// 是否输出到调试器
        /// </summary>
        public bool UseDebugOutput
        {
            get { return this.useDebugOutput; }
            set { this.useDebugOutput = value; }
        }


        private bool useConsole = false;
        /// <summary>
        /// 是否使用控制台输出
        /// </summary>
        public bool UseConsole
        {
            get { return this.useConsole; }
            set { this.useConsole = value; }
        }

        private string logFileName = null;
        /// <summary>
        /// 日志文件名
        /// </summary>
        public string LogFileName
        {
            get { return this.logFileName; }
            set { this.logFileName = value; }
        }

        private bool showHeader = false;
        /// <summary>
        /// 是否在每条内容前输出日期信息
        /// </summary>
        public bool ShowHeader
        {
            get { return this.showHeader; }
            set { this.showHeader = value; }
        }


        /// <summary>
        /// 输出内容
        /// </summary>
        /// <param name="text">文本</param>
        public void WriteConsole(string text)
        {
            // Colors are set only when console output is on; the matching WorkAreaBkColor call in
            // finally runs even when DoWrite throws, e.g. for a missing log file name.
            if (this.useConsole)
            {
                ConsoleEx.Instance.ForegroundColor = ConsoleColor.DarkYellow;
                ConsoleEx.Instance.BackgroundColor = ConsoleColor.Black;
            }
            try
            {
                // No line break is added; WriteErrorMessage and WriteDebugLine are the line-ending
                // variants.
                this.DoWrite(text, false, this.debugMode);
            }
            finally
            {
                if (this.useConsole)
                {
                    ConsoleEx.Instance.WorkAreaBkColor();
                }
            }
        }

        /// <summary>
        /// 输出内容
        /// </summary>
        /// <param name="text">文本</param>
        public void WriteDebugMessage(string text)
        {
            if (this.useConsole)
            {
                ConsoleEx.Instance.ForegroundColor = ConsoleColor.DarkRed;
                ConsoleEx.Instance.BackgroundColor = ConsoleColor.Black;
            }
            try
            {
                this.DoWrite(text, false, this.debugMode);
            }
            finally
            {
                if (this.useConsole)
                {
                    ConsoleEx.Instance.WorkAreaBkColor();
                }
            }
        }
         

        /// <summary>
        /// 输出内容
        /// </summary>
        /// <param name="text">文本</param>
        public void WriteErrorMessage(string text)
        {
            if (this.useConsole)
            {
                ConsoleEx.Instance.ForegroundColor = ConsoleColor.DarkYellow;
                ConsoleEx.Instance.BackgroundColor = ConsoleColor.Black;
            }
            try
            {
                this.DoWrite(text, true, this.debugMode);
            }
            finally
            {
                if (this.useConsole)
                {
                    ConsoleEx.Instance.WorkAreaBkColor();
                }
            }
        }  

        /// <summary>
        /// 输出一行内容
        /// </summary>
        /// <param name="text">文本</param>
        public void WriteDebugLine(string text)
        {
            if (this.useConsole)
            {
                ConsoleEx.Instance.ForegroundColor = ConsoleColor.DarkRed;
                ConsoleEx.Instance.BackgroundColor = ConsoleColor.Black;
            }
            try
            {
                this.DoWrite(text, true, this.debugMode);
            }
            finally
            {
                if (this.useConsole)
                {
                    ConsoleEx.Instance.WorkAreaBkColor();
                }
            }
        }
        /// <summary>
        /// Read by the four colored write methods only; when true, LogFileName must be set or those
        /// methods throw.
        /// </summary>
        private bool debugMode = false;
        /// <summary>
        /// 是否将日志写入日志文件
        /// </summary>
        public bool DebugMode
        {
            get { return this.debugMode; }
            set { this.debugMode = value; }
        }

        /// <summary>
        /// 输出一行内容
        /// </summary>
        /// <param name="text">文本</param>
        public void WriteLine(string text)
        {
            // Line-ending write that never goes to the log file regardless of DebugMode.
            this.DoWrite(text, true, false);
        }
       
        /// <summary>
        /// 输出内容
        /// </summary>
        /// <param name="text">文本</param>
        public void Write(string text)
        {
            this.DoWrite(text, false, false);
        }

        /// <summary>
        /// 输出内容
        /// </summary>
        /// <param name="text">文本</param>
        /// <param name="newLine">是否换行</param>
        /// <param name="debug">是否写入日志文件</param>
        private void DoWrite(string text, bool newLine,  bool debug)
        {
            StringBuilder str = new StringBuilder();
            // With ShowHeader on, even empty text produces output consisting of the timestamp and
            // separator alone.
            if (this.showHeader)
            {
                str.Append(DateTimeCommon.GetNowString());
                str.Append(TextStrings.HeaderSeparator);
            }
            if (text != null && text.Length > 0)
            {
                if (newLine)
                {
                    str.AppendLine(text);
                }
                else
                {
                    str.Append(text);
                }
            }
            // Nothing to write, so no target is touched and a missing log file name does not
            // matter.
            if (str.Length == 0)
            {
                return;
            }
            if ( this.useConsole )
            {
                // Console and debugger output happen before the file step, so a failing file write
                // still leaves the text on those targets.
                ConsoleEx.Instance.Write(str.ToString()); 
            }
            if (this.useDebugOutput)
            {
                System.Diagnostics.Debug.Write(str.ToString());
            }
            if (debug)
            {
                // Checked only when file output is requested, after the console and debugger have
                // already received the text.
                if (this.logFileName == null || this.logFileName.Length == 0)
                {
                    throw new ArgumentNullException(FileStrings.LogFileName);
                }
                // The lock on the type object serializes appends from every Tracer instance in the
                // process; each call opens, appends in UTF-8 and closes the file, so no handle is
                // held between writes.
                lock (typeof(Tracer))
                {
                    using (StreamWriter writer = new StreamWriter(this.logFileName, true, Encoding.UTF8))
                    {
                        writer.Write(str.ToString());
                    }
                }
            }
        } 
    }
}
