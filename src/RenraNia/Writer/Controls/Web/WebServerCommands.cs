/*
 * Three server commands answer writer-control web requests, each matched by command name through
 * IsAccept before Execute runs. The render-content command turns a gzip-serialized data package
 * from the request body into one document, built from the original, body and header strings it
 * carries, and returns the control engine's HTML for it in editable or page-preview form. The
 * font-measure command measures a font named in the query string and keeps every answer in a cache
 * that all requests share. The load-documents command turns each named source in a posted package
 * into saved document text and returns it in a new package.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Drawing;
using RenraNia.Common;
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Controls.Web;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Layout;
using RenraNia.Writer.Serialize;
using RenraNia.Drawing;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Script;

namespace RenraNia.Writer.Controls.Web
{
    class WebServerCommand_RenderContent : WebServerCommand 
    {
        public override bool UseOriginalData
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// Held in a static field so that CommandName and IsAccept always compare against the same
        /// value.
        /// </summary>
        private static readonly string MyCommandName = WebWriterControl.WebServerCommand_RenderContent;
        public override string CommandName
        {   
            get
            {
                return MyCommandName ;
            }
        }

        public override bool IsAccept( WebServerContext context )
        {
            return this.IsAccept( context.RequestContext , MyCommandName );
        }
        public override void Execute( WebServerContext context )
        {
            // When the base check rejects the request, the method stops without writing a result
            // of its own.
            if (this.CheckRequestInvalid(context))
            {
                return;
            }
            context.RequestContext.SetResponseContentType(WebPageManager.HTML_CONTENT_TYPE);
            string result = string.Empty;
            bool isValid = false;
            string msg = string.Empty;

            // The raw body is URL-decoded before it is deserialized into the package.
            string sData = context.RequestContext.ReadAllInputString();
            string packageData = System.Web.HttpUtility.UrlDecode(sData);

            // 将用户输入的数据拆开为键值对数据。
            WebWriterControlDataPackage package = null;
            // A body that does not deserialize into a package is reported at once as invalid, with
            // the exception's debug text as the message and an empty result.
            try
            {
                package = (WebWriterControlDataPackage)Common.GZipSerialize.StringToObject(packageData);
            }
            catch (Exception exceptionPackage)
            {
                isValid = false;
                msg = this.GetExceptionDebugString(exceptionPackage);
                this.WriteResult(context, isValid, msg, result, string.Empty);
                return;
            }

            // Each field has a fallback when it is missing. A missing control ID gives null. A
            // missing key gives XTextDocument.DefaultKeyString. Base64 is true only when its text
            // equals VALUE_TRUE exactly, and any other text counts as false.
            string text = package[WebWriterControlDataPackage.ControlID] != null
                ? package[WebWriterControlDataPackage.ControlID].ToString()
                : null;
            string key = package[WebWriterControlDataPackage.KeyOfDocument] != null
                ? package[WebWriterControlDataPackage.KeyOfDocument].ToString()
                : XTextDocument.DefaultKeyString;
            bool base64 = package[WebWriterControlDataPackage.Base64] != null
                ? package[WebWriterControlDataPackage.Base64].ToString() == WebWriterControlDataPackage.VALUE_TRUE
                : false;
            string bodyString = package[WebWriterControlDataPackage.BodyContent] != null
                ? package[WebWriterControlDataPackage.BodyContent].ToString()
                : null;
            string documentString = package[WebWriterControlDataPackage.OriginalDocument] != null
                ? package[WebWriterControlDataPackage.OriginalDocument].ToString()
                : null;
            string headerString = package[WebWriterControlDataPackage.HeaderContent] != null
                ? package[WebWriterControlDataPackage.HeaderContent].ToString()
                : null;

            try
            {
                // The render mode comes from the query string, not from the package. A missing or
                // unknown name makes Enum.Parse throw, and the catch below reports that as an
                // invalid result.
                string renderModeText = context.RequestContext.RequestQueryString(WebWriterControl.FormField_RWRenderMode);
                WebWriterControlRenderMode mode = (WebWriterControlRenderMode)Enum.Parse(typeof(WebWriterControlRenderMode), renderModeText);

                // 获得控件对象
                WebWriterControlEngine engine = context.FindControl(text);
                // When no engine matches the control ID, the result is invalid and carries
                // MissControlErrorMessage.
                if (engine == null)
                {
                    // 页面中未发现指定的控件
                    isValid = false;
                    msg = WebPageManager.MissControlErrorMessage;
                }
                else
                {
                    // These two flags are set on the shared engine before any document is built,
                    // and they stay set after this call.
                    engine.RefreshingDelay = true;
                    engine.RenderEngine.IsReadOnly = true;
                    XTextDocument doc = new XTextDocument();
                    XTextDocument bodyDoc = null;
                    XTextDocument headerDoc = null;
                    // Body and header go into separate documents only when their strings are
                    // non-empty. They use the same key and the same base64 choice as the original
                    // document.
                    if (bodyString != null && bodyString.Length > 0)
                    {
                        bodyDoc = new XTextDocument();
                        if (base64)
                        {
                            bodyDoc.LoadFromBase64String(bodyString, key);
                        }
                        else
                        {
                            bodyDoc.LoadFromString(bodyString, key);
                        }
                    }
                    if (headerString != null && headerString.Length > 0)
                    {
                        headerDoc = new XTextDocument();
                        if (base64)
                        {
                            headerDoc.LoadFromBase64String(headerString, key);
                        }
                        else
                        {
                            headerDoc.LoadFromString(headerString, key);
                        }
                    }
                    if (documentString != null && documentString.Length > 0)
                    {
                        if (base64)
                        {
                            doc.LoadFromBase64String(documentString, key);
                        }
                        else
                        {
                            doc.LoadFromString(documentString, key);
                        }
                    }
                    // A body that was sent replaces the original body entirely. The body is
                    // cleared, the new elements go through doc.ImportElements, and then each
                    // element is appended in order. An absent or empty body string leaves the
                    // original body as it was.
                    if (bodyDoc != null)
                    {
                        doc.Body.Elements.Clear();
                        doc.ImportElements(bodyDoc.Body.Elements);
                        foreach (XTextElement element in bodyDoc.Body.Elements)
                        {
                            doc.Body.Elements.Add(element);
                        }
                    }
                    // The header follows the same rule as the body: it is cleared, imported, then
                    // appended, but only when header text was sent.
                    if (headerDoc != null)
                    {
                        doc.Header.Elements.Clear();
                        doc.ImportElements(headerDoc.Header.Elements);
                        foreach (XTextElement element in headerDoc.Header.Elements)
                        {
                            doc.Header.Elements.Add(element);
                        }
                    }
                    if (engine.DocumentOptions != null)
                    {
                        doc.ApplyOptions(engine.DocumentOptions);
                    }
                    // ContentOnly is forced to false after the engine's options are applied, so
                    // those options cannot leave it set for this render.
                    doc.Options.RenderView.ContentOnly = false;
                    // Preview mode turns on PrintMode before the page check below.
                    if (mode == WebWriterControlRenderMode.PagePreviewHtml)
                    {
                        doc.RenderOptions.PrintMode = true;
                        zzz.z0ZzZztmk.z0kdk(doc, false, null);
                    }
                    // The page check runs after every content and option change, so it sees the
                    // final document before the document is wrapped in a list for the engine.
                    doc.CheckPageRefreshed();
                    XTextDocumentList list = new XTextDocumentList(doc);
                    // The engine's ContentRenderMode is set to match the requested mode before
                    // HTML is asked for. Editable mode uses GetContentAsHTML, and preview mode
                    // uses Page_GetContentAsHTML with false.
                    if (mode == WebWriterControlRenderMode.NormalHtmlEditable)
                    {
                        engine.RenderEngine.ContentRenderMode = WebWriterControlRenderMode.NormalHtmlEditable;
                        result = engine.GetContentAsHTML(list);
                    }
                    else if (mode == WebWriterControlRenderMode.PagePreviewHtml)
                    {
                        engine.RenderEngine.ContentRenderMode = WebWriterControlRenderMode.PagePreviewHtml;
                        result = engine.Page_GetContentAsHTML(list, false);
                    }
                    // After a render the list is emptied, the engine is cleaned up and every
                    // document that was created is disposed. isValid becomes true only on this
                    // path.
                    list.Clear();
                    list = null;
                    isValid = true;
                    engine.Cleanup();
                    doc.Dispose();
                    if (bodyDoc != null)
                    {
                        bodyDoc.Dispose();
                    }
                    if (headerDoc != null)
                    {
                        headerDoc.Dispose();
                    }
                }
            }
            catch (Exception ext)
            {
                // Any failure after deserialization lands here. The message holds the exception's
                // debug text, and result keeps whatever was assigned before the throw.
                isValid = false;
                msg = this.GetExceptionDebugString(ext);
            }
            // All outcomes past the deserialization step leave through this one write.
            this.WriteResult(context, isValid, msg, result, string.Empty);
        }
    }

    class WebServerCommand_FontCacheMeasureString : WebServerCommand 
    {
        /// <summary>
        /// Maps a trimmed request key to its measurement text. The dictionary is static, so every
        /// instance and request shares it, and each access locks on it. No entry is ever removed
        /// here.
        /// </summary>
        private static readonly Dictionary<string, string> _Cache = new Dictionary<string, string>();
        /// <summary>请求全部缓存的度量值的参数值</summary>
        private const string Web_FontCacheMeasureString_All = "WebServerCommand_FontCacheMeasureString.Web_FontCacheMeasureString_All";
        /// <summary>粗体标记（与小写后的参数比较，故为小写）</summary>
        private const string Web_FontCacheMeasureString_Bd = "webservercommand_fontcachemeasurestring.web_fontcachemeasurestring_bd";
        /// <summary>斜体标记（与小写后的参数比较，故为小写）</summary>
        private const string Web_FontCacheMeasureString_It = "webservercommand_fontcachemeasurestring.web_fontcachemeasurestring_it";
        /// <summary>没有找到字体时的结果</summary>
        private const string Web_FontCacheMeasureString_None = "WebServerCommand_FontCacheMeasureString.Web_FontCacheMeasureString_None";
        public override string CommandName
        {
            get
            {
                return WebWriterControl.WebServerCommand_FontCacheMeasureString;
            }
        }

        public override bool IsAccept( WebServerContext context )
        {
            return this.IsAccept( context.RequestContext, this.CommandName );
        }
        public override void Execute( WebServerContext context )
        {
            // The key is read from the query-string field named after the command. A missing or
            // empty key ends the request with nothing written.
            string key = context.RequestContext.RequestQueryString(this.CommandName);
            if (key == null || key.Length == 0)
            {
                return;
            }
            StringBuilder strBuilder = new StringBuilder();
            // The all-values key returns every cached value joined by commas inside brackets. For
            // example, values a and b give [a,b], and an empty cache gives [].
            if (key == Web_FontCacheMeasureString_All)
            {
                lock (_Cache)
                {
                    foreach (string item in _Cache.Values)
                    {
                        if (strBuilder.Length > 0)
                        {
                            strBuilder.Append(',');
                        }
                        strBuilder.Append(item);
                    }
                }
                strBuilder.Append(']');
                strBuilder.Insert(0, '[');
                context.RequestContext.ResponseWrite(strBuilder.ToString());
                return;
            }
            // The key is trimmed before lookup and storage, so keys that differ only in outer
            // spaces share one entry. A cached value is written back unchanged.
            key = key.Trim();
            lock (_Cache)
            {
                if (_Cache.ContainsKey(key))
                {
                    context.RequestContext.ResponseWrite(_Cache[key]);
                    return;
                }
            }
            // 获得指定字体的度量值
            string[] parameterArray = key.Split(new char[] { ',' });
            string fontString = parameterArray[0];
            FontStyle fontStyles = FontStyle.Regular;
            // The loop starts at index 0, so the font name is also compared against the style
            // markers. Matching ignores case because both sides are lowercase.
            for (int i = 0; i < parameterArray.Length; i++)
            {
                string fontName = parameterArray[i];
                if (fontName.ToLower() == Web_FontCacheMeasureString_Bd)
                {
                    fontStyles |= FontStyle.Bold;
                }
                else if (fontName.ToLower() == Web_FontCacheMeasureString_It)
                {
                    fontStyles |= FontStyle.Italic;
                }
            }
            // The 1×1 bitmap exists only to supply a Graphics object that measures in pixels.
            using (Bitmap bmp = new Bitmap(1, 1))
            {
                using (Graphics grfx = Graphics.FromImage(bmp))
                {
                    grfx.PageUnit = GraphicsUnit.Pixel;
                    FontEntry inform = FontEntry.CreateInstance(fontString, fontStyles, GraphicsUnit.Pixel, grfx, MeasureMode.Default, false);
                    // A font that cannot be created yields the None marker, and that answer is
                    // cached and returned like any other.
                    if (inform == null)
                    {
                        strBuilder.Append(Web_FontCacheMeasureString_None);
                    }
                    else
                    {
                        GraphicsMeasureCommand cmd = new GraphicsMeasureCommand(strBuilder);
                        inform.Measure(cmd);
                    }
                    // 缓存最新的度量值。
                    lock (_Cache)
                    {
                        _Cache[key] = strBuilder.ToString();
                    }
                    context.RequestContext.ResponseWrite(strBuilder.ToString());
                }
            }
        }
    }

    class WebServerCommand_LoadDocuments : WebServerCommand 
    {
        public override bool UseOriginalData
        {
            get
            {
                return true;
            }
        }

        public override string CommandName
        {
            get { return WebWriterControl.WebServerCommand_LoadDocuments ; }
        }

        public override bool IsAccept( WebServerContext context )
        {
            return IsAccept( context.RequestContext , this.CommandName );
        }

        public override void Execute( WebServerContext context )
        {
            if (this.CheckRequestInvalid(context))
            {
                return;
            }
            // VALUE_TRUE is lower-cased in the response and is never changed by this method.
            string result = WebWriterControlDataPackage.VALUE_TRUE;
            string msg = string.Empty;

            // 读取用户提交的序列化字符串
            string postDataString = context.RequestContext.ReadAllInputString();
            string postData = HttpUtility.UrlDecode(postDataString);
            // The body is URL-decoded and deserialized just as in the render command.
            WebWriterControlDataPackage package = (WebWriterControlDataPackage)GZipSerialize.StringToObject(postData);

            WebWriterControlDataPackage resultPackage = new WebWriterControlDataPackage();
            // Each package item's name is reused as the key in the result package. Its value's
            // text is the source that is passed on for loading.
            foreach (DataPackageProperty property in package.Items)
            {
                string name = property.Name;
                string source = property.Value.ToString();
                XTextDocumentList documents = WebWriterControlEngine.z0zfk(context.RequestContext, source, false, null);
                // Only the first loaded document is saved, using DefaultKeyString. An item whose
                // source yields no document is left out of the result package.
                if (documents != null && documents.Count > 0)
                {
                    string documentText = documents[0].SaveToString(XTextDocument.DefaultKeyString);
                    resultPackage[name] = DataPackageValue.FromString(documentText);
                    documents[0].Dispose();
                }
            }
            string data = resultPackage.ToString();
            // The response is the lower-cased result, then the begin mark, the message, the end
            // mark and the package text. For example: true + JSON_BEGIN_MARK + JSON_END_MARK +
            // data when the message is empty.
            string responseText = result.ToString().ToLower() + JSON_BEGIN_MARK + msg + JSON_END_MARK + data;
            // The response is prepared before anything is written to it.
            context.PrepareResponse();
            context.RequestContext.ResponseWrite(responseText);
        }
    }
}
