namespace RenraNia.Writer.Controls.Web
{
    using System.IO;
    using System.Text;

    /// <summary>
    /// 草稿文件名：输出草稿目录中最近保存的请求草稿文件的完整路径（没有草稿时输出空文本）
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class WebServerCommand_GetDraftFileName : WebServerCommand
    {
        public override bool z0cp(WebServerCommandContext context)
        {
            return z0zfk(context.GetHost(), z0zp());
        }

        public override void z0km(WebServerCommandContext context)
        {
            string dir = WebWriterControlServicePageExecuter.z0hdk;
            if (string.IsNullOrEmpty(dir))
            {
                dir = WebWriterControlServicePageExecuter.z0rdk;
            }
            string result = string.Empty;
            if (string.IsNullOrEmpty(dir) == false && Directory.Exists(dir))
            {
                System.DateTime newest = System.DateTime.MinValue;
                foreach (string file in Directory.GetFiles(dir, "MyDraft*.xml"))
                {
                    System.DateTime time = File.GetLastWriteTime(file);
                    if (time >= newest)
                    {
                        newest = time;
                        result = file;
                    }
                }
            }
            WebServerHost host = context.GetHost();
            host.SetResponseContentType("text/plain");
            host.SetResponseContentEncoding(Encoding.UTF8);
            host.ResponseWrite(result);
        }
    }
}
