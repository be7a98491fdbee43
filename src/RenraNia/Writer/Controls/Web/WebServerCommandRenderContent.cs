using System;
 

namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// 呈现网页的命令
    /// </summary>
    internal class WebServerCommandRenderContent : WebServerCommand
    {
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
            if (this.CheckRequestInvalid(httpUser))
            {
                return;
            }
            string environmentName = string.Empty;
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
                RenraNia.Writer.Controls.WebWriterControlRenderMode mode = (RenraNia.Writer.Controls.WebWriterControlRenderMode)Enum.Parse(
                    typeof(RenraNia.Writer.Controls.WebWriterControlRenderMode),
                    modeText);
                WebWriterRenderEnvironment env = httpUser.GetEnvironment(environmentName);
                if (env == null)
                {
                    env = new WebWriterRenderEnvironment();
                    env.SetControlOptions(WebWriterControlEngine.z0isk);
                    env.SetDocumentOptions(WebWriterControlEngine.z0isk.DefaultDocumentOptions);
                }
                env.ForWebPage = true;
                env.RenderOptions.EnableServerRender = true;
                RenraNia.Writer.Dom.XTextDocument doc = docList[0];
                doc.ApplyDocumentOptions(env.DocumentOptions);
                if (env.DocumentOptions != null)
                {
                    doc.ApplyDocumentOptions(env.DocumentOptions);
                }
                // 输出网页内容
                doc.Options.EditOptions.EnableUndo = false;
                doc.SetContentSource(WebServerParameterValues.ContentSource);
                if (mode == RenraNia.Writer.Controls.WebWriterControlRenderMode.PagePreviewHtml)
                {
                    doc.ViewOptions.RenderForWeb = true;
                    WebWriterDocumentHelper.PrepareDocument(doc, false, null);
                }
                doc.CheckPageRefreshed();
                if (mode == RenraNia.Writer.Controls.WebWriterControlRenderMode.NormalHtmlEditable)
                {
                    env.RenderOptions.ContentRenderMode = RenraNia.Writer.Controls.WebWriterControlRenderMode.NormalHtmlEditable;
                    myContent = env.GenerateHTMLEdit(new RenraNia.Writer.Dom.XTextDocumentList(doc));
                }
                else if (mode == RenraNia.Writer.Controls.WebWriterControlRenderMode.PagePreviewHtml)
                {
                    env.RenderOptions.ContentRenderMode = RenraNia.Writer.Controls.WebWriterControlRenderMode.PagePreviewHtml;
                    myContent = env.GenerateHTML(new RenraNia.Writer.Dom.XTextDocumentList(doc), false);
                }
                hasConvert = true;
                env.PrepareProcess();
                doc.Dispose();
            }
            catch (Exception ext)
            {
                hasConvert = false;
                msg = ExceptionToString(ext);
            }
            WriteExecuteResult(httpUser, hasConvert, msg, myContent, string.Empty);
        }
    }
}
