/*
 * Stores the raw request body as a process-wide text value through
 * XTextDocument.SetGlobalTextValue. The command name is rebuilt from stored Base64 bytes.
 * CheckSessionState and CheckReferrer are overridden to return false. The reply is the success
 * marker for a non-empty body and the failure marker otherwise.
 */
namespace zzz
{
    using System;
    using System.Text;
    using RenraNia.Writer.Controls.Web;
    using RenraNia.Writer.Dom;

    internal class SetGlobalTextCommand : WebServerCommand
    {
        public override string GetCommandName()
        {
            // Rebuilds the name by Base64-decoding the stored string and XORing the first 15 bytes
            // with 209 plus their index, then reading UTF-8. The decoded data needs at least 15
            // bytes, or indexing throws.
            byte[] bytes = Convert.FromBase64String(StringTable.EncodedTextCommandName);
            for (int index = 0; index < 15; index++)
            {
                bytes[index] = (byte)(bytes[index] ^ (209 + index));
            }
            return Encoding.UTF8.GetString(bytes);
        }

        public override bool Enabled
        {
            get
            {
                return true;
            }
        }

        public override bool IsMatch(WebServerCommandContext context)
        {
            return this.MatchCommand(context.GetHost(), GetCommandName());
        }

        public SetGlobalTextCommand() { }

        public override bool CheckSessionState()
        {
            return false;
        }

        public override void Execute(WebServerCommandContext context)
        {
            GetControlHtmlCommand.Initialize();
            string input = context.GetHost().ReadAllInputString();
            // The value is stored before the emptiness check, so a null or empty body still
            // replaces the global text even though the reply reports failure.
            XTextDocument.SetGlobalTextValue(input);
            if (input == null || input.Length == 0)
            {
                context.GetHost().ResponseWrite(StringTable.FailedResult);
                return;
            }
            context.GetHost().ResponseWrite(StringTable.SucceededResult);
        }

        public override bool CheckReferrer()
        {
            return false;
        }
    }
}
