using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// 运行时异常事件参数：消息和异常；处理器设置的结果由 RuntimeExceptionHandler 返回
    /// (AutoReportException, LogException)
    /// </summary>
    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
    public class z0ZzZzxuj : EventArgs
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        public z0ZzZzxuj(string message, Exception exception)
        {
            this.Message = message;
            this.Exception = exception;
        }

        /// <summary>消息</summary>
        public string Message { get; private set; }

        /// <summary>异常</summary>
        public Exception Exception { get; private set; }

        /// <summary>处理结果：是否关闭程序而忽略异常（没有处理器时为 false）</summary>
        public bool Result { get; set; }
    }

    /// <summary>
    /// 自动写入异常日志事件参数 (AutoWriteExceptionLog)
    /// </summary>
    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
    public class z0ZzZzcuj : EventArgs
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        public z0ZzZzcuj(string message, bool exceptinUsingTextBlackList)
        {
            this.Message = message;
            this.ExceptinUsingTextBlackList = exceptinUsingTextBlackList;
            this.Result = true;
        }

        /// <summary>消息</summary>
        public string Message { get; private set; }

        /// <summary>为真则文本黑名单有效</summary>
        public bool ExceptinUsingTextBlackList { get; private set; }

        /// <summary>处理结果：是否忽略出现异常（没有处理器时为 true）</summary>
        public bool Result { get; set; }
    }

    /// <summary>
    /// 写日志事件参数 (WriteDebugLog, WriteExceptionLog)
    /// </summary>
    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
    public class z0ZzZzbuj : EventArgs
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        public z0ZzZzbuj(string message)
        {
            this.Message = message;
            this.Result = true;
        }

        /// <summary>消息</summary>
        public string Message { get; private set; }

        /// <summary>处理结果：是否忽略异常关闭程序（没有处理器时为 true）</summary>
        public bool Result { get; set; }
    }

    /// <summary>写入一条日志事件的处理方法</summary>
    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void z0ZzZzkij(object sender, z0ZzZzbuj e);

    /// <summary>写异常日志事件的处理方法</summary>
    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void z0ZzZzlij(object sender, z0ZzZzbuj e);

    /// <summary>写调试日志事件的处理方法</summary>
    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void z0ZzZzjij(object sender, z0ZzZzbuj e);

    /// <summary>捕获到运行时异常事件的处理方法</summary>
    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void z0ZzZzgij(object sender, z0ZzZzxuj e);

    /// <summary>自动搜集错误报告事件的处理方法</summary>
    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void z0ZzZzhij(object sender, z0ZzZzxuj e);
}
