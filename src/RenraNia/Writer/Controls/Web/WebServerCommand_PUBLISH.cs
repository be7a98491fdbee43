namespace RenraNia.Writer.Controls.Web
{
    using System.Text;

    /// <summary>
    /// 启动 WEB 部件运行环境并输出它的版本文本。执行器在执行它之前不做发布检查。
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class WebServerCommand_PUBLISH : WebServerCommand
    {
        public override bool z0cp(WebServerCommandContext context)
        {
            return z0zfk(context.GetHost(), z0zp());
        }

        public override void z0km(WebServerCommandContext context)
        {
            DorriTraPublish.StartForWeb();
            WebServerHost host = context.GetHost();
            host.SetResponseContentType("text/plain");
            host.SetResponseContentEncoding(Encoding.UTF8);
            host.ResponseWrite(DorriTraPublish.VersionString);
        }
    }
}
