/*
 * Merges an old and a new version of a document into one document that records both users' edits,
 * and returns it rendered as HTML. The JSON request names the two versions either by file name or
 * by inline content. File names are read through the executer's ReadFileContent event. Inline
 * content is loaded as XML or Base64 XML. DocumentContentMerger receives the old document and then
 * the new one, each with its user, save time, permission level and client name. The merged result
 * is rendered with edit tracking, logical delete and permissions turned on. The reply is always
 * "true" or "false", a separator, an error message, another separator and the HTML.
 */
namespace zzz
{
    using RenraNia.Writer;
    using RenraNia.Writer.Controls;
    using RenraNia.Writer.Controls.Web;
    using RenraNia.Writer.Dom;
    using RenraNia.Writer.Security;
    using System;
    using System.IO;

    internal class MergeDocumentCommand : WebServerCommand
    {
        public override bool IsMatch(WebServerCommandContext context)
        {
            return MatchCommand(context.GetHost(), GetCommandName());
        }

        /// <summary>
        /// Returns DateTime.MinValue for null, empty or unparseable text, so a bad save time never
        /// stops the merge. TryParse uses the current culture.
        /// </summary>
        private DateTime ParseDateTime(string text)
        {
            if (text == null || text.Length == 0)
            {
                return DateTime.MinValue;
            }
            DateTime result = DateTime.MinValue;
            if (!DateTime.TryParse(text, out result))
            {
                return DateTime.MinValue;
            }
            return result;
        }

        public override bool Enabled
        {
            get
            {
                return true;
            }
        }

        public override string GetCommandName()
        {
            return StringTable.MergeDocumentCommandName;
        }

        public MergeDocumentCommand()
        {
        }

        public override void Execute(WebServerCommandContext context)
        {
            // A rejected request returns before any content type or body is written.
            if (CheckRequestRejected(context))
            {
                return;
            }
            bool succeeded = false;
            string message = string.Empty;
            string html = string.Empty;
            // The content type is set before the try block, so the error reply is also sent as
            // text.
            context.GetHost().SetResponseContentType(StringTable.TextContentType);
            try
            {
                string input = context.GetHost().ReadAllInputString();
                MergeDocumentFileArgs args = WebWriterJsonSerializer.z0kdk(input);
                // When the input does not deserialize, nothing is merged and the reply is "false"
                // with an empty message and empty HTML.
                if (args != null)
                {
                    XTextDocument oldDocument = null;
                    XTextDocument newDocument = null;
                    WebWriterControlOptions options = new WebWriterControlOptions();
                    options.LoadHexString(args.ClientOptions, context.GetHost());
                    if (args.FileNameMode)
                    {
                        // Without an event handler both documents stay null, the merge below is
                        // skipped, and the reply reports "false" with no message.
                        if (context.GetExecuter().EventReadFileContent != null)
                        {
                            oldDocument = new XTextDocument();
                            WriterReadFileContentEventArgs readArgs = new WriterReadFileContentEventArgs(null, oldDocument, null, args.OldFileName, null);
                            readArgs.SetFileFormat(args.GetFileFormat());
                            oldDocument.SetDocumentOptions(options.GetDocumentOptions());
                            oldDocument.Options.GetSecurityOptions().SetEnablePermission(false);
                            // Measures only the time spent inside the host's handler. The int
                            // subtraction stays correct even if TickCount wraps between the two
                            // reads.
                            int tick = Environment.TickCount;
                            context.GetExecuter().EventReadFileContent.Invoke(this, readArgs);
                            context.AddEventTicks(Environment.TickCount - tick);
                            byte[] binary = readArgs.GetResultBinary();
                            // A handler that returns no bytes leaves an empty document, and the
                            // merge still runs with it.
                            bool hasOldContent = binary != null && binary.Length != 0;
                            if (hasOldContent)
                            {
                                MemoryStream oldStream = new MemoryStream(binary);
                                oldDocument.Load(oldStream, args.GetFileFormat());
                            }

                            newDocument = new XTextDocument();
                            readArgs = new WriterReadFileContentEventArgs(null, newDocument, null, args.NewFileName, null);
                            readArgs.SetFileFormat(args.GetFileFormat());
                            newDocument.SetDocumentOptions(options.GetDocumentOptions());
                            newDocument.Options.GetSecurityOptions().SetEnablePermission(false);
                            tick = Environment.TickCount;
                            context.GetExecuter().EventReadFileContent.Invoke(this, readArgs);
                            context.AddEventTicks(Environment.TickCount - tick);
                            binary = readArgs.GetResultBinary();
                            bool hasNewContent = binary != null && binary.Length != 0;
                            if (hasNewContent)
                            {
                                MemoryStream newStream = new MemoryStream(binary);
                                newDocument.Load(newStream, args.GetFileFormat());
                            }
                        }
                    }
                    else
                    {
                        oldDocument = new XTextDocument();
                        oldDocument.SetDocumentOptions(options.GetDocumentOptions());
                        oldDocument.Options.GetSecurityOptions().SetEnablePermission(false);
                        string content = args.OldFileContent;
                        if (content != null && content.Length > 0)
                        {
                            // Only two formats load. XML is matched exactly, and Base64 is matched
                            // after lowercasing and decoded as XML. Any other format leaves the
                            // document empty.
                            if (args.GetFileFormat() == StringTable.XmlFormatName)
                            {
                                oldDocument.LoadFromString(content, args.GetFileFormat());
                            }
                            if (args.GetFileFormat().ToLower() == StringTable.Base64FormatName)
                            {
                                oldDocument.LoadFromBase64String(content, StringTable.XmlFormatName);
                            }
                        }

                        newDocument = new XTextDocument();
                        newDocument.SetDocumentOptions(options.GetDocumentOptions());
                        newDocument.Options.GetSecurityOptions().SetEnablePermission(false);
                        content = args.NewFileContent;
                        if (content != null && content.Length > 0)
                        {
                            if (args.GetFileFormat() == StringTable.XmlFormatName)
                            {
                                newDocument.LoadFromString(content, args.GetFileFormat());
                            }
                            if (args.GetFileFormat().ToLower() == StringTable.Base64FormatName)
                            {
                                newDocument.LoadFromBase64String(content, StringTable.XmlFormatName);
                            }
                        }
                    }

                    // Both documents are always created in inline mode, so this check fails only
                    // in file-name mode without a handler.
                    if (oldDocument != null && newDocument != null)
                    {
                        // When requested, pending user traces in both sources are committed before
                        // merging, so they enter the merge as settled content.
                        if (args.CommitDocumentTraceBeforeMerging)
                        {
                            oldDocument.CommitUserTrace();
                            newDocument.CommitUserTrace();
                        }
                        DocumentContentMerger merger = new DocumentContentMerger();
                        // The order matters: the old version is appended first and the new one
                        // second. Unparseable save times arrive as DateTime.MinValue.
                        merger.Append(oldDocument, args.OldUserID, args.OldUserName, ParseDateTime(args.OldSaveTime), args.OldPermissionLevel, args.OldClientName);
                        merger.Append(newDocument, args.NewUserID, args.NewUserName, ParseDateTime(args.NewSaveTime), args.NewPermissionLevel, args.NewClientName);
                        XTextDocument result = merger.GetResultDocument();
                        result.GetEditorOptions().SetEnabled(true);
                        z0ZzZztmk.z0kdk(result, false, null);

                        z0ZzZzabk renderer = new z0ZzZzabk();
                        renderer.z0ldk(options);
                        renderer.z0odk().LogUserEditTrack = true;
                        renderer.z0wsk = true;
                        // Permissions were off while the sources loaded, but on the merged result
                        // logical delete and permissions are turned on and logically deleted
                        // content is shown, so removed text stays visible in the rendered HTML.
                        result.GetSecurityOptions().z0kdk(true);
                        DocumentSecurityOptions security = result.GetSecurityOptions();
                        security.SetEnableLogicDelete(true);
                        security.SetEnablePermission(true);
                        security.SetShowLogicDeletedContent(true);

                        result.CheckPageRefreshed();
                        // The merged document is rendered as a one-item document list.
                        html = renderer.z0ldk(new XTextDocumentList(result), false);
                        renderer.z0adk();
                        // The documents are disposed only on the success path.
                        oldDocument.Dispose();
                        newDocument.Dispose();
                        result.Dispose();
                        succeeded = true;
                    }
                }
            }
            catch (Exception ex)
            {
                message = GetErrorMessage(ex);
                succeeded = false;
                WebServerLogger.GetInstance().WriteError(ex.ToString());
            }
            // For example, success gives "true", the result separator, an empty message, the
            // message separator and the HTML. A failure gives "false", the separators and the
            // exception message with empty HTML.
            string response = succeeded.ToString().ToLower() + StringTable.ResultSeparator + message + StringTable.MessageSeparator + html;
            // Clears the response so nothing written earlier in the request ends up in front of
            // the reply.
            context.ClearResponse();
            context.GetHost().ResponseWrite(response);
        }
    }
}
