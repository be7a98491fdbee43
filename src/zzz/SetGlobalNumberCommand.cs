/*
 * Sets a process-wide integer through XTextDocument.SetGlobalIntValue, taken from a query-string
 * parameter keyed by the command's own name. CheckSessionState is overridden to return false. The
 * reply is the success marker, or the failure marker when the value is missing or not an integer.
 */
namespace zzz
{
    using RenraNia.Writer.Controls.Web;
    using RenraNia.Writer.Dom;
    using System;
    using System.Text;

    internal class SetGlobalNumberCommand : WebServerCommand
    {
        public override bool IsMatch(WebServerCommandContext context)
        {
            return this.MatchCommand(context.GetHost(), GetCommandName());
        }

        public SetGlobalNumberCommand() { }

        public override bool CheckSessionState()
        {
            return false;
        }

        public override string GetCommandName()
        {
            // The name is not stored as plain text. It is rebuilt by Base64-decoding the stored
            // string, XORing the first 20 bytes with 154 plus their index, and reading the result
            // as UTF-8. The decoded data must be at least 20 bytes long, or indexing throws.
            byte[] bytes = Convert.FromBase64String(StringTable.EncodedNumberCommandName);
            for (int index = 0; index < 20; index++)
            {
                bytes[index] = (byte)(bytes[index] ^ (154 + index));
            }
            return Encoding.UTF8.GetString(bytes);
        }

        public override void Execute(WebServerCommandContext context)
        {
            // The same name serves both for matching the command and as the query-string key.
            string value = context.GetHost().RequestQueryString(GetCommandName());
            if (value != null && value.Length > 0)
            {
                int result = 0;
                // Non-numeric text and values outside the int range fail TryParse and fall through
                // to the failure reply.
                if (int.TryParse(value, out result))
                {
                    XTextDocument.SetGlobalIntValue(result);
                    context.GetHost().ResponseWrite(StringTable.SucceededResult);
                    return;
                }
            }
            context.GetHost().ResponseWrite(StringTable.FailedResult);
        }
    }
}
