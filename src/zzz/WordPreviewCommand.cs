/*
 * Renders one document to preview HTML from a record nested in the posted parameters. The record
 * supplies the content, the format, a content type, and a parameter name with its XML value. A new
 * document takes the writer's settings and the format, then loads the content either as base64 or
 * as text. Parameter values are applied and data from the data source is written before empty
 * input fields are hidden. The result is always rendered through the document-list path, and the
 * reply goes through the base helper.
 */
using zzz;
using RenraNia.Writer.Controls.Web;
using RenraNia.Design;
using RenraNia.Common;
using RenraNia.Drawing;
using System.Xml.Serialization;
using RenraNia.Data;
using RenraNia.Security;
using RenraNia.Writer.UIModel;
using RenraNia.Otf;
using RenraNia.Writer.Data;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using System;
using System.Security.Cryptography;
using System.Web;
namespace zzz
{
    internal class WordPreviewCommand : WebServerCommand
    {
        public override void z0km(z0ZzZzyhj args)
        {
            string input = args.z0jdk().ReadAllInputString();
            input = HttpUtility.UrlDecode(input);
            z0ZzZzuwk parameters = (z0ZzZzuwk)z0ZzZzodk.z0jdk(input);
            z0ZzZzuwk record = null;
            if (parameters != null && parameters[z0ZzZznlf.z0sdk] != null)
            {
                // The `as` cast leaves record null when the entry is not a parameter object, and a
                // null record skips all work.
                record = parameters[z0ZzZznlf.z0sdk] as z0ZzZzuwk;
            }
            string controlId = (parameters != null && parameters[z0ZzZzugf.z0hdk] != null) ? parameters[z0ZzZzugf.z0hdk].ToString() : string.Empty;
            string html = string.Empty;
            bool success = false;
            string error = string.Empty;
            // Without a record, the reply carries empty html, no error and success false.
            if (record != null)
            {
                // Each record entry read here becomes null when it is missing, and null content
                // skips the render.
                string content = record[z0ZzZzoff.z0usk] != null ? record[z0ZzZzoff.z0usk].ToString() : null;
                string parameterName;
                if (record[z0ZzZzezg.z0xak] != null)
                {
                    parameterName = record[z0ZzZzezg.z0xak].ToString();
                }
                else
                {
                    parameterName = null;
                }
                string parameterValueXml;
                if (record[z0ZzZzrhf.z0mdk] != null)
                {
                    parameterValueXml = record[z0ZzZzrhf.z0mdk].ToString();
                }
                else
                {
                    parameterValueXml = null;
                }
                // Format and content type are lower-cased, so the comparisons below ignore case; a
                // missing or empty format falls back to the same default constant that
                // DocumentCommand uses.
                string format = record[z0ZzZzukf.z0ysk] != null ? record[z0ZzZzukf.z0ysk].ToString().ToLower() : null;
                string contentType = record[z0ZzZzlkf.z0lqk] != null ? record[z0ZzZzlkf.z0lqk].ToString().ToLower() : null;
                if (string.IsNullOrEmpty(format))
                {
                    format = z0ZzZzhzg.z0wsk;
                }
                if (content != null && content.Length > 0)
                {
                    try
                    {
                        // If no writer matches the control id, nothing is rendered and the reply
                        // is empty and unsuccessful.
                        z0ZzZzabk writer = args.z0zfk(controlId);
                        if (writer != null)
                        {
                            writer.z0wsk = true;
                            writer.z0odk().z0jdk(true);
                            writer.z0odk().ContentRenderMode = WebWriterControlRenderMode.PagePreviewHtml;
                            writer.z0odk().z0gdk(true);
                            XTextDocument document = new XTextDocument();
                            if (writer.z0udk() != null)
                            {
                                document.z0ddk(writer.z0udk());
                            }
                            // Here the format is set on the document before loading, whereas
                            // DocumentCommand sets it after its base64 load.
                            document.z0qdk(format);
                            // Only an exact match with this constant selects base64 decoding; any
                            // other content type, or none, loads the content as plain text in the
                            // given format.
                            if (contentType == z0ZzZzlgf.z0xdk)
                            {
                                document.LoadFromBase64String(content, format);
                            }
                            else
                            {
                                document.LoadFromString(content, format);
                            }
                            // The parameter name and XML, either of which may be null, are applied
                            // before the data-source write that follows.
                            document.SetDocumentParameterValueXml(parameterName, parameterValueXml);
                            document.WriteDataFromDataSourceToDocument();
                            // This check reads ViewOptions rather than Options and runs after the
                            // data write, so a field that received data has child elements and
                            // stays visible.
                            if (!(document.ViewOptions.z0hdk() || document.ViewOptions.z0gdk()))
                            {
                                XTextElementList elements = document.GetElementsByType(typeof(XTextInputFieldElement));
                                DCList<XTextElement>.z0rkj enumerator = elements.z0vsk();
                                try
                                {
                                    while (enumerator.MoveNext())
                                    {
                                        XTextInputFieldElement field = (XTextInputFieldElement)enumerator.Current;
                                        // The same emptiness rule as DocumentCommand applies: no
                                        // child elements and a SpecifyWidth of exactly zero.
                                        if (field.Elements.z0isk() == 0 && field.SpecifyWidth == 0f)
                                        {
                                            field.Visible = false;
                                        }
                                    }
                                }
                                finally
                                {
                                    enumerator.Dispose();
                                }
                            }
                            document.z0qwk().z0zfk(3);
                            document.z0qwk().z0zfk(true);
                            args.z0ldk().z0zfk(document);
                            // The call that DocumentCommand makes only for its refresh command
                            // runs here every time, and the html always comes from the list-based
                            // render.
                            z0ZzZztmk.z0kdk(document, false, null);
                            document.CheckPageRefreshed();
                            html = writer.z0ldk(new XTextDocumentList(document), false);
                            success = true;
                            writer.z0adk();
                            document.Dispose();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception becomes error text through the base helper, so the caller
                        // gets a reply with success false instead of an unhandled failure.
                        error = base.z0zfk(ex);
                        success = false;
                    }
                }
            }
            // The reply is written on every path, including the empty ones where no record or no
            // content was given.
            base.z0zfk(args.z0jdk(), html, error, success, true);
        }
        public WordPreviewCommand()
        {
        }
        public override string z0zp()
        {
            return z0ZzZzyhf.z0xdk;
        }
        public override bool z0cp(z0ZzZzyhj args)
        {
            return this.z0zfk(args.z0jdk(), this.z0zp());
        }
    }
}
