/*
 * Throws an exception on purpose whenever its command is requested, so that error handling can be
 * exercised.
 */
using System;
using RenraNia.Writer.Controls.Web;
using RenraNia.Writer.My;
namespace zzz
{
    internal class WesTestErrorCmd : WebServerCommand
    {
        private static readonly string s_commandName = _CommandResource.TestErrorCommandName;

        public override bool CanExecute(WebDocumentCommunicationHandler server)
        {
            return this.IsCommand(server.CurrentWebServer, s_commandName);
        }

        public override void ExecuteCommand(WebDocumentCommunicationHandler server)
        {
            string act = server.CurrentWebServer.RequestQueryString(s_commandName);
            // The query value stored under the command name is appended to the message; a null
            // value adds nothing after the prefix.
            throw new Exception(_CommandResource.TestErrorMessage + act);
        }
    }
}
