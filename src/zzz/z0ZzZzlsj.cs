using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// Shared helpers. This part holds the URL helper the service commands use and the operating-system check
    /// the request-log report uses.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    internal static partial class z0ZzZzlsj
    {
        /// <summary>
        /// 是否运行在 Windows 操作系统上（只有在 Windows 上才能取得线程的 CPU 时间）
        /// </summary>
        internal static bool z0rdk
        {
            get { return RenraNia.DCSystem_OS.IsWin32(); }
        }

        /// <summary>
        /// Start-up hook the writer control calls once it is loaded outside a designer; nothing in
        /// this library hangs on it, so it changes nothing.
        /// </summary>
        internal static void z0adk()
        {
        }

        /// <summary>
        /// Whether a licence lets an unregistered copy go with the lighter marks (the view's notice
        /// without its cover, the HTML output's small check-box marks). No such licence is here: an
        /// unregistered copy answers false.
        /// </summary>
        internal static bool z0fdk()
        {
            return false;
        }

        /// <summary>
        /// 去掉地址中的查询字符串和锚点（"?" 或 "#" 及其后的部分）；空地址原样返回
        /// </summary>
        /// <param name="url">地址</param>
        /// <returns>不带查询字符串的地址</returns>
        internal static string z0sdk(string url)
        {
            if (url == null)
            {
                return null;
            }
            int index = url.IndexOfAny(new char[] { '?', '#' });
            return index >= 0 ? url.Substring(0, index) : url;
        }
    }
}
