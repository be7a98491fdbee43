/*
 * Renders menu option HTML from posted data. The URL-encoded body is decoded and parsed by
 * z0ZzZzodk.z0jdk into a z0ZzZzuwk, whose entries give the text to load and the control ID. A
 * fresh document is loaded from that text, its value expressions are run and its pages are
 * refreshed. The control's z0adk(doc) then produces the HTML, which gets a prefix and is reported
 * with a flag and an error message. The loop runs once and stops with no report when the base
 * z0zfk(context) check is true.
 */
using System;
using System.Web;

using RenraNia.Drawing;
using RenraNia.Writer.Dom;
using RenraNia.Writer;
using RenraNia.Writer.Data;

namespace zzz
{
    internal class z0ZzZzhjj : RenraNia.Writer.Controls.Web.WebServerCommand
    {
        /// <summary>
        /// 子类覆盖此方法以实现相应功能
        /// </summary>
        /// <param name="context">外部参数</param>
        public override void z0km(z0ZzZzyhj context)
        {
            while (true)
            {
                if (this.z0zfk(context))
                {
                    break;
                }
                // The content type here comes from z0ZzZzghf.z0vdk rather than the z0ZzZzqzg.z0zdk
                // used by the other rendering commands.
                context.z0jdk().SetResponseContentType(z0ZzZzghf.z0vdk);
                string strDocumentFileName = context.z0jdk().RequestQueryString(CommandName);
                string strXmlContent = context.z0jdk().ReadAllInputString() ;
                // HttpUtility.UrlDecode also turns each plus sign into a space before the text is
                // parsed.
                strXmlContent = System.Web.HttpUtility.UrlDecode(strXmlContent) ;
                z0ZzZzuwk xmldata = (z0ZzZzuwk)z0ZzZzodk.z0jdk(strXmlContent);
                // A null parse result or a missing entry gives an empty string; for this entry,
                // that leads to the z0ZzZzqkf.z0idk error below.
                string strRepeatName = (xmldata == null || xmldata[z0ZzZzthf.z0tdk] == null) ? string.Empty : xmldata[z0ZzZzthf.z0tdk].ToString();
                string strControlID = (xmldata == null || xmldata[z0ZzZzugf.z0hdk] == null) ? string.Empty : xmldata[z0ZzZzugf.z0hdk].ToString();
                string strMenuHTML = string.Empty;
                bool blnRendered = false;
                string errormsg = string.Empty;
                if (strRepeatName != null && strRepeatName.Length > 0)
                {
                    try
                    {
                        z0ZzZzabk control = context.z0zfk(strControlID);
                        // If no control matches, the report carries false with an empty error
                        // message and empty HTML.
                        if (control != null)
                        {
                            control.z0wsk = true;
                            control.z0odk().z0jdk(true);
                            XTextDocument doc = new XTextDocument();
                            doc.z0ddk(control.z0udk());
                            doc.Options.z0gdk().z0zfk(false);
                            // The entry's own value is loaded as document text with no page name,
                            // and value expressions are evaluated before the pages are refreshed.
                            doc.LoadFromString(strRepeatName, null);
                            doc.ExecuteAllValueExpression();
                            doc.CheckPageRefreshed();
                            if (control.z0udk() != null)
                            {
                                doc.z0ddk(control.z0udk());
                            }
                            // The control receives z0ZzZzlhf.z0ndk followed by the current tick
                            // count; for example, a count of 123456 appends "123456".
                            // Environment.TickCount can turn negative after it wraps.
                            control.z0ldk(z0ZzZzlhf.z0ndk + System.Environment.TickCount.ToString()) ;

                            // 渲染菜单选项HTML。
                            strMenuHTML = control.z0adk(doc);
                            // The final HTML is z0ZzZzzlf.z0wsk, then the control's z0ydk(), then
                            // z0ZzZzixg.z0ddk, and finally the rendered menu HTML.
                            strMenuHTML = z0ZzZzzlf.z0wsk + control.z0ydk() + z0ZzZzixg.z0ddk + strMenuHTML;
                            blnRendered = true;

                            doc.Dispose();
                            control.z0adk();
                        }
                    }
                    catch (System.Exception ext )
                    {
                        errormsg = this.z0zfk( ext ) ;
                        blnRendered = false;
                    }
                }
                else
                {
                    // An empty entry is reported as this fixed message without looking up a
                    // control.
                    errormsg = z0ZzZzqkf.z0idk;
                    blnRendered = false;
                }

                // Every branch reaches this single report, which passes the HTTP wrapper from
                // z0jdk() together with a trailing true.
                this.z0zfk(context.z0jdk(), strMenuHTML, errormsg, blnRendered, true);
                break;
            }
        }
        private static readonly string CommandName = z0ZzZzekf.z0ddk;

        public override string z0zp()
        {
            return CommandName ;
        }

        /// <summary>
        /// 是否可以执行指定请求
        /// </summary>
        /// <param name="context">请求对象</param>
        /// <returns>是否可以执行</returns>
        public override bool z0cp(z0ZzZzyhj context)
        {
            return this.z0zfk(context.z0jdk(), CommandName);
        }

        public z0ZzZzhjj()
        {
        }
    }
}
