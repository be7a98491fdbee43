/*
 * Renders a posted document as HTML for one control, either as editable HTML or as a print preview
 * page, depending on the render mode in the query string. z0km runs once through a while(true)
 * loop and leaves it with break. It reads the request body and splits off optional parameter XML
 * and a control ID. It then loads a fresh XTextDocument that takes the control's settings, applies
 * parameters, small-font fixes and user trace, and renders. Each exit from the loop comes right
 * after one call to the base z0zfk that reports a success flag, a message and the HTML.
 */
using System;
using System.Xml;

using RenraNia.Common;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Controls;
using RenraNia.Drawing;

namespace zzz
{
    internal class z0ZzZzfjj : RenraNia.Writer.Controls.Web.WebServerCommand
    {
        public override bool z0cp(z0ZzZzyhj context)
        {
            // Applicability is decided by the base z0zfk from the request and CommandName, which
            // is the same key z0km later reads as the page name.
            return this.z0zfk(context.z0jdk(), CommandName);
        }

        public z0ZzZzfjj()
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
        private static readonly string CommandName = z0ZzZzghf.z0ssk;

        public override void z0km(z0ZzZzyhj context)
        {
            // This is a single-pass loop, so break acts as an early exit, and every break follows
            // a call to z0zfk that reports the outcome.
            while (true)
            {
                string strHTML = string.Empty;
                bool blnCreateFlow = false;
                string message = string.Empty;

                string strRenderMode = context.z0jdk().RequestQueryString(z0ZzZzkdf.z0odk);
                // Enum.Parse accepts a member name or a numeric string and throws when the value
                // is null or not recognised.
                WebWriterControlRenderMode mode = (WebWriterControlRenderMode)Enum.Parse(typeof(WebWriterControlRenderMode), strRenderMode);
                // Because of short-circuit evaluation, the base check z0zfk(context) never runs
                // for PagePreviewHtml, so preview requests are never cancelled here; in other
                // modes a true result stops the request with z0ZzZzmgf.z0qak as the message.
                bool blnCanceled = (mode != WebWriterControlRenderMode.PagePreviewHtml && this.z0zfk(context));
                if (blnCanceled)
                {
                    this.z0zfk(
                        context,
                        false,
                        z0ZzZzmgf.z0qak,
                        strHTML,
                        string.Empty);
                    break;
                }
                // The content type is set only after the cancel check, so a cancelled request is
                // reported before this line runs.
                context.z0jdk().SetResponseContentType(z0ZzZzqzg.z0zdk);

                string strHTMLContent = context.z0jdk().ReadAllInputString();

                // A missing or empty body is reported as a failure with z0ZzZzjzg.z0psk and no
                // HTML.
                if (strHTMLContent == null || strHTMLContent.Length == 0)
                {
                    this.z0zfk(
                        context,
                        false,
                        z0ZzZzjzg.z0psk,
                        string.Empty,
                        string.Empty);
                    break;
                }

                string strControlID = null;
                string docParm = null;
                // Everything before the first z0ZzZzvkf.z0bdk marker becomes docParm, and the
                // content resumes four characters after the marker's position; a body without the
                // marker keeps docParm null.
                int xmlpos = strHTMLContent.IndexOf(z0ZzZzvkf.z0bdk);
                // Each flag is true only when its query value equals z0ZzZzlgf.z0xdk exactly, so a
                // missing value leaves the flag false.
                bool postbase64jsoncontent = context.z0jdk().RequestQueryString(z0ZzZzvzg.z0jqk) == z0ZzZzlgf.z0xdk;
                bool commitUserTrace = context.z0jdk().RequestQueryString(z0ZzZzrkf.z0qsk) == z0ZzZzlgf.z0xdk;

                if (xmlpos >= 0)
                {
                    docParm = strHTMLContent.Substring(0, xmlpos);
                    strHTMLContent = strHTMLContent.Substring(xmlpos + 4);
                }
                // Next, the text before z0ZzZzsff.z0edk is taken as the control ID. Because the
                // test is idpos > 0, a marker at index 0 is not split off, and strControlID stays
                // null.
                int idpos = strHTMLContent.IndexOf(z0ZzZzsff.z0edk);
                if (idpos > 0)
                {
                    strControlID = strHTMLContent.Substring(0, idpos);
                    strHTMLContent = strHTMLContent.Substring(idpos + 4);
                }
                // The content is checked again because the body may have held only the prefixes,
                // which leaves no document text.
                if (strHTMLContent == null || strHTMLContent.Length == 0)
                {
                    this.z0zfk(
                        context,
                        false,
                        z0ZzZzjzg.z0psk,
                        strHTML,
                        string.Empty);
                    break;
                }

                string pagename = context.z0jdk().RequestQueryString(CommandName);
                // A missing, empty or z0ZzZztkf.z0aak page name falls back to z0ZzZzhzg.z0wsk, and
                // the editable branch below compares against that value.
                if (pagename == null || pagename == z0ZzZztkf.z0aak || pagename.Length == 0)
                    pagename = z0ZzZzhzg.z0wsk;
                try
                {
                    z0ZzZzabk control = context.z0zfk(strControlID);
                    // If no control matches the ID, the request is reported as a failure with
                    // z0ZzZzjkf.z0wdk and empty HTML.
                    if (control == null)
                    {
                        blnCreateFlow = false;
                        message = z0ZzZzjkf.z0wdk;
                    }
                    else
                    {
                        // The control is prepared the same way in each rendering command here, and
                        // then a new document takes over its settings through z0ddk.
                        control.z0wsk = true;
                        control.z0odk().z0jdk(true);

                        RenraNia.Writer.Dom.XTextDocument zjDocument = new RenraNia.Writer.Dom.XTextDocument();
                        zjDocument.z0ddk(control.z0udk());
                        if (control.z0udk() != null)
                        {
                            zjDocument.z0ddk(control.z0udk());
                        }
                        zjDocument.Options.z0gdk().z0zfk(false);
                        // When the base64 flag is set the text is loaded with
                        // LoadFromBase64String, otherwise as a plain string; both calls pass the
                        // page name.
                        if (postbase64jsoncontent)
                        {
                            zjDocument.LoadFromBase64String(strHTMLContent, pagename);
                        }
                        else
                        {
                            zjDocument.LoadFromString(strHTMLContent, pagename);
                        }
                        // For example, with AutoFixFontSize9 set to 10, each content style whose
                        // z0qdk() returns 9 is changed to 10; with the setting at 9 the loop is
                        // skipped because nothing would change.
                        bool fixSmallFontsize = control.z0odk().AutoFixFontSize9 != 9;
                        if (fixSmallFontsize)
                        {
                            foreach (RenraNia.Writer.Dom.DocumentContentStyle de in zjDocument.ContentStyles.Styles)
                            {
                                if (de.z0qdk() == 9)
                                {
                                    de.z0ldk(control.z0odk().AutoFixFontSize9);
                                }
                            }
                        }
                        // The option that was switched off before loading is switched on only
                        // while the parameters are applied, and switched off again afterwards.
                        if (docParm != null && docParm.Length > 0)
                        {
                            zjDocument.Options.z0gdk().z0zfk(true);
                            // docParm is wrapped between two constant strings, so a run of
                            // parameter fragments parses as one document whose first node holds
                            // them as children.
                            string strParameterXml = z0ZzZzrxg.z0vdk + docParm + z0ZzZzrlf.z0psk;
                            XmlDocument xmlDoc = new XmlDocument();
                            // With XmlResolver set to null, LoadXml resolves no external resources
                            // such as referenced DTDs.
                            xmlDoc.XmlResolver = null;
                            try
                            {
                                xmlDoc.LoadXml(strParameterXml);
                            }
                            catch (System.Exception)
                            {
                                // Malformed parameter XML is swallowed here: the parameters and
                                // the data source write are skipped, but loading and rendering
                                // still go ahead.
                                xmlDoc = null;
                            }
                            if (xmlDoc != null)
                            {
                                // Each child node becomes one document parameter, keyed by its
                                // local name and given its full outer XML. Data is written from
                                // the data sources only after all parameters are set.
                                foreach (XmlNode node in xmlDoc.FirstChild.ChildNodes)
                                {
                                    zjDocument.SetDocumentParameterValueXml(node.LocalName, node.OuterXml);
                                }
                                zjDocument.WriteDataFromDataSourceToDocument();
                            }
                            zjDocument.Options.z0gdk().z0zfk(false);
                        }
                        if (commitUserTrace)
                        {
                            zjDocument.CommitUserTrace();
                        }
                        // The preview-only preparation runs before CheckPageRefreshed and before
                        // rendering, and only in PagePreviewHtml mode.
                        if (mode == WebWriterControlRenderMode.PagePreviewHtml)
                        {
                            zjDocument.z0qwk().z0zfk(true);
                            z0ZzZztmk.z0kdk(zjDocument, false, null);
                        }
                        zjDocument.CheckPageRefreshed();
                        RenraNia.Writer.Dom.XTextDocumentList docs = new RenraNia.Writer.Dom.XTextDocumentList(zjDocument);
                        if (mode == WebWriterControlRenderMode.NormalHtmlEditable)
                        {
                            control.z0odk().ContentRenderMode = WebWriterControlRenderMode.NormalHtmlEditable;
                            // The comparison ignores case. Only for the default page name, and
                            // only when the control's z0mdk() is true, is the posted text kept on
                            // z0vdk; by then any parameter and ID prefixes have been stripped from
                            // it.
                            if (string.Compare(pagename, z0ZzZzhzg.z0wsk, true) == 0 && control.z0odk().z0mdk())
                                control.z0vdk = strHTMLContent;
                            strHTML = control.z0kdk(docs);
                        }
                        else if (mode == WebWriterControlRenderMode.PagePreviewHtml)
                        {
                            // 渲染打印预览页面
                            control.z0odk().ContentRenderMode = WebWriterControlRenderMode.PagePreviewHtml;
                            strHTML = control.z0ldk(docs, false);
                        }
                        docs.Clear();
                        docs = null;
                        control.z0adk();
                        zjDocument.Dispose();
                        strHTMLContent = null;
                        // The flag is set even when the mode is neither of the two handled above,
                        // in which case strHTML stays empty.
                        blnCreateFlow = true;
                    }
                }
                catch (System.Exception ext)
                {
                    blnCreateFlow = false;
                    // Any exception during control lookup, loading or rendering is turned into a
                    // message by z0zfk and reported with the flag false.
                    message = this.z0zfk(ext);
                }
                this.z0zfk(context, blnCreateFlow, message, strHTML , string.Empty );
                break;
            }
            return;
        }
    }
}
