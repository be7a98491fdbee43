/*
 * Answers the server-config command by writing the fixed ServerConfigText resource back as the
 * response text.
 */
using RenraNia.Writer.Controls.Web;
using RenraNia.Writer.My;
namespace zzz
{
    internal class WesGetServerConfigCmd : WebServerCommand
    {
        public override string GetCommandName()
        {
            return _CommandResource.GetServerConfigCommandName;
        }

        public override bool CanExecute(WebDocumentCommunicationHandler server)
        {
            // Matches on the same resource string that GetCommandName returns, so both always name
            // the same command.
            return this.IsCommand(server.CurrentWebServer, this.GetCommandName());
        }

        public override void ExecuteCommand(WebDocumentCommunicationHandler server)
        { 
            server.CurrentWebServer.ResponseWrite(_CommandResource.ServerConfigText);
        }
    }
}
