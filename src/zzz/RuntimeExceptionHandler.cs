/*
 * Forwards log writes and exception reports to delegate fields that the host assigns. Each method
 * checks its delegate, wraps the message (and the exception, if any) in an argument object, calls
 * the delegate synchronously and returns the Result that the handler set on that object. With no
 * handler assigned, the log-writing methods return true, while LogException and
 * AutoReportException return false. StringHashHelper is a separate 32-bit FNV-1a string hash.
 */
namespace zzz
{
    using System;
    using System.ComponentModel;
    using System.Security.Cryptography;
    using RenraNia.Writer.Dom;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using System.Management;

    sealed class StringHashHelper
    {
        /// <summary>
        /// Hashes each UTF-16 char instead of each byte. For example, an empty string returns the
        /// offset basis 2166136261 unchanged.
        /// </summary>
        internal static UInt32 ComputeHash(string text)
        {
            UInt32 hash;
            if (text != null)
            {
                hash = 2166136261;
                for (int i = 0; i < text.Length; i++)
                {
                    // In C#'s default unchecked context, the multiplication wraps modulo 2^32
                    // rather than throwing on overflow.
                    hash = (text[i] ^ hash) * 16777619;
                }
            }
            else
            {
                // A null string hashes to 0, which keeps it apart from the empty string.
                hash = 0;
            }
            return hash;
        }

    }

    /// <summary>
    /// 运行时异常处理接口 
    /// </summary>
    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
    public class RuntimeExceptionHandler
    {
        /// <summary>
        /// 自动写入异常日志事件
        /// </summary>
        public ScreenScaleEventHandler OnAutoWriteExceptionLog;
        /// <summary>
        /// 写入一条日志事件
        /// </summary>
        public z0ZzZzkij OnWriteLog;
        /// <summary>
        /// 写异常日志事件
        /// </summary>
        public z0ZzZzlij OnWriteExceptionLog;
        /// <summary>
        /// 写调试日志事件
        /// </summary>
        public z0ZzZzjij OnWriteDebugLog;
        /// <summary>
        /// 捕获到运行时异常事件
        /// </summary>
        public z0ZzZzgij OnExceptionCaught;
        /// <summary>
        /// 自动搜集错误报告事件
        /// </summary>
        public z0ZzZzhij OnAutoCollectErrorReport;

        /// <summary>
        /// Defaults to three seconds and can be changed through the LogTimeout property.
        /// </summary>
        private TimeSpan _LogTimeout = TimeSpan.FromSeconds(3);

        /// <summary>
        /// 自动报告异常信息
        /// </summary>
        /// <param name="msg">消息</param>
        /// <param name="exp">异常</param>
        /// <returns>指示是否关闭程序而忽略异常</returns>
        public bool AutoReportException(string msg, Exception exp)
        {
            // With no collector assigned, the method returns false, meaning the program is not
            // closed and the exception is not ignored.
            if (OnAutoCollectErrorReport == null)
            {
                return false;
            }
            z0ZzZzxuj args = new z0ZzZzxuj(msg, exp);
            OnAutoCollectErrorReport(this, args);
            // The handler has run by this point, so Result holds whatever it set on args.
            return args.Result;
        }


        /// <summary>
        /// 初始化实例 
        /// </summary>
        public RuntimeExceptionHandler()
        {

        }

        /// <summary>
        /// 自动写入异常日志事件
        /// </summary>
        /// <param name="message"></param>
        /// <param name="exceptinUsingTextBlackList">为真则文本黑名单有效</param>
        /// <returns>指示是否忽略出现异常</returns>
        public bool AutoWriteExceptionLog(string message, bool exceptinUsingTextBlackList)
        {
            const bool defaultResult = true;
            if (OnAutoWriteExceptionLog != null)
            {
                // The flag is passed through unchanged, so the handler decides whether the text
                // blacklist is applied.
                z0ZzZzcuj args = new z0ZzZzcuj(message, exceptinUsingTextBlackList);
                OnAutoWriteExceptionLog(this, args);
                return args.Result;
            }
            return defaultResult;
        }



        /// <summary>
        /// 写调试日志
        /// </summary>
        /// <param name="message"></param>
        /// <returns>指示是否忽略异常关闭程序</returns>
        public bool WriteDebugLog(string message)
        {
            bool result = true;
            // Copying the delegate to a local means that unsubscribing from another thread between
            // the null check and the call cannot cause a null invocation.
            z0ZzZzjij handler = OnWriteDebugLog;
            if (handler != null)
            {
                z0ZzZzbuj e = new z0ZzZzbuj(message);
                handler(this, e);
                // If the handler leaves Result unchanged, the caller gets whatever default the
                // argument type holds.
                result = e.Result;
            }
            return result;
        }

        /// <summary>
        /// 写异常日志
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        public bool WriteExceptionLog(string message)
        {
            const bool defaultResult = true;
            // The same local-copy pattern as WriteDebugLog, with the same default of true when no
            // handler is assigned.
            z0ZzZzlij handler = OnWriteExceptionLog;
            if (handler != null)
            {
                z0ZzZzbuj e = new z0ZzZzbuj(message);
                handler(this, e);
                return e.Result;
            }
            return defaultResult;
        }

        /// <summary>
        /// 日志超时时间
        /// </summary>
        public TimeSpan LogTimeout
        {
            get { return _LogTimeout; }
            set { _LogTimeout = value; }
        }

        /// <summary>
        /// 记录日志 
        /// </summary>
        /// <param name="message">消息</param>
        /// <param name="exp">异常</param>
        /// <returns>指示是否忽略异常关闭程序</returns>
        public bool LogException(string message, Exception exp)
        {
            z0ZzZzxuj e = null;
            // Unlike the log writers, this method returns false when no handler is assigned. It
            // passes the exception object itself, not only the message text.
            z0ZzZzgij handler = OnExceptionCaught;
            if (handler != null)
            {
                e = new z0ZzZzxuj(message, exp);
                handler(this, e);
                return e.Result;
            }
            return false;
        }
    }
}
