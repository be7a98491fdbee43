/*
 * Handles a posted request that carries a base64-encoded document and a control id, and renders
 * that document to preview HTML through the writer found for that id. The command text comes from
 * the query string, and the body is parsed into a parameter object. A fresh XTextDocument is
 * loaded with the writer's settings and the content. Empty input fields are hidden when both
 * option flags are off. One command value renders through the document-list path, and a second
 * value renders through a page path with a prefix. The outcome is then passed to the base reply
 * helper as html, error text and success flag.
 */
using zzz;
using RenraNia.Writer;
using RenraNia.Writer.Controls.Web;
using RenraNia.Writer.Commands;
using RenraNia.Design;
using RenraNia.Common;
using RenraNia.Drawing;
using System.Xml.Serialization;
using RenraNia.Data;
using RenraNia.Security;
using RenraNia.Printing;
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
    internal class DocumentCommand : WebServerCommand
    {
        public override void z0km(z0ZzZzyhj args)
        {
            // When the base check on the request returns true, the method returns at once, before
            // it sets a content type or writes any reply.
            if (base.z0zfk(args))
            {
                return;
            }
            args.z0jdk().SetResponseContentType(z0ZzZzghf.z0vdk);
            // The query-string key is the name returned by z0zp, which is also the name z0cp
            // matches this command against.
            string command = args.z0jdk().RequestQueryString(this.z0zp());
            string input = args.z0jdk().ReadAllInputString();
            // The body is URL-decoded before parsing, so the parser sees the plain text of the
            // posted parameters.
            input = HttpUtility.UrlDecode(input);
            z0ZzZzuwk parameters = (z0ZzZzuwk)z0ZzZzodk.z0jdk(input);
            // A null parameter object or a missing key gives an empty string, not null, so only
            // the length checks below decide whether any work is done.
            string content = (parameters != null && parameters[z0ZzZzthf.z0tdk] != null) ? parameters[z0ZzZzthf.z0tdk].ToString() : string.Empty;
            string controlId = (parameters != null && parameters[z0ZzZzugf.z0hdk] != null) ? parameters[z0ZzZzugf.z0hdk].ToString() : string.Empty;
            string html = string.Empty;
            bool success = false;
            string error = string.Empty;
            // With an empty command or content, nothing is loaded and the reply carries empty
            // html, no error and success false.
            if (command != null && command.Length > 0 && content != null && content.Length > 0)
            {
                try
                {
                    // If no writer is found for the control id, the block does nothing and the
                    // same empty, unsuccessful reply is sent.
                    z0ZzZzabk writer = args.z0zfk(controlId);
                    if (writer != null)
                    {
                        writer.z0wsk = true;
                        writer.z0odk().z0jdk(true);
                        writer.z0odk().ContentRenderMode = WebWriterControlRenderMode.PagePreviewHtml;
                        writer.z0odk().z0gdk(true);
                        // A new document is built for each request, and any settings the writer
                        // holds are applied before the content is loaded.
                        XTextDocument document = new XTextDocument();
                        if (writer.z0udk() != null)
                        {
                            document.z0ddk(writer.z0udk());
                        }
                        document.LoadFromBase64String(content, z0ZzZzhzg.z0wsk);
                        document.z0qdk(z0ZzZzhzg.z0wsk);
                        DocumentOptions options = document.Options;
                        options.z0gdk().z0zfk(false);
                        // Empty fields are hidden only when both option flags are false; if either
                        // one is true, every input field stays visible.
                        bool hideEmptyFields = !options.z0fdk().z0hdk() && !options.z0fdk().z0gdk();
                        if (hideEmptyFields)
                        {
                            XTextElementList elements = document.GetElementsByType(typeof(XTextInputFieldElement));
                            DCList<XTextElement>.z0rkj enumerator = elements.z0vsk();
                            try
                            {
                                while (enumerator.MoveNext())
                                {
                                    XTextInputFieldElement field = (XTextInputFieldElement)enumerator.Current;
                                    // A field counts as empty when it has no child elements and
                                    // its SpecifyWidth is exactly zero, so a field with a set
                                    // width stays visible even with no content.
                                    if (field.Elements.z0isk() == 0 && field.SpecifyWidth == 0f)
                                    {
                                        field.Visible = false;
                                    }
                                }
                            }
                            finally
                            {
                                // Disposing in finally releases the enumerator even when the loop
                                // throws.
                                enumerator.Dispose();
                            }
                        }
                        document.z0qwk().z0zfk(true);
                        document.z0qwk().z0zfk(3);
                        args.z0ldk().z0zfk(document);
                        // The command is lower-cased before each comparison, so a mixed-case
                        // command matches the same constants.
                        if (command.ToLower() == z0ZzZzjjf.z0vsk)
                        {
                            z0ZzZztmk.z0kdk(document, false, null);
                        }
                        document.CheckPageRefreshed();
                        bool refresh = command.ToLower() == z0ZzZzjjf.z0vsk;
                        if (refresh)
                        {
                            // The refresh path wraps the single document in a one-item list for
                            // the list-based render.
                            html = writer.z0ldk(new XTextDocumentList(document), false);
                        }
                        else if (command.ToLower() == z0ZzZzklf.z0zsk)
                        {
                            // The other path passes a constant plus Environment.TickCount to the
                            // writer, which gives a value that differs between calls, then
                            // prefixes the html with two constants around the writer's z0ydk
                            // result.
                            writer.z0ldk(z0ZzZzlhf.z0ndk + Environment.TickCount.ToString());
                            html = writer.z0adk(document);
                            html = string.Concat(z0ZzZzzlf.z0wsk, writer.z0ydk(), z0ZzZzixg.z0ddk, html);
                        }
                        // A command that matches neither constant still reaches this line, with
                        // success true and empty html.
                        success = true;
                        writer.z0adk();
                        document.Dispose();
                    }
                }
                catch (Exception ex)
                {
                    // Any exception becomes error text through the base helper and is reported
                    // with success false instead of propagating.
                    error = base.z0zfk(ex);
                    success = false;
                }
            }
            // A reply is written here in every case that passes the opening check: success,
            // failure, or skipped work.
            base.z0zfk(args.z0jdk(), html, error, success, true);
        }
        public DocumentCommand()
        {
        }
        public override string z0zp()
        {
            return z0ZzZzelf.z0tdk;
        }
        public override bool z0cp(z0ZzZzyhj args)
        {
            return this.z0zfk(args.z0jdk(), this.z0zp());
        }
    }
}
