using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// 运行日志：错误写到共用的日志 z0ZzZzbij
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class NLogLogger
    {
        /// <summary>
        /// 默认的日志对象
        /// </summary>
        public static readonly NLogLogger DefaultLogger = new NLogLogger();

        private NLogLogger()
        {
        }

        /// <summary>
        /// 写入错误信息
        /// </summary>
        public void Error(string message)
        {
            z0ZzZzbij.z0wdk().z0kdk(message);
        }
    }
}
