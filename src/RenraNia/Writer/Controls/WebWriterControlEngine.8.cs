using System;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// The engine's constructor for a server host and the register-code check the service page
    /// executer calls.
    /// </summary>
    public sealed partial class WebWriterControlEngine
    {
        /// <summary>
        /// 创建为指定服务器主机工作的引擎（没有宿主页面控件）
        /// </summary>
        /// <param name="host">服务器主机</param>
        public WebWriterControlEngine(WebServerHost host)
        {
            _ServerHost = host;
        }

        /// <summary>
        /// 确认宿主设置的注册码仍然生效：与文档使用的注册码不同时重新设置它
        /// </summary>
        /// <param name="registerCode">注册码</param>
        internal static void VerifyLicenseCode(string registerCode)
        {
            if (string.IsNullOrEmpty(registerCode) == false
                && registerCode != RenraNia.Writer.Dom.XTextDocument.RegisterCode)
            {
                RenraNia.Writer.Dom.XTextDocument.RegisterCode = registerCode;
            }
        }
    }
}
