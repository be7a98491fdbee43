/*
 * Records per-request timing and error data for a web server and persists it through a shared
 * DCLogManager held in Saver; logging is on exactly while Saver is non-null. Saver is set by the
 * static constructor from a configured directory, or by StartSpecifyWorkDirectory and
 * StartSpecifyFileName. BeginRequest builds a RequestLogInfo and stores it in two places: in
 * _MethodLogs keyed by the request object, and in the thread-static _CurrentLog. The error setters
 * and EndRequest find it again through GetRecord, and EndRequest then writes the finished record
 * under a lock on the saver. Session start and end calls keep _LoadThreadTimes as a map of session
 * ids to expiry times, which BeginRequest prunes to fill each record's SessionCount. The analysis
 * methods first flush the saver, then load a log file into a separate DCLogManager and write an
 * HTML report.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Diagnostics;

namespace RenraNia
{
    /// <summary>
    /// Web服务器性能记录
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public static partial class DCWebServerLog
    {
        #region 性能统计参数
        /// <summary>
        /// 访问统计文件名
        /// </summary>
        internal static string FileName = null;
        /// <summary>
        /// 统计记录分析的刷新时间
        /// </summary>
        private static int _RefreshTime = 0;
        /// <summary>
        /// 会话标识符及其过期时间
        /// </summary>
        static volatile Dictionary<string, DateTime> _LoadThreadTimes = new Dictionary<string, DateTime>();

        /// <summary>
        /// 当前历史日志数量
        /// </summary>
        private static int _HistroyCount = 0;
        /// <summary>
        /// 保存日志的数据集
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<object, RequestLogInfo> _MethodLogs
            = new System.Collections.Generic.Dictionary<object, RequestLogInfo>();
        /// <summary>
        /// 记录当前线程的统计日志的数据
        /// </summary>
        [System.ThreadStatic()]
        internal static RequestLogInfo _CurrentLog = null;
        /// <summary>
        /// 统计文件持久保存器
        /// </summary>
        internal static RenraNia.Common.DCLogManager Saver = null;
        /// <summary>
        /// Counts BeginRequest registrations; while it is zero, the next BeginRequest first writes
        /// a Start marker record, so the first request adds two to it.
        /// </summary>
        private static volatile int _CurrentRecordCount = 0;
        /// <summary>
        /// 是否启用性能记录
        /// </summary>
        public static bool EnabledLog
        {
            get
            {
                // Logging depends only on Saver; passing a null or empty value to
                // StartSpecifyWorkDirectory or StartSpecifyFileName sets Saver to null and turns
                // logging off.
                return DCWebServerLog.Saver != null;
            }
        }
        #endregion

        /// <summary>
        /// 使用方法的HTML文本
        /// </summary>
        /// <returns>HTML文本</returns>
        public static string GetHowToUseHtmlText()
        {
            // ResourceManager.GetString returns null when the key is absent from the resources.
            return RenraNia.HowToResources.HowToResources.ResourceManager.GetString("UseWriterInformation");
        }
        #region 内部线程响应时间计算函数
        //GetCurrentThread, GetCurrentThreadId OpenThread GetThreadTimes
        [System.Runtime.InteropServices.DllImport("Kernel32", ExactSpelling = true)]
        private static extern int GetCurrentThread();
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        private static extern int GetCurrentThreadId();
        [System.Runtime.InteropServices.DllImport("kernel32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true)]
        public static extern int OpenThread(int access, bool inherit, int threadId);
        /// <summary>
        /// Access right OpenThread must grant for GetThreadTimes to read the thread's times.
        /// </summary>
        private const int THREAD_QUERY_INFORMATION = 0x40;
        [System.Runtime.InteropServices.DllImport("kernel32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true)]
        private static extern bool GetThreadTimes(
            int handle, out long creation,
            out long exit, out long kernel,
            out long user);
        [System.Runtime.InteropServices.DllImport("Kernel32", ExactSpelling = true)]
        private static extern bool CloseHandle(int handle);
        /// <summary>
        /// Locates the record by request, falling back to the thread's current log, and leaves it
        /// unchanged when the exception is null. An HttpUnhandledException is replaced by its inner
        /// exception so the stored text shows the underlying cause, stored as Source, a CRLF, then
        /// the full ToString output.
        /// </summary>
        internal static void SetRecordError(object p0, Exception p1)
        {
            RequestLogInfo info = GetRecord(p0);
            if (info != null && p1 != null)
            {
                if (p1 is System.Web.HttpUnhandledException && p1.InnerException != null)
                {
                    p1 = p1.InnerException;
                }
                info.Record.ErrorMessage = p1.Source + "\r\n" + p1.ToString();
            }
        }
        /// <summary>
        /// Milliseconds since the system started (Environment.TickCount); the analysis takes two
        /// readings to time itself.
        /// </summary>
        internal static int z0zfk()
        {
            return Environment.TickCount;
        }
        /// <summary>
        /// Counts consecutive GetThreadTimes failures; once it exceeds 5, GetCurrentThreadTime
        /// stops calling Win32. Nothing in that method resets it afterwards, because the reset sits
        /// inside the guarded branch.
        /// </summary>
        static int _ThreadTimeExceptionCount = 0;
        /// <summary>
        /// 获得当前线程占用CPU的时间，单位毫秒
        /// </summary>
        /// <returns>CPU占用时间</returns>
        internal static int GetCurrentThreadTime()
        {
            // Win32 timing is tried only on a Win32 platform and while there have been at most 5
            // failures in a row; otherwise the tick count is returned.
            if (DCSystem_OS.IsWin32() && _ThreadTimeExceptionCount <= 5)
            {
                try
                {
                    int threadId = GetCurrentThreadId();
                    // OpenThread by id yields a real handle with query rights, which
                    // GetThreadTimes needs and CloseHandle later releases.
                    int handle = OpenThread(THREAD_QUERY_INFORMATION, false, threadId);
                    long creation;
                    long exit;
                    long kernel;
                    long user;
                    bool success = GetThreadTimes(handle, out creation, out exit, out kernel, out user);
                    if (success)
                    {
                        CloseHandle(handle);
                        // Kernel plus user time arrive in 100-nanosecond units, matching TimeSpan
                        // ticks; for example, 1,500,000 + 500,000 ticks gives 200 ms.
                        TimeSpan ts = new TimeSpan(kernel + user);
                        _ThreadTimeExceptionCount = 0;
                        return (int)ts.TotalMilliseconds;
                    }
                    else
                    {
                        System.ComponentModel.Win32Exception error = new System.ComponentModel.Win32Exception();
                        _ThreadTimeExceptionCount ++;
                        CloseHandle(handle);
                        // Returns the system tick count in milliseconds instead, so when both of
                        // EndRequest's readings come from this path, their difference measures
                        // elapsed time rather than CPU time.
                        return System.Environment.TickCount;
                    }
                }
                catch (Exception)
                {
                    // Any exception, such as the native entry point being unavailable, sets the
                    // count to 10, above the limit of 5, so later calls skip Win32 entirely.
                    _ThreadTimeExceptionCount = 10;
                    return System.Environment.TickCount;
                }
            }
            else
            {
                return System.Environment.TickCount;
            }
        }
        #endregion

        #region 方法

        /// <summary>
        /// 当开始处理一个请求时调用此函数进行登记
        /// </summary>
        /// <param name="request">当前请求对象</param>
        /// <param name="sessionID">会话标识符</param>
        /// <param name="url">请求的URL地址</param>
        /// <param name="requestContentLength">请求内容长度</param>
        public static bool BeginRequest(
            object request , 
            string url , 
            int requestContentLength , 
            string sessionID = null )
        {
            // With logging off, no state is touched; the method returns false on every path.
            if (DCWebServerLog.Saver == null)
            {
                return false;
            }
            if (_CurrentRecordCount == 0)
            {
                // The local copy guarantees that Enter and Exit act on the same object. EndRequest
                // takes this same lock when writing request records.
                RenraNia.Common.DCLogManager saver = Saver;
                bool saverLockTaken = false;
                try
                {
                    // Passing lockTaken by ref lets the finally block release the monitor only if
                    // it was actually acquired.
                    System.Threading.Monitor.Enter(saver, ref saverLockTaken);
                    LogRecord startLog = new LogRecord();
                    startLog.SetAccessTime(DateTime.Now);
                    startLog.Type = LogRecord.LogTypes.Start;
                    Saver.Write(startLog);
                    _CurrentRecordCount++;
                }
                finally
                {
                    if (saverLockTaken)
                    {
                        System.Threading.Monitor.Exit(saver);
                    }
                }
            }
            RequestLogInfo info = new RequestLogInfo();
            _CurrentRecordCount++;
            DateTime time1 = DateTime.Now;
            // The CPU baseline is taken before the stopwatch starts; EndRequest subtracts this
            // value from a second reading.
            info.OldCPULoadTime = GetCurrentThreadTime();
            info.Timer.Start();
            info.Record.SetAccessTime(time1);
            info.Record.RequestContentLength = requestContentLength;
            info.Record.SetURL(url, null);
            // 500毫秒执行一次
            if (System.Math.Abs(Environment.TickCount - _RefreshTime) > 500)
            {
                // Throttles session pruning to at most once per 500 ms. Math.Abs lets the check
                // still fire after TickCount wraps negative. For example, with the last refresh at
                // 10,000, a call at 10,400 skips pruning and one at 10,600 runs it. Records from
                // requests that skip this block keep their default SessionCount.
                _RefreshTime = Environment.TickCount;
                System.Collections.Generic.Dictionary<string, DateTime> data = _LoadThreadTimes;
                bool lockTaken = false;
                try
                {
                    System.Threading.Monitor.Enter(data, ref lockTaken);
                    // 去掉已经过期的
                    DateTime currentTime = DateTime.Now;
                    // The keys are copied to a list first, because removing entries while
                    // enumerating the dictionary's own Keys throws.
                    List<string> removeKeys = new List<string>(_LoadThreadTimes.Keys);
                    foreach (string key in removeKeys)
                    {
                        if (key != null && key.Length > 0)
                        {
                            DateTime time = _LoadThreadTimes[ key ];
                            // A session whose expiry time is earlier than now is dropped; empty
                            // keys are skipped, and SessionStart never adds them.
                            bool remove = time < currentTime;
                            if (remove)
                            {
                                _LoadThreadTimes.Remove(key);
                            }
                        }
                    }
                    // SessionCount is the number of sessions still live after pruning.
                    info.Record.SessionCount = _LoadThreadTimes.Count;
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(data);
                    }
                }
            }

            // A null request is not registered in the map, so the record is then reachable only
            // through this thread's _CurrentLog.
            if (request != null)
            {
                System.Collections.Generic.Dictionary<object , RequestLogInfo> data = _MethodLogs;
                bool lockTaken = false;
                try
                {
                    System.Threading.Monitor.Enter(data, ref lockTaken);
                    // The indexer replaces any earlier record registered for the same request
                    // object.
                    _MethodLogs[ request ] = info;
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(data);
                    }
                }
            }
            // Also made the thread's current log, so that GetRecord can fall back to it when a
            // request is null or unregistered.
            _CurrentLog = info;
            return false;
        }

        /// <summary>
        /// 向当前文本记录容器中写入记录
        /// </summary>
        public static void Save()
        {
            if (DCWebServerLog.Saver != null)
            {
                // Calls Write(false) on the saver, the same call the analysis methods make before
                // reading a log file.
                DCWebServerLog.Saver.Write(false);
            }
        }

        /// <summary>
        /// 设置错误信息
        /// </summary>
        /// <param name="request">当前处理请求的对象</param>
        /// <param name="msg">消息</param>
        public static void SetErrorMessage(object request, string msg)
        {
            RequestLogInfo info = GetRecord(request);
            if (info != null)
            {
                info.Record.ErrorMessage = msg;
            }
        }

        /// <summary>
        /// 设置错误信息
        /// </summary>
        /// <param name="request">当前处理请求的对象</param>
        /// <param name="ext">异常对象</param>
        public static void SetErrorMessage(object request, Exception ext)
        {
            SetRecordError(request, ext);
        }

        /// <summary>
        /// Looks up the record by request under the map's lock. If the request is null or not
        /// registered, it falls back to the calling thread's _CurrentLog, and it returns null when
        /// neither exists.
        /// </summary>
        private static RequestLogInfo GetRecord(object p0)
        {
            RequestLogInfo info = null;
            if (p0 != null)
            {
                System.Collections.Generic.Dictionary<object , RequestLogInfo> data = _MethodLogs;
                bool lockTaken = false;
                try
                {
                    System.Threading.Monitor.Enter(data, ref lockTaken);
                    _MethodLogs.TryGetValue(p0, out info);
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(data);
                    }
                }
            }
            if (info == null)
            {
                info = _CurrentLog;
            }
            return info;
        }
        /// <summary>
        /// String variant of SetRecordError; a null message clears any error text already stored on
        /// the record.
        /// </summary>
        internal static void SetRecordError(object p0, string p1)
        {
            RequestLogInfo info = GetRecord(p0);
            if (info != null)
            {
                info.Record.ErrorMessage = p1;
            }
        }

        #endregion

        /// <summary>
        /// Reassigns every static field, then enables logging only if the configured work directory
        /// setting is non-empty and the directory already exists. Unlike StartSpecifyWorkDirectory,
        /// it never creates the directory, so a missing one leaves logging off.
        /// </summary>
        static DCWebServerLog()
        {
            Saver = null;
            _CurrentLog = null;
            _MethodLogs = new System.Collections.Generic.Dictionary<object , RequestLogInfo>();
            FileName = null;
            _CurrentRecordCount = 0;
            _RefreshTime = 0;
            _LoadThreadTimes = new System.Collections.Generic.Dictionary<string , DateTime>();
            _HistroyCount = 0;
            _ThreadTimeExceptionCount = 0;
            string workDir = Configuration.SystemConfigurationUtil.AppSettings(Configuration.ConfigurationKeys.PerformanceConfigFileWorkDir);
            if (workDir != null && workDir.Length > 0 && System.IO.Directory.Exists(workDir))
            {
                Saver = new RenraNia.Common.DCLogManager();
                Saver.LogDirectory = workDir;
            }
        }
        /// <summary>
        /// 指定日志文件保存的工作目录
        /// </summary>
        /// <param name="dir">工作目录</param>
        public static void StartSpecifyWorkDirectory(string dir)
        {
            // Null or empty disables logging. Otherwise the directory is created if needed, and an
            // existing saver is reused with its directory switched.
            if (dir == null || dir.Length == 0)
            {
                Saver = null;
            }
            else
            {
                if (System.IO.Directory.Exists(dir) == false)
                {
                    System.IO.Directory.CreateDirectory(dir);
                }
                if (Saver == null)
                {
                    Saver = new RenraNia.Common.DCLogManager();
                }
                Saver.LogDirectory = dir;
            }
        }

        /// <summary>
        /// 当应用程序结束时调用的函数
        /// </summary>
        public static void EndApplication()
        {
            // Writes an End marker record and then calls Write(false), mirroring the Start marker
            // that BeginRequest writes; with logging off, it does nothing.
            if (Saver != null)
            {
                LogRecord log1 = new LogRecord();
                log1.SetAccessTime(DateTime.Now);
                log1.Type = LogRecord.LogTypes.End;
                Saver.Write(log1);
                Saver.Write(false);
            }
        }

        /// <summary>
        /// 当会话结束时调用此函数进行登记
        /// </summary>
        /// <param name="sessionID">会话标识符</param>
        public static void SessionEnd( string sessionID )
        {
            // Removes the session at once instead of waiting for the expiry pruning in
            // BeginRequest; an empty id or an unknown session is ignored.
            if (sessionID != null && sessionID.Length > 0)
            {
                Dictionary<string , DateTime> data = _LoadThreadTimes;
                bool flag = false;
                try
                {
                    System.Threading.Monitor.Enter(data, ref flag);
                    if (_LoadThreadTimes.ContainsKey(sessionID))
                    {
                        _LoadThreadTimes.Remove(sessionID);
                    }
                }
                finally
                {
                    if (flag)
                    {
                        System.Threading.Monitor.Exit(data);
                    }
                }
            }
        }

        /// <summary>
        /// 分析当前记录并输出
        /// </summary>
        /// <param name="writer">输出写入器</param>
        public static bool AnalyseCurrentRecords( System.IO.TextWriter writer )
        { 
            // Clears the thread's current log first. A null writer throws even when logging is
            // off. The method returns false when Saver is null, when the file loads zero or fewer
            // items, or when analysis yields nothing.
            _CurrentLog = null;
            if (writer == null)
            {
                throw new System.ArgumentNullException("writer");
            }
            if (Saver == null)
            {
                return false;
            }
            // Calls Write(false) on the saver before reading the current file, the same call Save
            // makes.
            Saver.Write(false);
            string fileName = Saver.GetCurrentFileName();
            // A separate DCLogManager does the reading and analysis, so the live saver is only
            // asked for its current file name.
            RenraNia.Common.DCLogManager analyzer = new RenraNia.Common.DCLogManager();
            if (analyzer.LoadFile(fileName) > 0)
            {
                zzz.WebServerLogFile.AnalysisResult result = analyzer.Analyse();
                if (result != null)
                {
                    System.Xml.XmlTextWriter xmlWriter = new System.Xml.XmlTextWriter(writer);
                    result.WriteHtml(xmlWriter, FileName);
                    // On success the caller's writer is closed; on the false paths it stays open.
                    writer.Close();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 分析指定的统计文件并输出
        /// </summary>
        /// <param name="inputFileName">统计文件名</param>
        /// <param name="writer">输出写入器</param>
        public static bool Analyse(string inputFileName, TextWriter writer)
        {
            // Checks run in order: a null or empty file name throws ArgumentNullException, then a
            // null writer does, then a missing file throws FileNotFoundException. Only after that
            // is the live saver flushed.
            _CurrentLog = null;
            if (inputFileName == null || inputFileName.Length == 0)
            {
                throw new System.ArgumentNullException("inputFileName");
            }
            if (writer == null)
            {
                throw new System.ArgumentNullException("writer");
            }
            bool notExists = !System.IO.File.Exists(inputFileName);
            if (notExists)
            {
                throw new FileNotFoundException(inputFileName);
            }
            if (Saver != null)
            {
                // Calls Write(false) on the saver, if logging is on, before the file is loaded.
                Saver.Write(false);
            }
            RenraNia.Common.DCLogManager analyzer = new RenraNia.Common.DCLogManager();
            if (analyzer.LoadFile(inputFileName) > 0)
            {
                zzz.WebServerLogFile.AnalysisResult result = analyzer.Analyse();
                if (result != null)
                {
                    System.Xml.XmlTextWriter writer1 = new System.Xml.XmlTextWriter(writer);
                    result.WriteHtml(writer1, FileName);
                    writer.Close();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 清除当前的统计日志数据
        /// </summary>
        /// <param name="request">处理当前HTTP请求的对象</param>
        public static void CancelCurrentRecord(object request)
        {
            // Drops the request's record without writing it, unlike EndRequest, and clears the
            // thread's current log.
            _CurrentLog = null;
            if (request != null)
            {
                System.Collections.Generic.Dictionary<object , RequestLogInfo> data = _MethodLogs;
                bool flag = false;
                try
                {
                    System.Threading.Monitor.Enter(data, ref flag);
                    _MethodLogs.Remove(request);
                }
                finally
                {
                    if (flag)
                    {
                        System.Threading.Monitor.Exit(data);
                    }
                }
            }
        }
        /// <summary>
        /// 删除当前保存的当前服务器统计信息
        /// </summary>
        public static void DeleteCurrentRecords()
        {
            // Deletes the saver's log file when logging is on; the thread's current log is cleared
            // either way.
            if (Saver != null)
            {
                Saver.DeleteLogFile();
            }
            _CurrentLog = null;
        }
        /// <summary>
        /// 响应一个请求操作
        /// </summary>
        /// <param name="request">处理请求的HTTP对象</param>
        /// <param name="responseContentLength">请求返回内容的字节数</param>
        public static void EndRequest(object request, int responseContentLength = 0)
        {
            // The lookup runs before _CurrentLog is cleared, because GetRecord falls back to
            // _CurrentLog when the request is not in the map.
            RequestLogInfo log1 = GetRecord(request);
            _CurrentLog = null;
            if (request != null)
            {
                System.Collections.Generic.Dictionary<object , RequestLogInfo> data = _MethodLogs;
                bool flag = false;
                try
                {
                    System.Threading.Monitor.Enter(data, ref flag);
                    _MethodLogs.Remove(request);
                }
                finally
                {
                    if (flag)
                    {
                        System.Threading.Monitor.Exit(data);
                    }
                }
            }

            // Without a record or with logging off, the request is still removed from the map but
            // nothing is written.
            if (log1 == null || Saver == null)
            {
                return;
            }
            log1.Timer.Stop();
            int cpuTime = GetCurrentThreadTime() - log1.OldCPULoadTime;
            // Keeps the larger of the reported response length and any length already on the
            // record, so the default of 0 never lowers a stored value.
            if (responseContentLength > log1.Record.ResponseContentLength)
            {
                log1.Record.ResponseContentLength = responseContentLength;
            }
            // A CPU difference of zero or less falls back to the stopwatch. For example, readings
            // of 120 and 120 give 0, so ProcessTime becomes the stopwatch's elapsed milliseconds,
            // say 35.
            if (cpuTime > 0)
            {
                log1.Record.ProcessTime = cpuTime;
            }
            else
            {
                log1.Record.ProcessTime = (int)log1.Timer.ElapsedMilliseconds;
            }

            // The stopwatch is released once the time is stored; the record cannot be timed again
            // after this.
            log1.Timer = null;
            RenraNia.Common.DCLogManager saver = Saver;
            bool lockTaken = false;
            try
            {
                // Writes of request records are serialized on the saver object, the same lock
                // BeginRequest uses for the Start marker.
                System.Threading.Monitor.Enter(saver, ref lockTaken);
                Saver.Write(log1.Record);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(saver);
                }
            }
        }

        /// <summary>
        /// 指定统计数据文件位置
        /// </summary>
        /// <param name="fileName">统计数据文件</param>
        public static void StartSpecifyFileName(string fileName)
        {
            // Same pattern as StartSpecifyWorkDirectory: null or empty disables logging, and
            // otherwise an existing saver is reused with a new file name.
            if (fileName == null || fileName.Length == 0)
            {
                Saver = null;
            }
            else
            {
                if (Saver == null)
                {
                    Saver = new RenraNia.Common.DCLogManager();
                }
                Saver.SetLogFileName(fileName);
            }
        }

        /// <summary>
        /// Binds the calling thread's current log to the record registered for p0, so the error
        /// setters on this thread resolve to it. If p0 is not registered, the current log becomes
        /// null; a null p0 leaves it unchanged.
        /// </summary>
        internal static void SetCurrentRecord(object p0)
        {
            if (p0 != null)
            {
                RequestLogInfo log1 = null;
                System.Collections.Generic.Dictionary<object , RequestLogInfo> data = _MethodLogs;
                bool flag = false;
                try
                {
                    System.Threading.Monitor.Enter(data, ref flag);
                    _MethodLogs.TryGetValue(p0, out log1);
                }
                finally
                {
                    if (flag)
                    {
                        System.Threading.Monitor.Exit(data);
                    }
                }
                _CurrentLog = log1;
            }
        }
        /// <summary>
        /// 当新会话开始时调用此函数进行登记
        /// </summary>
        /// <param name="sessionID">会话标识符</param>
        /// <param name="timeOutMinutes">会话超时时间</param>
        public static void SessionStart(string sessionID, int timeOutMinutes = 20)
        {
            // An empty id is ignored, and a non-positive timeout becomes 20 minutes. For example,
            // a timeout of 0 sets the expiry to now plus 20 minutes. Starting the same session
            // again moves its expiry forward.
            if (sessionID != null && sessionID.Length > 0)
            {
                System.Collections.Generic.Dictionary<string , DateTime> data = _LoadThreadTimes;
                bool lockTaken = false;
                try
                {
                    System.Threading.Monitor.Enter(data, ref lockTaken);
                    if (timeOutMinutes <= 0)
                    {
                        timeOutMinutes = 20;
                    }
                    _LoadThreadTimes[sessionID] = DateTime.Now.AddMinutes(timeOutMinutes);
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(data);
                    }
                }
            }
        }

        internal static int GetCPULoadTime()
        {
            // Total processor time of the whole process across all its threads, in milliseconds,
            // unlike GetCurrentThreadTime, which measures one thread.
            System.Diagnostics.Process process1 = System.Diagnostics.Process.GetCurrentProcess();
            return (int)process1.TotalProcessorTime.TotalMilliseconds;
        }

        /// <summary>
        /// Per-request state: Timer measures wall-clock time, OldCPULoadTime holds the CPU baseline
        /// from BeginRequest, and Record is the entry EndRequest writes.
        /// </summary>
        internal class RequestLogInfo
        {
            public System.Diagnostics.Stopwatch Timer = null;
            public int OldCPULoadTime = 0;
            public LogRecord Record = null;

            #region 构造函数
            /// <summary>
            /// Creates Record and Timer at once, so BeginRequest can use both without null checks.
            /// </summary>
            public RequestLogInfo()
            {
                this.Record = new LogRecord();
                this.Timer = new System.Diagnostics.Stopwatch();
                this.OldCPULoadTime = 0;
            }
            #endregion
        }

    }

}
