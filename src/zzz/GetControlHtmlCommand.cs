/*
 * Returns the HTML markup for an editor control. Execute reads the request body, builds engine and
 * document options from any client state in it, and renders the control HTML with a header in
 * front. The HTML is then HTML-encoded, turned into hex text by EncodeHexString, converted to
 * UTF-8 bytes, then Base64, then UTF-8 bytes again, and written as the binary response.
 * DecodeHexString reverses only the hex step. Any exception is logged and written back as escaped
 * text between error tags instead.
 */
namespace zzz
{
    using RenraNia.Writer.Controls;
    using RenraNia.Writer.Controls.Web;
    using RenraNia.Writer;
    using RenraNia.Design;
    using System;
    using System.Text;
    using System.Web;

    internal class GetControlHtmlCommand : WebServerCommand
    {
        private static int s_reserved;

        public GetControlHtmlCommand() { }

        public override void Execute(WebServerCommandContext context)
        {
            // Cleared on entry, before any step that can throw.
            ServerCommandState.Interrupted = false;
            try
            {
                string input = context.GetHost().ReadAllInputString();
                // A null body is treated as empty so the terminator can always be appended and the
                // parser always gets a string.
                if (input == null)
                {
                    input = "";
                }
                input += StringTable.InputTerminator;
                // Fresh default options are set first, so the engine still has non-null options
                // when the client state is missing or supplies only one of the two parts.
                WebWriterControlEngine engine = new WebWriterControlEngine(context.GetHost());
                engine.Options = new WebWriterControlOptions();
                engine.DocumentOptions = new DocumentOptions();
                WebWriterControlServicePageExecuter.ServicePageOptions state = null;
                if (input.Length > 0)
                {
                    // Control options and document options are replaced independently, each only
                    // when the parsed state actually carries it.
                    state = context.Writer.GetClientOptions(context.GetHost(), input);
                    if (state != null && state.GetControlOptions() != null)
                    {
                        engine.Options = state.GetControlOptions();
                    }
                    if (state != null && state.GetDocumentOptions() != null)
                    {
                        engine.DocumentOptions = state.GetDocumentOptions();
                    }
                }
                // A null or zero-length control key falls back to the default control name and
                // marks that name as a default.
                bool noControlKey = engine.Options.GetControlKey() == null || engine.Options.GetControlKey().Length == 0;
                if (noControlKey)
                {
                    engine.Options.ControlName = StringTable.DefaultControlName;
                    engine.Options.SetUseDefaultName(true);
                }
                string html = StringTable.ControlHtmlHeader + engine.GetControlHtml(false);
                // The engine is disposed as soon as the HTML string exists, because none of the
                // later encoding steps need it.
                engine.Dispose();
                string encoded = EncodeHexString(HttpUtility.HtmlEncode(html));
                byte[] bytes = Encoding.UTF8.GetBytes(encoded);
                string base64 = Convert.ToBase64String(bytes);
                bytes = Encoding.UTF8.GetBytes(base64);
                context.GetHost().SetResponseContentType(StringTable.TextContentType);
                context.GetHost().GetRuntimeSessionID();
                context.GetHost().ResponseWriteBinary(bytes);
            }
            catch (Exception ex)
            {
                WebServerLogger.GetInstance().WriteError(ex.ToString());
                // The error path writes plain text through ResponseWrite rather than binary, and
                // this path does not set a content type.
                context.GetHost().ResponseWrite(WebWriterUtils.EscapeResponse(StringTable.ErrorOpenTag + HttpUtility.HtmlAttributeEncode(DesignUtils.FormatText(ex.ToString())) + StringTable.ErrorCloseTag));
            }
        }

        public override string GetCommandName()
        {
            return StringTable.GetControlHtmlCommandName;
        }

        /// <summary>
        /// Expects the form written by EncodeHexString. The first two characters are dropped, and
        /// the rest is split on the separator. Each item must start with four hex digits, or
        /// Substring or Convert.ToByte throws. Every item yields one UTF-16 code unit, so the byte
        /// array is twice the item count.
        /// </summary>
        public static string DecodeHexString(string text)
        {
            string body = text.Remove(0, 2);
            string[] items = body.Split(new string[] { StringTable.HexByteSeparator }, StringSplitOptions.None);
            byte[] bytes = new byte[items.Length * 2];
            for (int index = 0, offset = 0; index < items.Length; index++, offset += 2)
            {
                // Items carry the high byte first, but Encoding.Unicode is little-endian, so the
                // bytes are swapped on the way in. For example, "0041" gives bytes[0]=0x41 and
                // bytes[1]=0x00, which decodes to "A".
                bytes[offset + 1] = Convert.ToByte(items[index].Substring(0, 2), 16);
                bytes[offset] = Convert.ToByte(items[index].Substring(2, 2), 16);
            }
            return Encoding.Unicode.GetString(bytes);
        }

        /// <summary>
        /// Has an empty body and is called from SetGlobalTextCommand.Execute.
        /// </summary>
        internal static void Initialize()
        {
        }

        /// <summary>
        /// Writes each UTF-16 code unit as the separator, then the high byte, then the low byte,
        /// each formatted with HexByteFormat. A character outside the BMP becomes two such groups,
        /// and an empty input returns an empty string.
        /// </summary>
        public string EncodeHexString(string text)
        {
            StringBuilder builder = new StringBuilder();
            byte[] bytes = Encoding.Unicode.GetBytes(text);
            for (int index = 0; index < bytes.Length; index += 2)
            {
                builder.Append(StringTable.HexByteSeparator);
                builder.Append(bytes[index + 1].ToString(StringTable.HexByteFormat));
                builder.Append(bytes[index].ToString(StringTable.HexByteFormat));
            }
            return builder.ToString();
        }

        public override bool IsMatch(WebServerCommandContext context)
        {
            return this.MatchCommand(context.GetHost(), GetCommandName());
        }

        public override bool Enabled
        {
            get
            {
                return true;
            }
        }
    }
}
