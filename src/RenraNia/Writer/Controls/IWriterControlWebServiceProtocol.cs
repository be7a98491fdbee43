using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 编辑器控件访问的WEB服务协议
    /// </summary>
    [ComVisible(false)]
    public interface IWriterControlWebServiceProtocol
    {
        /// <summary>
        /// 服务支持的方法
        /// </summary>
        /// <returns>支持的方法的组合</returns>
        WriterControlWebMethodTypes GetSupportedMethods();

        /// <summary>
        /// 服务地址
        /// </summary>
        string Url { get; set; }

        /// <summary>
        /// 是否输出调试信息
        /// </summary>
        bool DebugMode { get; set; }
    }
}
