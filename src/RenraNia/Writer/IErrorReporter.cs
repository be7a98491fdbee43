using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace RenraNia.Writer
{
    /// <summary>
    /// 错误报告服务，注册在应用程序宿主的服务容器中
    /// </summary>
    [ComVisible(false)]
    public interface IErrorReporter
    {
        /// <summary>
        /// 报告错误
        /// </summary>
        /// <param name="parentWindow">父窗体</param>
        /// <param name="message">错误信息</param>
        /// <param name="details">详细信息</param>
        void ReportError(IWin32Window parentWindow, string message, string details);
    }
}
