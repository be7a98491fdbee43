using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// 错误日志：写到共用的日志 z0ZzZzbij
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class ErrorLogger
    {
        private static readonly ErrorLogger _Instance = new ErrorLogger();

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
            z0ZzZzbij.z0wdk().z0kdk(message);
        }
    }
}
