/*
 * Loads a document template that arrives as base64 text after a control ID in the request body. It
 * renders the template for that control as editable HTML or as a print preview page. z0km uses a
 * single-pass loop and stops at once, with no report, when the base z0zfk(context) check is true.
 * Otherwise it builds a fresh XTextDocument with the control's settings, loads the decoded bytes
 * and renders them. The flag, message and HTML are then reported through one call to the base
 * z0zfk.
 */
using System;
using System.IO;

using RenraNia.Common;
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Controls;

namespace zzz
{
    internal class z0ZzZzgjj : RenraNia.Writer.Controls.Web.WebServerCommand
    {
        public override bool z0cp(z0ZzZzyhj context)
        {
            return this.z0zfk(context.z0jdk(), CommandName);
        }

        public z0ZzZzgjj()
        {
        }

        public override bool z0hm()
        {
            return true ;
        }

        public override string z0zp()
        {
            return CommandName;
        }

        /// <summary>
        /// 命令请求名称
        /// </summary>
        private static readonly string CommandName = z0ZzZzlzg.z0gsk;

        public override void z0km(z0ZzZzyhj context)
        {
            while (true)
            {
                // When this check returns true, the loop ends without setting a content type or
                // reporting anything.
                if (this.z0zfk(context))
                {
                    break;
                }
                context.z0jdk().SetResponseContentType(z0ZzZzqzg.z0zdk);
                string strHTML = string.Empty;
                bool blnRendered = false;
                string message = string.Empty;
                string strReqCommand = context.z0jdk().RequestQueryString(CommandName);
                // A missing, empty or z0ZzZztkf.z0aak value falls back to z0ZzZzhzg.z0wsk, and the
                // result is passed to Load as its second argument.
                if (strReqCommand == null || strReqCommand == z0ZzZztkf.z0aak || strReqCommand.Length == 0)
                {
                    strReqCommand = z0ZzZzhzg.z0wsk;
                }
                string strContent = context.z0jdk().ReadAllInputString();
                // The body is laid out as the control ID, then the z0ZzZzkhf.z0jqk separator, then
                // the base64 text; the whole separator length is skipped to reach the template.
                string strSplit = z0ZzZzkhf.z0jqk;
                int pos = strContent.IndexOf(strSplit);
                string strControlID = strContent.Substring(0, pos);
                string strTemplateContent = strContent.Substring(pos + strSplit.Length);
                try
                {
                    string strRenderMode = context.z0jdk().RequestQueryString(z0ZzZzkdf.z0odk);
                    // Here Enum.Parse runs inside the try block, so an unknown render mode is
                    // caught below and reported as a failure message.
                    WebWriterControlRenderMode mode = (WebWriterControlRenderMode)Enum.Parse(typeof(WebWriterControlRenderMode), strRenderMode);
                    z0ZzZzabk control = context.z0zfk(strControlID);
                    // If no control matches, nothing is rendered and the report carries false, an
                    // empty message and empty HTML.
                    if (control != null)
                    {
                        control.z0wsk = true;
                        control.z0odk().z0jdk(true);
                        XTextDocument doc = new XTextDocument();
                        doc.z0ddk(control.z0udk());
                        if (control.z0udk() != null)
                        {
                            doc.z0ddk(control.z0udk());
                        }
                        doc.Options.z0gdk().z0zfk(false);
                        // Convert.FromBase64String throws FormatException on malformed text, and
                        // the catch below turns that into the failure message.
                        byte[] binData = Convert.FromBase64String(strTemplateContent);
                        MemoryStream ms = new MemoryStream(binData);
                        doc.Load(ms, strReqCommand);
                        ms.Close();
                        // As with posted HTML, the preview preparation runs before
                        // CheckPageRefreshed and applies only in preview mode.
                        if (mode == WebWriterControlRenderMode.PagePreviewHtml)
                        {
                            doc.z0qwk().z0zfk(true);
                            z0ZzZztmk.z0kdk(doc, false, null);
                        }
                        doc.CheckPageRefreshed();
                        if (mode == WebWriterControlRenderMode.NormalHtmlEditable)
                        {
                            control.z0odk().ContentRenderMode = WebWriterControlRenderMode.NormalHtmlEditable;
                            strHTML = control.z0kdk(new XTextDocumentList(doc));
                        }
                        else if (mode == WebWriterControlRenderMode.PagePreviewHtml)
                        {
                            // 渲染打印预览WEB页面
                            control.z0odk().ContentRenderMode = WebWriterControlRenderMode.PagePreviewHtml;
                            strHTML = control.z0ldk(new XTextDocumentList(doc), false);
                        }
                        // Once loading succeeds this is true for any mode, even when neither
                        // branch above produced HTML.
                        blnRendered = true;
                        control.z0adk();
                        doc.Dispose();
                    }
                }
                catch (System.Exception ext)
                {
                    // The exception becomes the reported message through the base z0zfk, with no
                    // HTML unless rendering had already finished.
                    message = this.z0zfk(ext);
                    blnRendered = false;
                }
                this.z0zfk(context, blnRendered, message, strHTML, string.Empty);
                break;
            }
        }
    }
}
