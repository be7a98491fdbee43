/*
 * Handles one web server command whose sub-command comes from a query-string value. It can merge
 * an old and a new document version, render or convert a posted set of documents, export one
 * posted document in a requested format, or make an uploaded bitmap transparent; text matching no
 * sub-command is read as a packet. Document branches read the raw request body and pass it through
 * z0ZzZzwbj.z0jdk before UTF-8 decoding. They build XTextDocument instances and answer through the
 * object returned by context.z0jdk(). Each branch returns once it has answered, so at most one
 * runs per request, and the merge and export branches dispose the documents they create.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Drawing;
using System.Web;

using RenraNia.Writer;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Security;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Controls.Web;

namespace zzz
{


    /// <summary>
    /// Command keyed by z0ZzZzfff.z0rdk, the same key z0zp returns. z0cp accepts a request when
    /// z0zfk reports true for that key or for z0ZzZzogf.z0zsk.
    /// </summary>
    internal class z0ZzZzjvk : WebServerCommand
    {
        public override bool z0cp(z0ZzZzyhj context)
        {
            return z0zfk(context.z0jdk(), z0ZzZzfff.z0rdk)
                || z0zfk(context.z0jdk(), z0ZzZzogf.z0zsk);
        }
        public override bool z0xp()
        {
            return true;
        }
        public override bool z0hm()
        {
            return true;
        }
        public override string z0zp()
        {
            return z0ZzZzfff.z0rdk;
        }

        private static readonly Dictionary<string, DateTime> lastAccessTimes = new Dictionary<string, DateTime>();
        private static readonly Dictionary<string, byte[]> cachedContents = new Dictionary<string, byte[]>();

        /// <summary>
        /// Compares the sub-command text with each constant in turn, and the first match handles
        /// the request. When nothing matches, the same text is decoded as a packet at the end, so
        /// the order of these checks decides which meaning a value gets.
        /// </summary>
        public override void z0km(z0ZzZzyhj context)
        {
            string command = context.z0jdk().RequestQueryString(z0ZzZzfff.z0rdk);

            // 合并新旧两个版本的文档
            if (command == z0ZzZzfhf.z0bsk)
            {
                // HTML output is chosen only when the query value equals z0ZzZzlgf.z0xdk exactly.
                // Any other or missing value returns the merged document as text in format
                // z0ZzZzhzg.z0wsk.
                bool outputHtml = context.z0jdk().RequestQueryString(z0ZzZzldf.z0jsk) == z0ZzZzlgf.z0xdk;
                byte[] content = context.z0jdk().LoadRequestInputBinary();
                // A missing or zero-length body ends the request with a fixed message before any
                // decoding, so the later steps can assume bytes exist.
                bool isEmptyRequest = content == null || content.Length == 0;
                if (isEmptyRequest)
                {
                    context.z0jdk().ResponseWrite(z0ZzZzzgf.z0sdk);
                    return;
                }
                // Every document branch applies this transform to the body before decoding it as
                // UTF-8, so a client must send bodies in the matching form.
                content = z0ZzZzwbj.z0jdk(content);
                string requestText = System.Text.Encoding.UTF8.GetString(content);

                // A null result means the JSON gave no usable merge arguments. It gets its own
                // message, distinct from the empty-body one.
                MergeDocumentFileArgs mergeInfo = WebWriterJsonSerializer.z0kdk(requestText);
                if (mergeInfo == null)
                {
                    context.z0jdk().ResponseWrite(z0ZzZzldf.z0adk);
                    return;
                }
                RenraNia.Writer.Dom.XTextDocument oldDocument = new RenraNia.Writer.Dom.XTextDocument();
                RenraNia.Writer.Dom.XTextDocument newDocument = new RenraNia.Writer.Dom.XTextDocument();

                // One value picks whether both file contents are Base64 or plain text. Both
                // documents are always loaded the same way, so sending one version in each form
                // makes a load fail.
                bool isBase64 = mergeInfo.z0zfk() == z0ZzZzwlf.z0msk;
                try
                {
                    if (isBase64)
                    {
                        oldDocument.LoadFromBase64String(mergeInfo.OldFileContent, z0ZzZzhzg.z0wsk);
                        newDocument.LoadFromBase64String(mergeInfo.NewFileContent, z0ZzZzhzg.z0wsk);
                    }
                    else
                    {
                        oldDocument.LoadFromString(mergeInfo.OldFileContent, z0ZzZzhzg.z0wsk);
                        newDocument.LoadFromString(mergeInfo.NewFileContent, z0ZzZzhzg.z0wsk);
                    }
                }
                catch
                {
                    // A load failure of either document writes a fixed message and disposes both
                    // documents, including one that had already loaded.
                    context.z0jdk().ResponseWrite(z0ZzZzylf.z0bdk);
                    oldDocument.Dispose();
                    newDocument.Dispose();
                    return;
                }

                RenraNia.Writer.Dom.DocumentContentMerger merger = new RenraNia.Writer.Dom.DocumentContentMerger();
                try
                {
                    // Append order matters to the merger: the old version goes first, then the
                    // new, each with its own user ID, name, save time, permission level and client
                    // name. Save times that are empty or unparseable arrive as DateTime.MinValue
                    // through ParseDateTime instead of throwing.
                    merger.Append(oldDocument, mergeInfo.OldUserID, mergeInfo.OldUserName, ParseDateTime(mergeInfo.OldSaveTime), mergeInfo.OldPermissionLevel, mergeInfo.OldClientName);
                    merger.Append(newDocument, mergeInfo.NewUserID, mergeInfo.NewUserName, ParseDateTime(mergeInfo.NewSaveTime), mergeInfo.NewPermissionLevel, mergeInfo.NewClientName);
                }
                catch (Exception ex)
                {
                    context.z0jdk().ResponseWrite(string.Concat(z0ZzZzulf.z0kqk, Environment.NewLine, ex.Message, Environment.NewLine, ex.StackTrace));
                    oldDocument.Dispose();
                    newDocument.Dispose();
                    return;
                }
                // The result is a separate document from the two inputs, which is why all three
                // are disposed before the response is written.
                RenraNia.Writer.Dom.XTextDocument mergedDocument = merger.GetResultDocument();

                // This option is cleared on the merged document before either output path runs, so
                // both the text and the HTML result are produced with it off.
                mergedDocument.Options.z0gdk().z0ldk(false);
                string result = null;
                if (!outputHtml)
                {
                    result = mergedDocument.SaveToString(z0ZzZzhzg.z0wsk);
                }
                else
                {
                    mergedDocument.z0qwk().z0zfk(true);
                    z0ZzZztmk.z0kdk(mergedDocument, false, (z0ZzZzzsj.z0wbk)null);
                    // The HTML writer is set to log user edit tracks, keep logically deleted
                    // content and output origin user track infos. It also takes the merged
                    // document's own options before the nested flags below are switched on.
                    z0ZzZzabk htmlWriter = new z0ZzZzabk();
                    htmlWriter.z0odk().LogUserEditTrack = true;
                    htmlWriter.z0odk().ExcludeLogicDeleted = false;
                    htmlWriter.z0odk().OutputOriginUserTrackInfos = true;
                    htmlWriter.z0odk().z0zfk(mergedDocument.Options);
                    htmlWriter.z0odk().z0wdk().z0jdk().z0kdk(true);
                    htmlWriter.z0odk().z0wdk().z0jdk().z0zfk(true);
                    htmlWriter.z0wsk = true;
                    htmlWriter.z0odk().z0jdk(true);

                    // Three security flags are turned on and the page state is checked before
                    // rendering, because the writer renders the document as it stands at that
                    // moment.
                    DocumentSecurityOptions securityOptions = mergedDocument.SecurityOptions;
                    securityOptions.z0kdk(true);
                    securityOptions.z0zfk(true);
                    securityOptions.z0ldk(true);
                    mergedDocument.CheckPageRefreshed();
                    // The single merged document is wrapped in a list because the writer takes a
                    // document list. z0adk is called on the writer once the string has been
                    // produced.
                    result = htmlWriter.z0ldk(new RenraNia.Writer.Dom.XTextDocumentList(mergedDocument), false);
                    htmlWriter.z0adk();
                }

                oldDocument.Dispose();
                newDocument.Dispose();
                mergedDocument.Dispose();
                // The encoding is set before writing so the text goes out as UTF-8, the same
                // encoding the request body was read in.
                context.z0jdk().SetResponseContentEncoding(System.Text.Encoding.UTF8);
                context.z0jdk().ResponseWrite(result);
                return;
            }

            if (command == z0ZzZzjgf.z0psk)
            {
                // A fresh z0ZzZzyhj is built from the context's two parts. Its Documents list is
                // filled here and then handed to the renderer, which writes the response itself;
                // this branch writes only its error messages.
                z0ZzZzyhj fileset = new z0ZzZzyhj(context.z0jdk(), context.z0ldk());

                byte[] content = context.z0jdk().LoadRequestInputBinary();
                if (content == null || content.Length == 0)
                {
                    context.z0jdk().ResponseWrite(z0ZzZzjzg.z0ksk);
                    return;
                }
                content = z0ZzZzwbj.z0jdk(content);
                string requestText = System.Text.Encoding.UTF8.GetString(content);
                // The cast throws if the parsed top-level value is not a z0ZzZzuwk.
                z0ZzZzuwk request = (z0ZzZzuwk)z0ZzZzodk.z0jdk(requestText);

                DocumentOptions documentOptions = null;
                // The options entry is turned back into text and deserialized into one
                // DocumentOptions instance, which every document in the list receives through
                // z0ddk.
                string optionsText = request[z0ZzZzsgf.z0qsk].ToString();
                documentOptions = WebWriterJsonSerializer.z0zfk(optionsText);

                // The document list must be a z0ZzZzewk with at least one item. The `as` cast
                // turns any other type into null, which is reported with the same message as an
                // empty body.
                z0ZzZzewk documentTexts = request[z0ZzZzkkf.z0tsk] as z0ZzZzewk;
                if (documentTexts == null || documentTexts.z0zfk() == 0)
                {
                    context.z0jdk().ResponseWrite(z0ZzZzjzg.z0ksk);
                    return;
                }
                fileset.Documents = new RenraNia.Writer.Dom.XTextDocumentList();

                // Each item becomes its own XTextDocument, loaded in format z0ZzZzhzg.z0wsk, given
                // the shared options after loading, and added in request order.
                for (int index = 0; index < documentTexts.z0zfk(); index++)
                {
                    string documentText = documentTexts[index].ToString();
                    RenraNia.Writer.Dom.XTextDocument document = new RenraNia.Writer.Dom.XTextDocument();
                    document.LoadFromString(documentText, z0ZzZzhzg.z0wsk);
                    document.z0ddk(documentOptions);
                    fileset.Documents.Add(document);
                }

                z0ZzZzhhj renderer = new z0ZzZzhhj();
                // The print-HTML switch for medical expressions follows the same exact-match rule:
                // only z0ZzZzlgf.z0xdk sets it true.
                if (context.z0jdk().RequestQueryString(z0ZzZzyff.z0psk) == z0ZzZzlgf.z0xdk)
                {
                    renderer.OutputMedicalExpressionUsingPrintHtml = true;
                }
                else
                {
                    renderer.OutputMedicalExpressionUsingPrintHtml = false;
                }

                string securitySetting = context.z0jdk().RequestQueryString(z0ZzZzkff.z0odk);

                // A non-empty security setting is converted into the renderer's DocumentsKey by
                // z0ZzZztmk.z0kdk. A missing or empty setting leaves DocumentsKey at its default.
                if (securitySetting != null && securitySetting.Length > 0)
                {
                    // 设置输出文件的安全性
                    renderer.DocumentsKey = z0ZzZztmk.z0kdk(securitySetting);
                }
                renderer.RunCommand(fileset);
                return;
            }

            // Takes the same request shape as the previous branch. Each document also goes through
            // the control engine and a view refresh, and the set is then handed to ASPNET_ToPdf,
            // which writes the response.
            if (command == z0ZzZzvkf.z0rsk)
            {
                z0ZzZzyhj fileset = new z0ZzZzyhj(context.z0jdk(), context.z0ldk());
                byte[] content = context.z0jdk().LoadRequestInputBinary();
                bool isEmptyRequest = content == null || content.Length == 0;
                if (isEmptyRequest)
                {
                    context.z0jdk().ResponseWrite(z0ZzZzjzg.z0ksk);
                    return;
                }
                content = z0ZzZzwbj.z0jdk(content);
                string requestText = System.Text.Encoding.UTF8.GetString(content);
                z0ZzZzuwk request = (z0ZzZzuwk)z0ZzZzodk.z0jdk(requestText);
                DocumentOptions documentOptions = null;
                string optionsText = request[z0ZzZzsgf.z0qsk].ToString();
                documentOptions = WebWriterJsonSerializer.z0zfk(optionsText);

                z0ZzZzewk documentTexts = request[z0ZzZzkkf.z0tsk] as z0ZzZzewk;
                if (documentTexts == null || documentTexts.z0zfk() == 0)
                {
                    context.z0jdk().ResponseWrite(z0ZzZzjzg.z0ksk);
                    return;
                }

                bool setFlag = context.z0jdk().RequestQueryString(z0ZzZzhkf.z0qdk) == z0ZzZzlgf.z0xdk;
                fileset.Documents = new RenraNia.Writer.Dom.XTextDocumentList();
                // One control options object is reused for every document. Its z0zfk level is
                // reset on each pass, so no document inherits a value left by an earlier one.
                RenraNia.Writer.Controls.WebWriterControlOptions controlOptions = new RenraNia.Writer.Controls.WebWriterControlOptions();
                for (int index = 0; index < documentTexts.z0zfk(); index++)
                {
                    string documentText = documentTexts[index].ToString();
                    RenraNia.Writer.Dom.XTextDocument document = new RenraNia.Writer.Dom.XTextDocument();
                    document.LoadFromString(documentText, z0ZzZzhzg.z0wsk);
                    document.z0ddk(documentOptions);

                    // The level comes from the shared options: 2 when z0fdk().z0gdk() is true,
                    // otherwise 1 when z0fdk().z0hdk() is true, otherwise 0. When both flags are
                    // true the result is 2, because z0gdk is tested first.
                    if (documentOptions.z0fdk().z0gdk())
                    {
                        controlOptions.z0zfk(2);
                    }
                    else if (documentOptions.z0fdk().z0hdk())
                    {
                        controlOptions.z0zfk(1);
                    }
                    else
                    {
                        controlOptions.z0zfk(0);
                    }
                    // The engine pass runs before RefreshInnerView, so the refreshed view reflects
                    // what the engine did to the document.
                    RenraNia.Writer.Controls.WebWriterControlEngine.z0zfk(document, controlOptions, true);
                    document.RefreshInnerView(false);
                    fileset.Documents.Add(document);
                }

                ASPNET_ToPdf output = new ASPNET_ToPdf();
                // CommandState is set to z0ZzZzlgf.z0xdk only when the query flag matched that
                // same value. Otherwise it keeps its default.
                if (setFlag)
                {
                    output.CommandState = z0ZzZzlgf.z0xdk;
                }
                output.Base64Mode = true;
                output.DirectRequestAddress = true;
                output.Execute(fileset);
                return;
            }

            if (command == z0ZzZzkgf.z0xdk)
            {
                z0ZzZzyhj fileset = new z0ZzZzyhj(context.z0jdk(), context.z0ldk());
                // The z0ZzZzevk handler reads the request with binary input enabled and answers it
                // itself.
                z0ZzZzevk handler = new z0ZzZzevk();
                handler.BinaryInput = true;
                handler.z0km(fileset);
                return;
            }

            // 将上传的位图设置为透明
            if (command == z0ZzZzxxg.z0qak)
            {

                byte[] imageData = context.z0jdk().LoadRequestInputBinary();
                // An empty or missing body returns without writing any response.
                if (imageData != null && imageData.Length > 0)
                {

                    System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(new MemoryStream(imageData));
                    string colorText = context.z0jdk().RequestQueryString(z0ZzZzklf.z0pdk);
                    if (colorText != null && colorText.Length > 0)
                    {
                        // Color.Empty is the fallback for unparseable text. That case, like a
                        // missing color, ends in the no-argument MakeTransparent overload.
                        Color transparentColor = z0ZzZzxbj.z0zfk(colorText, Color.Empty);
                        bool hasColor = transparentColor != System.Drawing.Color.Empty;
                        if (hasColor)
                        {
                            bitmap.MakeTransparent(transparentColor);
                        }
                        else
                        {
                            bitmap.MakeTransparent();
                        }
                    }
                    else
                    {
                        bitmap.MakeTransparent();
                    }
                    // The output is always re-encoded as BMP, whatever format was uploaded. The
                    // bitmap is disposed before the bytes are written.
                    MemoryStream output = new MemoryStream();
                    bitmap.Save(output, System.Drawing.Imaging.ImageFormat.Bmp);
                    bitmap.Dispose();
                    context.z0jdk().ResponseWriteBinary(output.ToArray());
                    output.Close();
                }
                return;
            }

            // 将文档转换为指定格式后输出
            if (command == z0ZzZzilf.z0gak)
            {
                // When z0zfk reports true for this context the branch stops without writing
                // anything. The packet path calls the same method for code 123.
                if (this.z0zfk(context))
                {
                    return;
                }
                byte[] data = context.z0jdk().LoadRequestInputBinary();
                if (data == null || data.Length == 0)
                {
                    context.z0jdk().ResponseWrite(z0ZzZzjzg.z0ksk);
                    return;
                }
                // The whole body is transformed in place by z0ZzZzgoj.z0zfk with byte 139 before
                // its header is read, so the header bytes below are the transformed ones.
                z0ZzZzgoj.z0zfk(data, (byte)139);
                if (data.Length < 2)
                {
                    context.z0jdk().ResponseWrite(z0ZzZzjzg.z0ksk);
                    return;
                }
                // Body layout: two bytes of big-endian options length, that many bytes of UTF-8
                // options JSON, then the document bytes. For example, header bytes 0x01 and 0x02
                // give 1*256+2 = 258, so the options fill bytes 2 to 259 and the document starts
                // at byte 260.
                int optionsLength = (data[0] << 8) + data[1];
                // The length may not exceed the bytes after the header. A length equal to
                // data.Length - 2 passes and leaves an empty document body.
                if (optionsLength > data.Length - 2)
                {
                    context.z0jdk().ResponseWrite(z0ZzZzjzg.z0ksk);
                    return;
                }
                DocumentOptions documentOptions = null;
                // A zero length means no options were sent, so documentOptions stays null and the
                // document keeps its own defaults.
                if (optionsLength > 0)
                {
                    string optionsText = System.Text.Encoding.UTF8.GetString(data, 2, optionsLength);
                    documentOptions = WebWriterJsonSerializer.z0zfk(optionsText);
                }
                byte[] body = new byte[data.Length - 2 - optionsLength];
                Array.Copy(data, 2 + optionsLength, body, 0, body.Length);
                // Only the document part goes through z0ZzZzwbj.z0jdk; the header and options were
                // read from the bytes before this step.
                body = z0ZzZzwbj.z0jdk(body);
                string documentText = System.Text.Encoding.UTF8.GetString(body);

                RenraNia.Writer.Dom.XTextDocument document = new RenraNia.Writer.Dom.XTextDocument();
                if (documentOptions != null)
                {
                    document.z0ddk(documentOptions);
                }
                document.Options.z0gdk().z0zfk(false);
                // The load format is chosen by z0ZzZzlsj.z0fdk from the text itself rather than
                // being fixed. z0ddk is applied before loading, unlike the other branches, which
                // apply it after.
                document.LoadFromString(documentText, z0ZzZzlsj.z0fdk(documentText));

                MemoryStream output = new MemoryStream();
                // A missing format falls back to z0ZzZzhzg.z0wsk. A present one is trimmed and
                // lower-cased, so a value made only of spaces becomes the empty string and selects
                // the default branch.
                string format = context.z0jdk().RequestQueryString(z0ZzZzukf.z0ysk);
                if (format == null)
                {
                    format = z0ZzZzhzg.z0wsk;
                }
                else
                {
                    format = format.Trim().ToLower();
                }
                string fileNameSetting = context.z0jdk().RequestQueryString(z0ZzZzclf.z0rdk);
                // format is never null at this point. The empty string and three constants all
                // select the default branch.
                bool isDefaultFormat = format == null
                    || format.Length == 0
                    || format == z0ZzZzhzg.z0wsk
                    || format == z0ZzZzcgf.z0tsk
                    || format == z0ZzZztkf.z0aak;
                // The base download name comes from the query setting and the document, and each
                // matching branch appends its own extension.
                string fileName = z0ZzZztmk.z0kdk(fileNameSetting, document);

                // A format that matches no branch leaves output empty, so the response is an empty
                // binary body under the base file name.
                if (isDefaultFormat)
                {
                    context.z0jdk().SetResponseContentType(z0ZzZzsjf.z0esk);
                    fileName += z0ZzZzwjf.z0hak;
                    document.Save(output, z0ZzZzhzg.z0wsk);
                }
                else if (format == z0ZzZzdzg.z0ksk)
                {
                    context.z0jdk().SetResponseContentType(z0ZzZzdzg.z0ndk);
                    fileName += z0ZzZzkgf.z0idk;
                    document.RefreshInnerView(false);
                    document.Save(output, z0ZzZzdzg.z0ksk);
                }
                else if (format == z0ZzZzqkf.z0tak)
                {
                    context.z0jdk().SetResponseContentType(z0ZzZzahf.z0xsk);
                    fileName += z0ZzZzrff.z0fsk;
                    document.Save(output, z0ZzZzqkf.z0tak);
                }
                else if (format == z0ZzZzzkf.z0usk)
                {
                    context.z0jdk().SetResponseContentType(z0ZzZzqkf.z0dsk);
                    fileName += z0ZzZzfgf.z0oak;
                    // Control options come from the request's options, or from the document's own
                    // options when none were sent. A true z0fdk().z0gdk() keeps the level that
                    // z0zfk(documentOptions) set, instead of forcing 2 as the multi-document
                    // branch does.
                    RenraNia.Writer.Controls.WebWriterControlOptions controlOptions = new RenraNia.Writer.Controls.WebWriterControlOptions();
                    if (documentOptions == null)
                    {
                        documentOptions = document.Options;
                    }
                    controlOptions.z0zfk(documentOptions);
                    if (!documentOptions.z0fdk().z0gdk())
                    {
                        if (documentOptions.z0fdk().z0hdk())
                        {
                            controlOptions.z0zfk(1);
                        }
                        else
                        {
                            controlOptions.z0zfk(0);
                        }
                    }
                    // Every image element gets z0jdk(false) before the engine pass. The enumerator
                    // is disposed in finally even if a cast throws.
                    RenraNia.Writer.Dom.XTextElementList images = document.GetElementsBySpecifyType<RenraNia.Writer.Dom.XTextImageElement>();
                    var imageEnumerator = images.z0vsk();
                    try
                    {
                        while (imageEnumerator.MoveNext())
                        {
                            RenraNia.Writer.Dom.XTextImageElement image = (RenraNia.Writer.Dom.XTextImageElement)imageEnumerator.Current;
                            image.z0jdk(false);
                        }
                    }
                    finally
                    {
                        imageEnumerator.Dispose();
                    }
                    RenraNia.Writer.Controls.WebWriterControlEngine.z0zfk(document, controlOptions, true);

                    document.RefreshInnerView(false);
                    z0ZzZzalh.z0wdk = true;
                    z0ZzZzbfj exporter = new z0ZzZzbfj();
                    exporter.z0hdk().Add(document);

                    // A comma-separated page list restricts the export. Empty items, non-numbers
                    // and negative values are skipped, so "0,,2,-1,x" keeps pages 0 and 2. Without
                    // the parameter the list is never created.
                    string pageIndexesText = context.z0jdk().RequestQueryString(z0ZzZzflf.z0csk);
                    if (pageIndexesText != null && pageIndexesText.Length > 0)
                    {
                        // 仅获取其中的指定对象信息
                        exporter.z0zfk(new System.Collections.Generic.List<int>());
                        string[] items = pageIndexesText.Split(',');
                        for (int itemIndex = 0; itemIndex < items.Length; itemIndex++)
                        {
                            string item = items[itemIndex];
                            int pageIndex = 0;
                            if (item.Length > 0 && int.TryParse(item, out pageIndex))
                            {
                                if (pageIndex >= 0)
                                {
                                    exporter.z0kdk().Add(pageIndex);
                                }
                            }
                        }
                    }
                    exporter.z0ep(output);
                }
                else if (format == z0ZzZzvlf.z0tak)
                {
                    // This branch writes the HTML as UTF-8 text and returns. It never reaches the
                    // shared download-name and binary write at the end, so no file name is set.
                    z0ZzZzabk htmlWriter = new z0ZzZzabk();
                    htmlWriter.z0wsk = true;
                    htmlWriter.z0odk().z0jdk(true);
                    htmlWriter.z0odk().ContentRenderMode = RenraNia.Writer.Controls.WebWriterControlRenderMode.PagePreviewHtml;
                    htmlWriter.z0odk().z0gdk(true);
                    htmlWriter.z0odk().z0zfk(z0ZzZzghf.z0adk);

                    RenraNia.Writer.Controls.WebWriterControlOptions previewOptions = new RenraNia.Writer.Controls.WebWriterControlOptions();
                    previewOptions.z0zfk(document.Options);
                    previewOptions.ContentRenderMode = RenraNia.Writer.Controls.WebWriterControlRenderMode.PagePreviewHtml;
                    document.z0qwk().z0zfk(true);
                    document.z0qwk().z0zfk(3);
                    context.z0ldk().z0zfk(document);

                    z0ZzZztmk.z0kdk(document, false, (z0ZzZzzsj.z0wbk)null);
                    document.CheckPageRefreshed();
                    htmlWriter.z0ldk(previewOptions);
                    htmlWriter.z0odk().LogUserEditTrack = htmlWriter.z0odk().z0wdk().z0jdk().z0adk();

                    // Same page-list parsing as the export branch, here feeding the HTML writer's
                    // list.
                    string pageIndexesText = context.z0jdk().RequestQueryString(z0ZzZzflf.z0csk);
                    if (pageIndexesText != null && pageIndexesText.Length > 0)
                    {
                        htmlWriter.z0zfk(new System.Collections.Generic.List<int>());
                        string[] items = pageIndexesText.Split(',');
                        for (int itemIndex = 0; itemIndex < items.Length; itemIndex++)
                        {
                            string item = items[itemIndex];
                            int pageIndex = 0;
                            if (item.Length > 0 && int.TryParse(item, out pageIndex))
                            {
                                if (pageIndex >= 0)
                                {
                                    htmlWriter.z0jdk().Add(pageIndex);
                                }
                            }
                        }
                    }

                    string html = htmlWriter.z0ldk(new RenraNia.Writer.Dom.XTextDocumentList(document), false);
                    htmlWriter.z0adk();
                    htmlWriter.Dispose();
                    document.Dispose();
                    context.z0jdk().SetResponseContentEncoding(System.Text.Encoding.UTF8);
                    context.z0jdk().ResponseWrite(html);
                    return;
                }
                else if (format == z0ZzZzgzg.z0mdk || format == z0ZzZzwlf.z0tak)
                {
                    context.z0jdk().SetResponseContentType(z0ZzZzqzg.z0zdk);
                    fileName += z0ZzZzdgf.z0edk;
                    document.Save(output, z0ZzZzwlf.z0tak);
                }
                else if (format == z0ZzZztkf.z0pak)
                {
                    context.z0jdk().SetResponseContentType(z0ZzZzghf.z0vdk);
                    fileName += z0ZzZzxgf.z0fdk;
                    document.Save(output, z0ZzZztkf.z0pak);
                }
                else if (format == z0ZzZzbkf.z0ldk)
                {
                    context.z0jdk().SetResponseContentType(z0ZzZzhlf.z0lak);
                    fileName += z0ZzZznff.z0nsk;
                    // Renders the document as one long bitmap saved as PNG. The bitmap is released
                    // through z0ZzZzpvg.z0zfk in finally, even when saving throws.
                    System.Drawing.Bitmap longImage = document.CreateLongBmp(true);
                    try
                    {
                        longImage.Save(output, System.Drawing.Imaging.ImageFormat.Png);
                    }
                    finally
                    {
                        if (longImage != null)
                        {
                            z0ZzZzpvg.z0zfk(longImage);
                        }
                    }
                }

                document.Dispose();
                // The name is URL-encoded before being set as the download name. An empty name
                // sets none.
                if (fileName != null && fileName.Length > 0)
                {
                    context.z0jdk().SetResponseDownloadFileName(HttpUtility.UrlEncode(fileName));
                }
                byte[] result = output.ToArray();
                output.Close();
                context.z0jdk().ResponseWriteBinary(result);
                return;
            }

            // Any other command text is turned into bytes by z0ZzZzkbj.z0gdk and read into a
            // packet from CreatePacket. A read result of zero or less ends the request with no
            // response.
            z0ZzZzcnj requestPacket = CreatePacket();
            byte[] packetData = z0ZzZzkbj.z0gdk(command);
            if (requestPacket.z0jdk(packetData, 0) <= 0)
            {
                return;
            }
            // Item 0 is the packet code. Only 122 and 123 are handled; other codes end with no
            // response.
            int packetCode = requestPacket.z0zfk<int>(0);
            if (packetCode == 122)
            {
                string valueName = requestPacket.z0zfk<string>(1);
                long value = requestPacket.z0zfk<long>(2);
                // Item 3 holds the send time in ticks. Its distance from the local clock, in
                // either direction, must be at most 108000 seconds or the request ends silently.
                // For example, a send time 108001 seconds ahead is rejected.
                DateTime sendTime = new DateTime(requestPacket.z0zfk<long>(3));
                TimeSpan elapsed = DateTime.Now - sendTime;
                if (Math.Abs(elapsed.TotalSeconds) > 108000d)
                {
                    return;
                }
                // A non-empty name stores the long value under that name, prefixed with
                // z0ZzZzwkf.z0hsk.
                if (valueName != null && valueName.Length > 0)
                {
                    context.z0jdk().SetSpecifyValue(valueName, string.Concat(z0ZzZzwkf.z0hsk, value.ToString()));
                }
                // A reply is written only when z0ZzZzzaj.z0sdk returns a z0ZzZzbmg. The reply
                // packet holds 333, the current ticks and info.z0hdk(), serialized and sent as
                // Base64.
                object serviceInfo = z0ZzZzzaj.z0sdk();
                if (serviceInfo is z0ZzZzbmg)
                {
                    z0ZzZzbmg info = (z0ZzZzbmg)serviceInfo;
                    z0ZzZzcnj responsePacket = CreatePacket();
                    responsePacket.Add(333);
                    responsePacket.Add(DateTime.Now.Ticks);
                    responsePacket.Add(info.z0hdk());
                    byte[] responseData = responsePacket.z0hdk();
                    context.z0jdk().ResponseWrite(System.Convert.ToBase64String(responseData));
                }
                return;
            }
            // Code 123 stores the value the same way as 122, with no time check. It then calls
            // z0zfk instead of writing a reply packet.
            if (packetCode == 123)
            {
                string valueName = requestPacket.z0zfk<string>(1);
                long value = requestPacket.z0zfk<long>(2);
                if (valueName != null && valueName.Length > 0)
                {
                    context.z0jdk().SetSpecifyValue(valueName, string.Concat(z0ZzZzwkf.z0hsk, value.ToString()));
                }
                this.z0zfk(context);
            }
        }

        /// <summary>
        /// Converts an optional save time for the merger. Null, empty and unparseable text all map
        /// to DateTime.MinValue, so a bad time never aborts a merge. With no format provider
        /// passed, TryParse uses the current culture.
        /// </summary>
        private DateTime ParseDateTime(string text)
        {
            if (text == null || text.Length == 0)
            {
                return DateTime.MinValue;
            }
            DateTime parsed = DateTime.MinValue;
            if (!DateTime.TryParse(text, out parsed))
            {
                return DateTime.MinValue;
            }
            return parsed;
        }

        public override bool z0lm()
        {
            return false;
        }


        /// <summary>
        /// The single factory for both the request and reply packets, so both always share these
        /// field values.
        /// </summary>
        private z0ZzZzcnj CreatePacket()
        {
            z0ZzZzcnj instance = new z0ZzZzcnj();
            instance.z0sdk = 20230219;
            instance.z0tdk = 2 + 3;
            instance.z0qdk = true;
            instance.z0udk = true;
            instance.z0ddk = 1 + 128;
            return instance;
        }

        public override bool z0fm_jiejie20250110151206()
        {
            return false;
        }
    }
}
