/*
 * Handles a web request that turns one or more writer documents into a single PDF and sends it
 * back either as a binary download or as a Base64 string. Execute first uses documents already
 * attached to the command parameter; only when there are none does it read the request body,
 * URL-decode it, and take a PDF parameter block and an options string from the parsed result. From
 * these it builds documents, either merged into one document made of sub-documents or kept as
 * separate documents, and saves the whole list with SavePDF before writing the bytes to the
 * response. Optional checkbox and radio images decoded from the options are held in fields for one
 * call, given to documents that lack their own, and disposed at the end.
 */
namespace RenraNia.Writer.Controls.Web
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Web;
    using RenraNia.Common;
    using RenraNia.Drawing;
    using RenraNia.Printing;
    using RenraNia.Writer;
    using RenraNia.Writer.Commands;
    using RenraNia.Writer.Dom;

    /// <summary>
    /// Command matched by name; its public fields, except DirectRequestAddress, are set or
    /// overwritten inside Execute and only carry state through one call.
    /// </summary>
    internal class ASPNET_ToPdf : WebServerCommand
    {
        #region WebServerCommand成员
        // 输出为Base64格式
        public bool Base64Mode = false;
        /// <summary>
        /// These four bitmaps are decoded from the options for the current request, stay null when
        /// the matching option text is empty, and are disposed and set to null at the end of
        /// Execute.
        /// </summary>
        private Bitmap BmpCheckBoxChecked;
        private Bitmap BmpCheckBoxUnchecked;
        private Bitmap BmpRadioBoxChecked;
        private Bitmap BmpRadioBoxUnchecked;
        /// <summary>
        /// Read from the PDF parameter block; when it equals DCStringsPDF.Direct408, DOM events are
        /// switched on while SavePDF runs.
        /// </summary>
        public string CommandState;
        /// <summary>
        /// Only read here: when true, the binary response is sent without a download file name.
        /// </summary>
        public bool DirectRequestAddress;
        /// <summary>
        /// Fills setDocs from one of two sources, then produces output only if at least one
        /// document exists; otherwise it writes errorString when a parse step failed, and writes no
        /// body when there was simply no usable input. The bitmap cleanup at the end runs on every
        /// path that returns normally.
        /// </summary>
        public override void Execute(WebCommandParameter param)
        {
            // Starts empty so that every path that builds nothing falls through to the error
            // branch or to no output.
            XTextDocumentList setDocs = new XTextDocumentList();
            string errorString = null;
            // May become null when the parameter block lacks the file name key; the name used for
            // the download falls back to DCStringsPDF.Direct412 for null or empty.
            string downFileName = string.Empty;
            // 首先读取专用接收文件
            // 在WebBackForm页面中用户可以编辑文档内容
            if (param != null && param.Documents != null
                && param.Documents.Count > 0)
            {
                // Caller-supplied documents skip all request parsing, options and image loading,
                // so the bitmap fields stay null for them.
                setDocs = param.Documents;
            }
            else
            {
                // 预处理之后获取的查询字符串
                string requestType = param.Context.RequestQueryString(
                    DCASPNETNames.ParaName_RequestType);
                // 外部ASPNETCommand特殊处理
                string httpjsonstring = param.Context.ReadAllInputString();
                // The body is URL-decoded before parsing, so for example a raw '+' in the text
                // becomes a space and '%22' becomes a quote.
                httpjsonstring = HttpUtility.UrlDecode(httpjsonstring);
                zzz.z0ZzZzuwk requestJson = null;
                // Any exception thrown while the text is turned into a zzz.z0ZzZzuwk is caught and
                // stored as text with the kernel's error prefix; the later steps run only while
                // errorString is still null.
                try
                {
                    requestJson
                        = (zzz.z0ZzZzuwk)zzz.z0ZzZzodk.z0jdk(httpjsonstring);
                }
                catch (Exception ext)
                {
                    errorString = DCKernel.TextOperation_Error_MessageBegin + this
                    .GetExceptionDebugString(ext);
                }
                if (errorString == null)
                {
                    // Both values are read as strings and are null when the parsed object is null
                    // or the key is absent.
                    string pdfParameterString = requestJson == null || requestJson[DCStringsPDF.JPKey_PdfParameter] == null
                        ? null
                        : requestJson[DCStringsPDF.JPKey_PdfParameter].ToString();
                    string optionsString = requestJson == null || requestJson[DCStringsPDF.JPKey_Options] == null
                        ? null
                        : requestJson[DCStringsPDF.JPKey_Options].ToString();
                    WebWriterControlOptions options = new WebWriterControlOptions();
                    options.LoadHexString(optionsString, param.Context);
                    // Each custom image is decoded only when its Base64 text is non-empty; the
                    // MemoryStream is not closed, as Image.FromStream needs its stream for the
                    // lifetime of the image.
                    if (options.CheckBoxCheckedImageBase64 != null && options.CheckBoxCheckedImageBase64.Length > 0)
                    {
                        byte[] bs = Convert.FromBase64String(options.CheckBoxCheckedImageBase64);
                        BmpCheckBoxChecked = (Bitmap)Image.FromStream(new MemoryStream(bs));
                    }
                    if (options.CheckBoxUnCheckedImageBase64 != null && options.CheckBoxUnCheckedImageBase64.Length > 0)
                    {
                        byte[] bs = Convert.FromBase64String(options.CheckBoxUnCheckedImageBase64);
                        BmpCheckBoxUnchecked = (Bitmap)Image.FromStream(new MemoryStream(bs));
                    }
                    if (options.RadioBoxCheckedImageBase64 != null && options.RadioBoxCheckedImageBase64.Length > 0)
                    {
                        byte[] bs = Convert.FromBase64String(options.RadioBoxCheckedImageBase64);
                        BmpRadioBoxChecked = (Bitmap)Image.FromStream(new MemoryStream(bs));
                    }
                    if (options.RadioBoxUnCheckedImageBase64 != null && options.RadioBoxUnCheckedImageBase64.Length > 0)
                    {
                        byte[] bs = Convert.FromBase64String(options.RadioBoxUnCheckedImageBase64);
                        BmpRadioBoxUnchecked = (Bitmap)Image.FromStream(new MemoryStream(bs));
                    }
                    // Reset here so a mode left by an earlier call on this instance does not carry
                    // over when no parameter block is given.
                    this.Base64Mode = false;
                    // Decides below whether styles tied to an owner unit keep their link and
                    // background.
                    bool keepOwnerUnitStyle = options != null ? options.KeepOwnerUnitStyle : false;
                    // Without a PDF parameter block nothing is built, setDocs stays empty and,
                    // with no error, the response gets no body.
                    if (pdfParameterString != null && pdfParameterString.Length > 0)
                    {
                        zzz.z0ZzZzuwk jp = null;
                        // A second parse, with the same error handling as the body parse; on
                        // failure no documents are built and the error text is returned.
                        try
                        {
                            jp
                                = (zzz.z0ZzZzuwk)zzz.z0ZzZzodk.z0jdk(pdfParameterString);
                        }
                        catch (Exception ext)
                        {
                            errorString = DCKernel.TextOperation_Error_MessageBegin + this
                            .GetExceptionDebugString(ext);
                        }
                        if (errorString == null)
                        {
                            // Page type, file type and export mode are lowercased before the
                            // comparisons below; the document string, file name and the other
                            // values keep their case.
                            string param_page = jp[DCStringsPDF.PageType] == null
                                ? null
                                : jp[DCStringsPDF.PageType].ToString().ToLower();
                            string fileType = jp[DCStringsPDF.FileType] == null
                                ? null
                                : jp[DCStringsPDF.FileType].ToString().ToLower();
                            string param_expotpdf = jp[DCStringsPDF.JPKey_ExportPDF] == null
                                ? null
                                : jp[DCStringsPDF.JPKey_ExportPDF].ToString().ToLower();
                            string documentString = jp[DCStringsPDF.JPKey_DocumentString] == null
                                ? null
                                : jp[DCStringsPDF.JPKey_DocumentString].ToString();
                            downFileName = jp[DCStringsPDF.JPKey_DownFileName] == null
                                ? null
                                : jp[DCStringsPDF.JPKey_DownFileName].ToString();
                            string returnmodel = jp[DCStringsPDF.JPKey_ResponseType] == null
                                ? null
                                : jp[DCStringsPDF.JPKey_ResponseType].ToString();
                            //20231016修改增加了返回类型，默认的为文件
                            this.Base64Mode = returnmodel == DCStringsPDF.Direct404_ResponseType;
                            this.CommandState = jp[DCStringsPDF.JPKey_CommandState] == null
                                ? null
                                : jp[DCStringsPDF.JPKey_CommandState].ToString();
                            string pdfpagesplit = jp[DCStringsPDF.JPKey_PdfPageSplitType] == null
                                ? null
                                : jp[DCStringsPDF.JPKey_PdfPageSplitType].ToString();
                            string parameterName = jp[DCStringsPDF.JPKey_DocumentParameterName] == null ? null : jp[DCStringsPDF.JPKey_DocumentParameterName].ToString();
                            string parameterValueXml = jp[DCStringsPDF.Direct406] == null ? null : jp[DCStringsPDF.Direct406].ToString();
                            // An empty or missing page type falls back to DCKernel.PageA4.
                            if (string.IsNullOrEmpty(param_page))
                            {
                                param_page = DCKernel.PageA4;
                            }

                            // The document package is taken from the parsed block by key; when it
                            // is missing or empty no documents are built.
                            XTextDocumentPackage documentPackage = (XTextDocumentPackage)jp[DCStringsPDF.Direct407];
                            if (documentPackage != null && documentPackage.Count > 0)
                            {
                                #region "还原实体并且写入文本数据"
                                // Merged mode: every package entry becomes a sub-document inside
                                // one document, giving a single document in setDocs; otherwise
                                // each entry becomes a document of its own.
                                if (param_expotpdf == DCStringsPDF.Direct408)
                                {
                                    // 单个Word合并直接的模式，创建一个多页的Word文档
                                    XTextDocument doc = new XTextDocument();
                                    // With a template string, doc is replaced by a document
                                    // created from it, so its page setup and styles come from the
                                    // template; without one, doc stays a new empty document.
                                    if (documentString != null && documentString.Length > 0)
                                    {
                                        // 使用文档模板
                                        // 用模板文档中的样式和页面设置方式初始化 doc变量
                                        doc = DocumentUnit.CreateDocumentByType(
                                            fileType,
                                            documentString,
                                            param_page,
                                            null);
                                        // 替换每页的内容
                                        if (parameterName != null
                                            && parameterName.Length > 0
                                            && parameterValueXml != null
                                            && parameterValueXml.Length > 0)
                                        {
                                            // Parameter values are set and written only when both
                                            // the parameter name and the value XML are non-empty.
                                            doc.SetDocumentParameterValueXml(parameterName, parameterValueXml);
                                            doc.WriteDataFromDataSourceToDocument();
                                        }
                                    }

                                    // 擦除模板文档中内容
                                    doc.Body.Elements.Clear();
                                    // 现将文档组合
                                    for (int iCount = 0; iCount < documentPackage.Count; iCount++)
                                    {
                                        // Entries are turned into text with ToString and empty
                                        // ones skipped; the separator check compares with the full
                                        // package count, so with three entries where the last is
                                        // empty, entries 0 and 1 both get a separator after them.
                                        string htmldoc = documentPackage[iCount].ToString();
                                        if (string.IsNullOrEmpty(htmldoc))
                                        {
                                            continue;
                                        }

                                        XTextSubDocumentElement se = new XTextSubDocumentElement();
                                        se.OwnerDocument = doc;
                                        // A file type equal to Direct408 means the entry is loaded
                                        // as Base64; every other file type is loaded as text.
                                        if (fileType == DCStringsPDF.Direct408)
                                        {
                                            se.LoadDocumentFromBase64String(htmldoc, param_page);
                                        }
                                        else
                                        {
                                            se.LoadDocumentFromString(htmldoc, param_page);
                                        }

                                        se.Style.ColumnCount = 0;
                                        doc.Body.AppendChildElement(se);
                                        // 是否需要为每一份文档增加换页符
                                        if (iCount != documentPackage.Count - 1)
                                        {
                                            switch (pdfpagesplit)
                                            {
                                                case DCStringsPDF.Direct409:
                                                    doc.Body.AppendChildElement(new XTextLineBreakElement());
                                                    break;
                                                case DCStringsPDF.Direct410:
                                                    doc.Body.AppendChildElement(new XTextPageBreakElement());
                                                    break;
                                                case DCStringsPDF.Direct411:
                                                    doc.Body.AppendChildElement(new XTextHorizontalLineElement());
                                                    break;
                                            }
                                        }
                                    }

                                    // Document options, owner-unit style removal and design-mode
                                    // export settings are applied after all sub-documents are
                                    // appended, so they cover the merged content.
                                    doc.SetDocumentOptions(options.DocumentOptions);
                                    if (!keepOwnerUnitStyle)
                                    {
                                        // Unless KeepOwnerUnitStyle is set, each style whose
                                        // ParentOwnerUnitID is not -1 is detached from its owner
                                        // unit and its background is made transparent.
                                        foreach (ContentStyle style in doc.ContentStyles.Styles)
                                        {
                                            if (((DocumentContentStyle)style).ParentOwnerUnitID != -1)
                                            {
                                                ((DocumentContentStyle)style).ParentOwnerUnitID = -1;
                                                ((DocumentContentStyle)style).BackColor = Color.Transparent;
                                            }
                                        }
                                    }

                                    if (options.IsDesingMode)
                                    {
                                        WebWriterControlEngine.SetExportPDFMode(doc, options, true);
                                    }

                                    // Render mode, watermark and refresh are applied last, so the
                                    // document is refreshed with its final content and settings
                                    // before it is added to setDocs.
                                    doc.EditOptions.RenderMode = DocumentRenderMode.PDF;
                                    param.WebWriter.z0zfk(doc);
                                    WriterUtils.FillPageWatermarkStyle(doc, false, null);
                                    doc.EditOptions.AcceptsReturn = true;
                                    doc.RefreshDocument();
                                    setDocs.Add(doc);
                                }
                                else
                                {
                                    // 将若干单个Word合并在一起按PDF不同的页面拼接起来
                                    for (int iCount = 0; iCount < documentPackage.Count; iCount++)
                                    {
                                        XTextDocument subdoc = new XTextDocument();
                                        string htmldoc = documentPackage[iCount].ToString();
                                        if (string.IsNullOrEmpty(htmldoc))
                                        {
                                            continue;
                                        }

                                        subdoc = DocumentUnit.CreateDocumentByType(
                                            fileType,
                                            htmldoc,
                                            param_page,
                                            null);
                                        if (iCount != documentPackage.Count - 1)
                                        {
                                            switch (pdfpagesplit)
                                            {
                                                case DCStringsPDF.Direct409:
                                                    subdoc.Body.AppendChildElement(new XTextLineBreakElement());
                                                    break;
                                                case DCStringsPDF.Direct411:
                                                    subdoc.Body.AppendChildElement(new XTextHorizontalLineElement());
                                                    break;
                                            }
                                        }

                                        // Same option, style and design-mode steps as merged mode,
                                        // applied to each document on its own.
                                        subdoc.SetDocumentOptions(options.DocumentOptions);
                                        if (!keepOwnerUnitStyle)
                                        {
                                            foreach (ContentStyle style in subdoc.ContentStyles.Styles)
                                            {
                                                if (((DocumentContentStyle)style).ParentOwnerUnitID != -1)
                                                {
                                                    ((DocumentContentStyle)style).ParentOwnerUnitID = -1;
                                                    ((DocumentContentStyle)style).BackColor = Color.Transparent;
                                                }
                                            }
                                        }

                                        if (options.IsDesingMode)
                                        {
                                            WebWriterControlEngine.SetExportPDFMode(subdoc, options, true);
                                        }

                                        // RefreshInnerView(false) is used here in place of the PDF
                                        // render mode, watermark and RefreshDocument steps that
                                        // merged mode applies.
                                        subdoc.RefreshInnerView(false);
                                        setDocs.Add(subdoc);
                                    }
                                }
                                #endregion
                            }
                        }
                    }
                }
            }

            // Output is produced only when at least one document exists; caller-supplied documents
            // take this path too.
            if (setDocs.Count > 0)
            {
                PrintPageCollection allPages = new PrintPageCollection();
                foreach (XTextDocument doc in setDocs)
                {
                    // Custom images fill only the slots a document leaves null; for
                    // caller-supplied documents the fields are null, so their slots are unchanged.
                    if (doc.StdImages.BmpCheckBoxChecked == null)
                    {
                        doc.StdImages.BmpCheckBoxChecked = BmpCheckBoxChecked;
                    }
                    if (doc.StdImages.BmpCheckBoxUnchecked == null)
                    {
                        doc.StdImages.BmpCheckBoxUnchecked = BmpCheckBoxUnchecked;
                    }
                    if (doc.StdImages.BmpRadioBoxChecked == null)
                    {
                        doc.StdImages.BmpRadioBoxChecked = BmpRadioBoxChecked;
                    }
                    if (doc.StdImages.BmpRadioBoxUnchecked == null)
                    {
                        doc.StdImages.BmpRadioBoxUnchecked = BmpRadioBoxUnchecked;
                    }
                    // Every U+2714 check mark character is replaced by '√' before export.
                    foreach (XTextCharElement chr in doc.GetElementsBySpecifyType<XTextCharElement>())
                    {
                        if (chr.CharValue == '\u2714')
                        {
                            chr.CharValue = '√';
                        }
                    }
                    // Smooth zooming is turned off for every image in the document before export.
                    foreach (XTextImageElement img in doc.GetElementsBySpecifyType<XTextImageElement>())
                    {
                        img.SmoothZoom = false;
                    }
                    allPages.AddRange(doc.Pages);
                }

                byte[] buffer2 = null;
                // For example, a null or empty downFileName gives Direct412 followed by Direct413,
                // while a name such as report gives report followed by Direct413.
                string fileDownName = string.IsNullOrEmpty(downFileName) ?
DCStringsPDF.Direct412 : downFileName;
                fileDownName += DCStringsPDF.Direct413;
                MemoryStream ms = new MemoryStream();
                try
                {
                    // The global export flag is set before saving; DOM events are turned on only
                    // when CommandState equals Direct408, and the earlier setting is put back once
                    // the bytes are copied.
                    WriterAppHost.ExportingPDF = true;
                    bool oldEnableDomEvent = DocumentEditor.EnableDomEvent;
                    if (this.CommandState == DCStringsPDF.Direct408)
                    {
                        DocumentEditor.EnableDomEvent = true;
                    }
                    setDocs.SavePDF(ms);
                    DocumentEditor.DomEventRaised = false;
                    // Every document in the list is disposed once saved, including any passed in
                    // through param.Documents.
                    foreach (XTextDocument subdoc in setDocs)
                    {
                        subdoc.Dispose();
                    }
                    // ToArray copies the bytes out before the stream is closed; the finally block
                    // disposes the stream again on any path, including when SavePDF throws.
                    buffer2 = ms.ToArray();
                    ms.Close();
                    DocumentEditor.EnableDomEvent = oldEnableDomEvent;
                }
                finally
                {
                    if (ms != null) RenraNia.Common.DisposeUtil.Dispose(ms);
                }
                // 判断是否需要导出文件
                if (!Base64Mode)
                {
                    // 若不是导出基本流模式的话则直接把文件下载到客户端
                    if (!DirectRequestAddress)
                    {
                        param.Context.SetResponseDownloadFileName(
                            HttpUtility.UrlEncode(fileDownName));
                    }

                    param.Context.SetResponseContentType(DCStringsPDF.Direct414);
                    param.Context.SetResponseContentEncoding(Encoding.UTF8);
                    param.Context.ResponseWriteBinary(buffer2);
                }
                else
                {
                    // Base64 mode sends the whole PDF as text with UTF-8 encoding and sets neither
                    // a content type nor a file name.
                    string stringbase64 = Convert.ToBase64String(buffer2);
                    param.Context.SetResponseContentEncoding(Encoding.UTF8);
                    param.Context.ResponseWrite(stringbase64);
                }
            }
            else if (errorString != null && errorString.Length > 0)
            {
                param.Context.SetResponseContentEncoding(Encoding.UTF8);
                param.Context.ResponseWrite(errorString);
            }

            // The request's bitmaps are released on every normal exit, after the documents that
            // may hold them in their image slots have already been disposed.
            if (BmpCheckBoxChecked != null)
            {
                BmpCheckBoxChecked.Dispose();
                BmpCheckBoxChecked = null;
            }

            if (BmpCheckBoxUnchecked != null)
            {
                BmpCheckBoxUnchecked.Dispose();
                BmpCheckBoxUnchecked = null;
            }

            if (BmpRadioBoxChecked != null)
            {
                BmpRadioBoxChecked.Dispose();
                BmpRadioBoxChecked = null;
            }

            if (BmpRadioBoxUnchecked != null)
            {
                BmpRadioBoxUnchecked.Dispose();
                BmpRadioBoxUnchecked = null;
            }
        }

        /// <summary>
        /// Returns the command name that IsRequestCommand compares with the request.
        /// </summary>
        public override string Name
        {
            get
            {
                return DCASPNETNames.CommandName_ToPdf;
            }
        }

        /// <summary>
        /// Matches the request to this command by passing the request context and Name to
        /// IsCommand.
        /// </summary>
        public override bool IsRequestCommand(WebCommandParameter param)
        {
            return IsCommand(param.Context, Name);
        }
        #endregion
    }
}
