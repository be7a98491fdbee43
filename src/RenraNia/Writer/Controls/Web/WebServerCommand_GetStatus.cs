namespace RenraNia.Writer.Controls.Web
{
    using System.Text;

    /// <summary>
    /// 服务器状态：对带有状态请求头的空请求输出服务器信息的 JSON。执行器直接创建它，它不按名称匹配请求。
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class WebServerCommand_GetStatus : WebServerCommand
    {
        public override void z0km(WebServerCommandContext context)
        {
            WebServerHost host = context.GetHost();
            host.SetResponseContentType("application/json");
            host.SetResponseContentEncoding(Encoding.UTF8);
            host.ResponseWrite(WebWriterControlEngine.GetWebServerInfoJSON(false, true));
        }

        public override bool z0lm()
        {
            return false;
        }
    }
}
