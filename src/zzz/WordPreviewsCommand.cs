/*
 * Renders a batch of documents to preview HTML and returns them as a JSON array. The posted
 * parameters hold the record as text, which is parsed a second time to get a format, a content
 * type and a list of contents. A single document object is reused: each non-empty content is
 * loaded into it in turn, empty fields are hidden, and the render is stored at the content's
 * index. A missing record gives a fixed error text. Exceptions clear the result, and every path
 * ends with one reply through the base helper.
 */
using zzz;
using RenraNia.Writer;
using RenraNia.Writer.Controls.Web;
using RenraNia.Design;
using RenraNia.Common;
using RenraNia.Drawing;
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
    internal class WordPreviewsCommand : WebServerCommand
    {
        public override void z0km(z0ZzZzyhj args)
        {
            string input = args.z0jdk().ReadAllInputString();
            input = HttpUtility.UrlDecode(input);
            z0ZzZzuwk parameters = (z0ZzZzuwk)z0ZzZzodk.z0jdk(input);
            string recordText;
            if (parameters != null && parameters[z0ZzZznlf.z0sdk] != null)
            {
                // Unlike WordPreviewCommand, the record arrives as text here and is parsed
                // separately below.
                recordText = parameters[z0ZzZznlf.z0sdk].ToString();
            }
            else
            {
                recordText = string.Empty;
            }
            string controlId;
            if (parameters == null || parameters[z0ZzZzugf.z0hdk] == null)
            {
                controlId = string.Empty;
            }
            else
            {
                controlId = parameters[z0ZzZzugf.z0hdk].ToString();
            }
            bool success = false;
            string error = string.Empty;
            string result = string.Empty;
            string[] htmls = null;
            // The list is created before any parsing so the cleanup loop always has one; during
            // rendering it is reused as a one-item list.
            XTextDocumentList documents = new XTextDocumentList();
            if (recordText != null && recordText.Length > 0)
            {
                z0ZzZzuwk record = (z0ZzZzuwk)z0ZzZzodk.z0jdk(recordText);
                string format = record[z0ZzZzukf.z0ysk] != null ? record[z0ZzZzukf.z0ysk].ToString().ToLower() : null;
                // The content type comes from a different key constant than the one
                // WordPreviewCommand reads.
                string contentType = record[z0ZzZzwlf.z0msk] != null ? record[z0ZzZzwlf.z0msk].ToString().ToLower() : null;
                if (string.IsNullOrEmpty(format))
                {
                    format = z0ZzZzhzg.z0wsk;
                }
                z0ZzZzewk contents = (z0ZzZzewk)record[z0ZzZzpgf.z0tdk];
                // With no contents, nothing is rendered and the reply has an empty result, no
                // error and success false.
                if (contents != null && contents.z0zfk() > 0)
                {
                    // The array has one slot per content, and the slot of any skipped empty
                    // content stays null, so positions match the input list: contents [a, "", b]
                    // leave index 1 null between the renders of a and b.
                    htmls = new string[contents.z0zfk()];
                    try
                    {
                        z0ZzZzabk writer = args.z0zfk(controlId);
                        if (writer != null)
                        {
                            writer.z0wsk = true;
                            writer.z0odk().z0jdk(true);
                            writer.z0odk().ContentRenderMode = WebWriterControlRenderMode.PagePreviewHtml;
                            writer.z0odk().z0gdk(true);
                            // This batch path sets one more writer flag, z0hdk, than the
                            // single-document commands do.
                            writer.z0odk().z0hdk(true);
                            // One document is created for the whole batch, and each content is
                            // loaded into it in turn.
                            XTextDocument document = new XTextDocument();
                            document.z0qdk(format);
                            if (writer.z0udk() != null)
                            {
                                document.z0ddk(writer.z0udk());
                            }
                            DocumentOptions options = document.Options;
                            // The option is set once, before the loop, and holds for every content
                            // in the batch.
                            options.z0gdk().z0zfk(false);
                            for (int index = 0; index < contents.z0zfk(); index++)
                            {
                                string content = contents[index].ToString();
                                if (string.IsNullOrEmpty(content))
                                {
                                    continue;
                                }
                                if (contentType == z0ZzZzlgf.z0xdk)
                                {
                                    document.LoadFromBase64String(content, format);
                                }
                                else
                                {
                                    document.LoadFromString(content, format);
                                }
                                // The hide check runs after each load, because each load brings in
                                // a new set of fields; it reads the document's Options, as
                                // DocumentCommand does.
                                if (!(options.z0fdk().z0hdk() || options.z0fdk().z0gdk()))
                                {
                                    XTextElementList elements = document.GetElementsByType(typeof(XTextInputFieldElement));
                                    DCList<XTextElement>.z0rkj enumerator = elements.z0vsk();
                                    try
                                    {
                                        while (enumerator.MoveNext())
                                        {
                                            XTextInputFieldElement field = (XTextInputFieldElement)enumerator.Current;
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
                                z0ZzZztmk.z0kdk(document, false, null);
                                document.CheckPageRefreshed();
                                // The list is cleared and refilled with the same document, so each
                                // render sees exactly one document.
                                documents.Clear();
                                documents.Add(document);
                                // The html for the content at this index goes into the same index
                                // of the array.
                                htmls[index] = writer.z0ldk(documents, false);
                            }
                            // Because htmls was sized from a positive count, this holds whenever
                            // the loop finishes, even when every content was empty.
                            if (htmls != null && htmls.Length != 0)
                            {
                                success = true;
                                // The array, null slots included, is serialized to JSON as the
                                // reply text.
                                result = DCJsonHelper.ToJsonString(htmls, true);
                            }
                            document.Dispose();
                            // This loop disposes whatever the list still holds, which is the same
                            // shared document when at least one content was rendered.
                            for (int index = 0; index < documents.Count; index++)
                            {
                                documents[index].Dispose();
                            }
                            writer.z0adk();
                        }
                    }
                    catch (Exception ex)
                    {
                        // On failure, any partially filled array is discarded, and the result is
                        // reset to an empty string.
                        error = base.z0zfk(ex);
                        success = false;
                        result = string.Empty;
                    }
                }
            }
            else
            {
                // A missing or empty record entry is the only case in this file that gets error
                // text without an exception.
                error = z0ZzZzqkf.z0idk;
                success = false;
                result = string.Empty;
            }
            // Every path ends here, with the JSON text or an empty string, the error text and the
            // success flag.
            base.z0zfk(args.z0jdk(), result, error, success, true);
        }
        public WordPreviewsCommand()
        {
        }
        public override string z0zp()
        {
            return z0ZzZzkgf.z0zsk;
        }
        public override bool z0cp(z0ZzZzyhj args)
        {
            return this.z0zfk(args.z0jdk(), this.z0zp());
        }
    }
}
