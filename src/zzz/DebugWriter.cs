/*
 * A shared logger that turns the buffered trace writer into one log file per day inside a log
 * directory. WriteLine is the entry point: it stamps each line, locks the instance and passes the
 * line to the base StringBuilder Write, which either buffers it or writes it to the file named by
 * FileName. FileName builds the path from the current day and ignores assignments. WriteFileHeader
 * describes the process and its environment at the top of each new file, and GetLogFiles lists the
 * files that follow the same naming pattern.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace zzz
{
    /// <summary>
    /// 调试日志记录器
    /// </summary>
    internal class DebugWriter : AutoFlushTraceWriter
    {
        #region Static member
        /// <summary>
        /// 单例对象
        /// </summary>
        public static readonly DebugWriter
            Instance = new DebugWriter() ;

        /// <summary>
        /// 日志文件夹名称
        /// </summary>
        internal static string LogDirectory = null;

        /// <summary>
        /// 日志文件名称前缀
        /// </summary>
        private const string BeginText = "Output_";

        /// <summary>
        /// 日志文件扩展名
        /// </summary>
        private const string EndText = ".log";

        /// <summary>
        /// 获得所有日志文件
        /// </summary>
        /// <param name="dir">要查找的目录</param>
        /// <returns>日志文件名称数组</returns>
        public string[] GetLogFiles(string dir)
        {
            // Returns null, never an empty array, both when the directory is missing and when no
            // file matches.
            if (dir == null || dir.Length == 0 || System.IO.Directory.Exists(dir) == false)
            {
                return null;
            }
            List<string> values = new List<string>();
            string[] fs = System.IO.Directory.GetFiles(dir);
            for (int iCount = 0; iCount < fs.Length; iCount++)
            {
                string f = fs[iCount];
                string fName = System.IO.Path.GetFileName(f);
                // The match ignores case at both ends, so a name such as OUTPUT_x.LOG is included
                // too.
                if (fName.StartsWith(BeginText, StringComparison.OrdinalIgnoreCase)
                    && fName.EndsWith(EndText, StringComparison.OrdinalIgnoreCase))
                {
                    values.Add(f);
                }
            }
            if (values.Count > 0)
            {
                // An ascending sort followed by a reverse gives descending names; because the
                // names carry the day as yyyyMMdd, later days come first.
                values.Sort();
                values.Reverse();
                return values.ToArray();
            }
            else
            {
                return null;
            }
        }

        public override string FileName
        {
            get
            {
                // Sets a Logs folder under the current directory the first time the name is read
                // while no directory is set.
                if (LogDirectory == null)
                {
                    LogDirectory = System.IO.Path.Combine(
                        System.Environment.CurrentDirectory,
                        "Logs");
                }
                // Loops until the directory exists, creating it as needed, before the path is
                // built.
                while (true)
                {
                    if (System.IO.Directory.Exists(LogDirectory))
                        break;
                    System.IO.Directory.CreateDirectory(LogDirectory);
                }
                // The name carries the current day as yyyyMMdd, so once the day changes each new
                // read points to that day's file, and the next flush writes there.
                string fn = System.IO.Path.Combine(
                        LogDirectory,
                        BeginText + System.DateTime.Now.ToString("yyyyMMdd") + EndText);
                return fn;
            }//get
            // Assignments are ignored, so the base setter's flush on rename never runs for this
            // class.
            set
            {
            }//set
        }//property

        #endregion 

        #region Public and override 

        /// <summary>
        /// 写入一行内容
        /// </summary>
        /// <param name="text">要写入的内容</param>
        public new void WriteLine(string text)
        {
            // Logging is off while LogDirectory is null or empty; this check does not read
            // FileName, so the Logs default is only set once something else reads FileName.
            if (LogDirectory == null
                || LogDirectory.Length == 0)
            {
                return;
            }
            try
            {
                StringBuilder str = new StringBuilder();
                str.Append('【');
                // Prefixes each line with the value z0ZzZzeoj.z0zfk returns for the current time,
                // set between brackets.
                str.Append(zzz.z0ZzZzeoj.z0zfk(System.DateTime.Now));
                str.Append('】');
                str.Append(text);
                str.Append(System.Environment.NewLine);
                // Callers are serialized on this instance because they share the buffer and its
                // length.
                lock (this)
                {
                    Write(str);
                }//lock
            }
            catch (Exception ext)
            {
                // Failures, such as a file held open elsewhere, go only to the debug output and
                // never reach the caller.
                System.Diagnostics.Debug.WriteLine(ext.ToString());
            }
        }

        /// <summary>
        /// 写入文件头
        /// </summary>
        /// <param name="writer"></param>
        protected override void WriteFileHeader(StreamWriter writer)
        {
            // Runs only for a file that did not exist when the write began, so each daily file
            // gets this block once, at its top.
            writer.WriteLine("当前路径:" + System.Environment.CurrentDirectory);
            writer.WriteLine("当前时间:"
                + zzz.z0ZzZzeoj.z0zfk(RenraNia.Writer.Dom.XTextDocument.z0hqk()));
            writer.WriteLine("启动命令行:" + System.Environment.CommandLine);
            writer.WriteLine("计算机名称:" + System.Environment.MachineName
                + " 用户:" + System.Environment.UserName);
            writer.WriteLine("============ DorriTra Plantform Environment =============");
            writer.WriteLine("Platform:" + System.Environment.OSVersion.ToString());
            writer.WriteLine(".NET Framework Version:" + System.Environment.Version.ToString());
            writer.WriteLine("模块路径:" + z0ZzZzwbj.z0ldk());
            writer.WriteLine("============ DorriTra version information ===============");
            writer.WriteLine("DorriTra Version: " + RenraNia.Writer.Dom.XTextDocument.z0xqk());
            writer.WriteLine("=======================================================");
        }

        #endregion
    }//class 
}//namespace
