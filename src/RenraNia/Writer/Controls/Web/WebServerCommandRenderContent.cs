/*
 * Renders the first document of a request as HTML, either in editable form or as a page preview.
 * After a validity check, WebWriterControlEngine.z0zfk loads the documents and calls back with the
 * control options. The callback sets the shared merge option and captures the environment name,
 * which is then used to find an environment or to build one from the engine's options. The
 * document is configured and rendered through that environment. Success or a caught exception is
 * reported through WriteExecuteResult.
 */
using System;
 

namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// 呈现网页的命令
    /// </summary>
    internal class WebServerCommandRenderContent : WebServerCommand
    {
        /// <summary>
        /// Shared by GetCommandName and IsMyCommand so both use one command name.
        /// </summary>
        private static readonly string CommandName = WebServerCommandNames.RenderContent; 
        public override string GetCommandName()
        {
            return CommandName;
        }

        public override bool IsMyCommand(IHttpUser httpUser)
        {
            return this.TestMyCommand(
                httpUser.GetRequestContext(),
                GetCommandName());
        }
 

        public override void Execute(IHttpUser httpUser)
        {
            // An invalid request returns here, and this method writes no result for it.
            if (this.CheckRequestInvalid(httpUser))
            {
                return;
            }
            string environmentName = string.Empty;
            // The closure writes environmentName, so the callback must run inside z0zfk before the
            // environment lookup reads the name; AllowSmallPieces goes into the static
            // DefaultOptions, so it affects merges outside this request as well.
            EventHandler handler = new EventHandler(delegate(object sender, EventArgs args)
            {
                RenraNia.Writer.Controls.WebWriterControlOptions options = (RenraNia.Writer.Controls.WebWriterControlOptions)sender;
                RenraNia.Writer.Dom.DocumentContentMergerBase.DefaultOptions.AllowSmallPieces = options.AllowSmallPiecesWhenMergeDocument;
                environmentName = options.RenderEnvironmentName;
            });
            
            RenraNia.Writer.Dom.XTextDocumentList docList = WebWriterControlEngine.z0zfk(
                httpUser.GetRequestContext(),
                null,
                false,
                handler);
            // A missing or empty list returns without calling WriteExecuteResult, unlike failures
            // inside the try block.
            if (docList == null || docList.Count == 0)
            {
                return;
            }
            httpUser.GetRequestContext().SetResponseContentType(WebServerContentTypes.TextHTML);
            string myContent = string.Empty;
            bool hasConvert = false;
            string msg = string.Empty;
            try
            {
                string modeText = httpUser.GetRequestContext().RequestQueryString(WebServerParameterNames.RenderMode);
                // Enum.Parse is case-sensitive and throws on missing or unknown text; the catch
                // below turns that into a failed result carrying the message.
                RenraNia.Writer.Controls.WebWriterControlRenderMode mode = (RenraNia.Writer.Controls.WebWriterControlRenderMode)Enum.Parse(
                    typeof(RenraNia.Writer.Controls.WebWriterControlRenderMode),
                    modeText);
                zzz.z0ZzZzabk env = httpUser.GetEnvironment(environmentName);
                // With no environment under the captured name, a new one is built; z0isk can be
                // null, so default document options are passed only when it exists.
                if (env == null)
                {
                    env = new zzz.z0ZzZzabk();
                    env.z0ldk(WebWriterControlEngine.z0isk);
                    if (WebWriterControlEngine.z0isk != null)
                    {
                        env.z0kdk(WebWriterControlEngine.z0isk.DefaultDocumentOptions);
                    }
                }
                env.z0wsk = true;
                env.z0odk().z0jdk(true);
                // Only the first document is rendered; any others in the list are ignored.
                RenraNia.Writer.Dom.XTextDocument doc = docList[0];
                doc.ApplyDocumentOptions(env.z0pdk());
                if (env.z0pdk() != null)
                {
                    doc.ApplyDocumentOptions(env.z0pdk());
                }
                // 输出网页内容
                doc.Options.EditOptions.EnableUndo = false;
                doc.z0qdk(WebServerParameterValues.ContentSource);
                // In preview mode, the printing state and the z0kdk call are both set before
                // CheckPageRefreshed, so the page check runs with them in place.
                if (mode == RenraNia.Writer.Controls.WebWriterControlRenderMode.PagePreviewHtml)
                {
                    doc.RenderState.IsPrinting = true;
                    zzz.z0ZzZztmk.z0kdk(doc, false, null);
                }
                doc.CheckPageRefreshed();
                // Only these two modes produce content; any other valid enum value leaves
                // myContent empty, yet hasConvert still becomes true.
                if (mode == RenraNia.Writer.Controls.WebWriterControlRenderMode.NormalHtmlEditable)
                {
                    env.z0odk().ContentRenderMode = RenraNia.Writer.Controls.WebWriterControlRenderMode.NormalHtmlEditable;
                    myContent = env.z0kdk(new RenraNia.Writer.Dom.XTextDocumentList(doc));
                }
                else if (mode == RenraNia.Writer.Controls.WebWriterControlRenderMode.PagePreviewHtml)
                {
                    env.z0odk().ContentRenderMode = RenraNia.Writer.Controls.WebWriterControlRenderMode.PagePreviewHtml;
                    myContent = env.z0ldk(new RenraNia.Writer.Dom.XTextDocumentList(doc), false);
                }
                hasConvert = true;
                env.z0adk();
                doc.Dispose();
            }
            catch (Exception ext)
            {
                hasConvert = false;
                // On failure the content stays empty and only the exception text is returned.
                msg = ExceptionToString(ext);
            }
            // Reached on both success and failure, so every request that got past the early
            // returns receives a result.
            WriteExecuteResult(httpUser, hasConvert, msg, myContent, string.Empty);
        }
    }
}
