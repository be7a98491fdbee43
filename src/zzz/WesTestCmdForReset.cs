/*
 * Handles a reset command whose name is built once in the static constructor. When a request names
 * it, the static states of XTextDocument are reset and a fixed message is written back.
 */
using System;
using System.Text;
using RenraNia.Writer.Controls.Web;
using RenraNia.Writer.My;
namespace zzz {
    internal class WesTestCmdForReset : WebServerCommand {
        private static readonly string s_commandName;

        static WesTestCmdForReset() {
            // The name is Base64-decoded, and each of the first six bytes is XORed with
            // NameXorBase plus its index, because + binds tighter than ^. The decoded value must
            // hold at least six bytes, or type initialisation fails.
            byte[] bytes = Convert.FromBase64String(_CommandResource.EncodedResetCommandName);
            for (int i = 0; i < 6; i++) {
                bytes[i] = (byte)(bytes[i] ^ CommandConstants.NameXorBase + i);
            }
            s_commandName = Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// This and the next override return false, which turns off the check and the log writing
        /// for this command.
        /// </summary>
        public override bool NeedCheck() {
            return false;
        }

        public override bool NeedWriteLog() {
            return false;
        }

        public override bool CanExecute(WebDocumentCommunicationHandler server) {
            return this.IsCommand(server.CurrentWebServer, s_commandName);
        }

        public override string GetCommandName() {
            return s_commandName;
        }

        public override void ExecuteCommand(WebDocumentCommunicationHandler server) {
            RenraNia.Writer.Dom.XTextDocument.ResetStaticStates();
            server.CurrentWebServer.ResponseWrite(_CommandResource.ResetMessage);
        }
    }
}
