/*
 * Computes a document's page count for the web client. It loads the first document of the request
 * and applies the engine's default options. Three query flags are copied into a new security
 * options object, and web viewing options are applied. The document is then put into printing
 * state, paginated through the executer's z0zfk and z0kdk, and the page count is returned as text.
 * A missing document or any exception is reported through WriteExecuteResult with the success flag
 * cleared.
 */
using System;

namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// 获得文档的页数
    /// </summary>
    internal class WebServerCommandRenderPageHTML : WebServerCommand 
    {
        public WebServerCommandRenderPageHTML()
        {
        }

        /// <summary>
        /// Always true, so this command is given session access.
        /// </summary>
        public override bool CanRequestSession
        {
            get
            {
                return true;
            }
        }

        public override string GetCommandName()
        {
            return WebServerCommandNames.RenderPageHTML; 
        }

        public override bool IsMyCommand(IHttpUser httpUser)
        {
            return this.TestMyCommand(
                 httpUser.GetRequestContext(),
                 GetCommandName());
        }

        public override void Execute(IHttpUser httpUser)
        {
            bool succeed = false;
            string msg = string.Empty;
            string resstr = string.Empty;

            try
            { 
                RenraNia.Writer.Dom.XTextDocumentList docList = WebWriterControlEngine.z0zfk(
                    httpUser.GetRequestContext(),
                    null,
                    false,
                    null);
                WebWriterControlOptions webControlOptions = WebWriterControlEngine.z0isk;

                // A null or empty list is not an exception; it returns a failure message saying no
                // valid document was found.
                if (docList != null && docList.Count > 0)
                {
                    RenraNia.Writer.Dom.XTextDocument doc = docList[0];
                    if (webControlOptions.DefaultDocumentOptions != null)
                    {
                        doc.ApplyDocumentOptions(webControlOptions.DefaultDocumentOptions);
                    }
                    doc.Options.EditOptions.EnableUndo = false;

                    string sfd = httpUser.GetRequestContext().RequestQueryString(WebServerParameterNames.ShowFormField);
                    string lp = httpUser.GetRequestContext().RequestQueryString(WebServerParameterNames.LockDocument);
                    string ep = httpUser.GetRequestContext().RequestQueryString(WebServerParameterNames.EnablePermission);

                    // 设置文档保护状态
                    RenraNia.Writer.Security.DocumentSecurityOptions so = doc.CreateSecurityOptionsCopy ();
                    // Only the exact lowercase text "true" turns a flag on; "True", "1" or a
                    // missing parameter all give false. The same rule applies to the other two
                    // flags.
                    if (sfd != null && sfd == "true")
                    {
                        so.ShowFormField  = true;
                    }
                    else
                    {
                        so.ShowFormField  = false;
                    }
                    if (lp != null && lp == "true")
                    {
                        so.LockDocument = true;
                    }
                    else
                    {
                        so.LockDocument = false;
                    }
                    if (ep != null && ep == "true")
                    {
                        so.EnablePermission = true;
                    }
                    else
                    {
                        so.EnablePermission = false;
                    }
                    doc.Options.SecurityOptions = so;

                    // 设置文档浏览选项
                    RenraNia.Writer.Controls.WebWriterControlEngine.ApplyDocumentWebOptions  (doc, webControlOptions, true);
                    doc.RenderState.IsPrinting = true;
                    doc.RenderState.RenderMode = 3;

                    // Printing state and render mode are set before pagination runs, so pages are
                    // laid out with them in effect.
                    httpUser.GetExecuter().z0zfk(doc);
                    zzz.z0ZzZztmk.z0kdk(doc, false, null);
                    doc.CheckPageRefreshed();
                    // A trailing empty page is not counted; for example, five pages with an empty
                    // last page give "4".
                    int pageCount = doc.LastPageIsEmpty ? doc.Pages.Count - 1 : doc.Pages.Count;
                    resstr = pageCount.ToString();
                    succeed = true;
                }
                else
                {
                    msg = "没有找到正确的文档。";
                }
            }
            catch (Exception ext)
            {
                msg = ExceptionToString (ext);
                succeed = false;
            }
            // Called on every path, with resstr empty unless the count was computed.
            this.WriteExecuteResult(httpUser.GetRequestContext(), resstr, msg, succeed, true);
        }
         
    }
}
