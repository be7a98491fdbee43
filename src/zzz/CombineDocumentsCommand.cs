/*
 * Combines several documents into one rendered text and sends it back. When the context already
 * holds loaded documents, they are rendered straight away, written as UTF-8 and then disposed.
 * Otherwise the request body is URL-decoded and parsed into a tree. From that tree one document is
 * built per item, each with the posted options, an optional watermark and engine processing. The
 * shared combiner then renders the whole list. Every outcome of that second path, text or error
 * message, leaves through the single reporting call at the end.
 */
namespace zzz
{
    using RenraNia.Drawing;
    using RenraNia.Printing;
    using RenraNia.Writer.Controls;
    using RenraNia.Writer.Controls.Web;
    using RenraNia.Writer.Dom;
    using System;
    using System.Text;
    using System.Web;

    internal class CombineDocumentsCommand : WebServerCommand
    {
        public CombineDocumentsCommand()
        {
        }

        public override void z0km(z0ZzZzyhj context)
        {
            // The preloaded path needs a non-empty list. Default web options go in first and the
            // first document's options after them, so where both set a value the document's wins.
            if ((context != null) && (context.z0zfk() != null) && (context.z0zfk().Count > 0))
            {
                z0ZzZzabk writer = new z0ZzZzabk();
                writer.z0ldk(new WebWriterControlOptions());
                writer.z0ldk(context.z0zfk()[0].Options);
                context.z0jdk().SetResponseContentEncoding(Encoding.UTF8);
                context.z0jdk().ResponseWrite(writer.z0ldk(context.z0zfk(), false));
                // Disposal waits until the rendered text has been produced and written, since
                // rendering reads these documents.
                foreach (XTextDocument loadedDocument in context.z0zfk())
                {
                    loadedDocument.Dispose();
                }
                return;
            }
            string input = context.z0jdk().ReadAllInputString();
            // The body is URL-decoded before parsing, so a percent-escaped payload parses as
            // ordinary text.
            input = HttpUtility.UrlDecode(input);
            z0ZzZzuwk root = (z0ZzZzuwk)z0ZzZzodk.z0jdk(input);
            z0ZzZzuwk data = null;
            if ((root != null) && (root[z0ZzZznlf.z0sdk] != null))
            {
                data = root[z0ZzZznlf.z0sdk] as z0ZzZzuwk;
            }
            // A missing options entry gives an empty string. The same string is passed both to
            // LoadHexString and, later, to context.z0zfk to obtain the combiner.
            string optionsString = ((root != null) && (root[z0ZzZzugf.z0hdk] != null)) ? root[z0ZzZzugf.z0hdk].ToString() : string.Empty;
            WebWriterControlOptions options = new WebWriterControlOptions();
            options.LoadHexString(optionsString, context.z0jdk());
            string resultText = string.Empty;
            // These defaults mean failure with empty text unless every step below completes.
            bool succeed = false;
            string message = string.Empty;
            if (data == null)
            {
                succeed = false;
                message = z0ZzZznlf.z0cak;
            }
            else
            {
                z0ZzZzewk documentItems = (z0ZzZzewk)data[z0ZzZzkkf.z0tsk];
                WatermarkInfo watermark = null;
                // A watermark is read only when the entry is a tree node. An entry of any other
                // type is ignored and no watermark is applied.
                if ((data[z0ZzZzwgf.z0tsk] != null) && (data[z0ZzZzwgf.z0tsk] is z0ZzZzuwk))
                {
                    z0ZzZzuwk watermarkData = data[z0ZzZzwgf.z0tsk] as z0ZzZzuwk;
                    watermark = z0ZzZztmk.z0kdk(watermarkData);
                }
                // Base64 decoding is used only when the flag's text equals the z0ZzZzlgf.z0xdk
                // marker exactly. Any other value, or no flag, means every part is loaded as plain
                // text.
                bool isBase64 = (data[z0ZzZzdzg.z0tak] != null) && (data[z0ZzZzdzg.z0tak].ToString() == z0ZzZzlgf.z0xdk);
                // A missing or empty item list fails here, before any combiner is requested.
                if ((documentItems == null) || (documentItems.z0zfk() == 0))
                {
                    succeed = false;
                    message = z0ZzZzmjf.z0kdk;
                }
                else
                {
                    try
                    {
                        z0ZzZzabk combiner = context.z0zfk(optionsString);
                        if (combiner == null)
                        {
                            succeed = false;
                            message = z0ZzZzvlf.z0jak;
                        }
                        else
                        {
                            XTextDocumentList documents = new XTextDocumentList();
                            combiner.z0ldk(options);
                            // Combiner settings are applied once, before the loop, and
                            // HeightCompress is turned off for the whole run.
                            combiner.z0odk().z0hdk(true);
                            combiner.z0odk().HeightCompress = false;
                            for (int itemIndex = 0; itemIndex < documentItems.z0zfk(); itemIndex++)
                            {
                                z0ZzZzewk parts = documentItems[itemIndex] as z0ZzZzewk;
                                // Items that are not lists, or are empty, are skipped, so the
                                // rendered list can hold fewer documents than there were items.
                                if ((parts == null) || (parts.z0zfk() == 0))
                                {
                                    continue;
                                }
                                XTextDocument document = new XTextDocument();
                                if (parts.z0zfk() == 1)
                                {
                                    string content = parts[0].ToString();
                                    if (isBase64)
                                    {
                                        document.LoadFromBase64String(content, z0ZzZzhzg.z0wsk);
                                    }
                                    else
                                    {
                                        document.LoadFromString(content, z0ZzZzhzg.z0wsk);
                                    }
                                }
                                else
                                {
                                    for (int partIndex = 0; partIndex < parts.z0zfk(); partIndex++)
                                    {
                                        string partContent = parts[partIndex].ToString();
                                        // With several parts, the first part is loaded twice.
                                        // First it fills the host document and its body is
                                        // emptied; then it is loaded again as the first
                                        // sub-document. Example: parts A, B, C give a host loaded
                                        // from A whose body holds sub-documents A, B, C in that
                                        // order.
                                        if (partIndex == 0)
                                        {
                                            if (isBase64)
                                            {
                                                document.LoadFromBase64String(partContent, z0ZzZzhzg.z0wsk);
                                            }
                                            else
                                            {
                                                document.LoadFromString(partContent, z0ZzZzhzg.z0wsk);
                                            }
                                            document.z0vqk().Elements.Clear();
                                        }
                                        XTextSubDocumentElement subDocument = new XTextSubDocumentElement();
                                        // The sub-document is attached to its host before its
                                        // content is loaded.
                                        subDocument.OwnerDocument = document;
                                        if (isBase64)
                                        {
                                            subDocument.LoadDocumentFromBase64String(partContent, z0ZzZzhzg.z0wsk);
                                        }
                                        else
                                        {
                                            subDocument.LoadDocumentFromString(partContent, z0ZzZzhzg.z0wsk);
                                        }
                                        document.z0vqk().Elements.Add(subDocument);
                                    }
                                }
                                // Options are applied only after the content is in place, for both
                                // the single-part and multi-part cases.
                                document.z0ddk(options.z0wdk());
                                if (watermark != null)
                                {
                                    // Page settings are created when absent so the watermark has a
                                    // holder. The same watermark object is given to every
                                    // document.
                                    if (document.PageSettings == null)
                                    {
                                        document.PageSettings = new XPageSettings();
                                    }
                                    document.PageSettings.z0zfk(watermark);
                                }
                                // Engine processing and the view refresh both run before the
                                // document joins the list, so the combiner receives finished
                                // documents.
                                RenraNia.Writer.Controls.WebWriterControlEngine.z0zfk(document, options, true);
                                document.RefreshInnerView(false);
                                documents.Add(document);
                            }
                            // All documents are rendered into one string and then disposed.
                            // Success is set only after that, so a throw during rendering reports
                            // the exception message.
                            resultText = combiner.z0ldk(documents, false);
                            for (int index = 0; index < documents.Count; index++)
                            {
                                documents[index].Dispose();
                            }
                            succeed = true;
                            combiner.z0adk();
                        }
                    }
                    catch (Exception exception)
                    {
                        message = this.z0zfk(exception);
                        succeed = false;
                    }
                }
            }
            // Both the success and the failure outcome of the body path are reported through this
            // one call.
            this.z0zfk(context.z0jdk(), resultText, message, succeed, true);
        }

        public override string z0zp()
        {
            return z0ZzZzpff.z0rdk;
        }

        public override bool z0cp(z0ZzZzyhj context)
        {
            return base.z0zfk(context.z0jdk(), this.z0zp());
        }
    }
}
