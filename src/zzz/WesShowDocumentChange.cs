/*
 * Writes two lines of text. The first is the license string from DocumentContentElement. The
 * second sets the runtime version from XTextDocument beside the version of the executing assembly.
 */
using System;
using System.Text;
using RenraNia.Writer.Controls.Web;
namespace zzz
{
    internal class WesShowDocumentChange : WebServerCommand
    {
        public override bool CanExecute(WebDocumentCommunicationHandler server)
        {
            // This always returns false, so the command is never picked through CanExecute and its
            // body runs only when called directly.
            return false;
        }

        public override void ExecuteCommand(WebDocumentCommunicationHandler server)
        {
            StringBuilder buffer = new StringBuilder();
            buffer.AppendLine(RenraNia.Writer.Controls.DocumentContentElement.GetLicenseString());
            string versionAssembly = RenraNia.Writer.Dom.XTextDocument.GetRunTimeVersion();
            string versionLocal = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            buffer.AppendLine("WebServer Version:" + versionAssembly + "   Local Version:" + versionLocal);
            server.CurrentWebServer.ResponseWrite(buffer.ToString());
        }

    }
}
