/*
 * Loads, saves and restores editor documents for the engine and holds related process-wide
 * settings. Document state lives on the page host when one is attached, or otherwise in the local
 * list z0hak, and several members check PageHost first to choose between them. DoResponse reads
 * the posted form field, decodes it according to the transform mode and replaces the documents,
 * then makes sure a document exists and enables events. LoadDocumentFromXML rebuilds a document
 * from a Base64 binary snapshot and then applies submitted field values to elements matched by
 * index. Static members keep Linux compatibility mode, the register code and extra jQuery source
 * bytes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.IO;
using System.Runtime.InteropServices;
using System.ComponentModel;

using RenraNia.Common;
using RenraNia.WinForms;
using RenraNia.Writer;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Rendering.Html;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 文档编辑器引擎
    /// </summary>
    public sealed partial class WebWriterControlEngine
    {
        /// <summary>
        /// 实现接口成员IWriterControl.Documents
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XTextDocumentList Documents
        {
            // With no page host the list is created on first read and kept in z0hak, so the getter
            // never returns null in that case.
            get
            {
                if (this.PageHost != null)
                {
                    return this.PageHost.Documents;
                }
                else
                {
                    if (z0hak == null)
                    {
                        z0hak = new XTextDocumentList();
                    }
                    return z0hak;
                }
            }
            set
            {
                // When a host is attached, the value is stored only on the host and z0hak is left
                // unchanged.
                if (this.PageHost != null)
                {
                    this.PageHost.Documents = value;
                }
                else
                {
                    // Only a non-null list with at least one document clears _DocumentsModified;
                    // assigning null or an empty list leaves the flag as it was.
                    bool refreshFlag = (value != null && value.Count > 0);
                    if (refreshFlag)
                    {
                        this._DocumentsModified = false;
                    }
                    z0hak = value;
                }
            }
        }

        /// <summary>
        /// 修改主机序列号
        /// </summary>
        /// <param name="regCode"></param>
        public void SetRegisterCode(string regCode)
        {
            // The code is stored in a static property of XTextDocument, so it affects every engine
            // in the process, not just this instance.
            XTextDocument.RegisterCode = regCode;
        }

        /// <summary>
        /// 启动Linux兼容模式
        /// </summary>
        /// <param name="fontFileDirecotry">附加的字体文件目录</param>
        /// <remarks>在程序生命周期内只执行一次</remarks>
        public static void StartLinuxMode(string fontFileDirecotry = null)
        {
            // Locking on the type object together with the z0oak flag makes the setup below run at
            // most once per process, even when several threads call in at the same time.
            lock (typeof(WebWriterControlEngine))
            {
                if (z0oak)
                {
                    return;
                }
                z0oak = true;
                //启动Linux兼容模式
                RenraNia.Common.CommonUtilities.IsLinuxCompatibleMode = true;
                // The font directory is registered only when a non-empty path is given and it
                // exists on disk; otherwise the step is skipped without an error.
                bool directoryExists = false;
                if (fontFileDirecotry != null && fontFileDirecotry.Length > 0)
                {
                    directoryExists = System.IO.Directory.Exists(fontFileDirecotry);
                }
                if (directoryExists)
                {
                    // The directory is added to the font directory list before Reload, so the
                    // reload already scans it.
                    FontFileManager.GetFontDirectories().Add(fontFileDirecotry);
                    FontFileManager.Reload();
                }
                // GraphicsCompatible.Initialize runs on the first call whether or not a font
                // directory was added.
                GraphicsCompatible.Initialize();
            }
        }

        /// <summary>
        /// 设置Linux兼容模式下的调试模式
        /// </summary>
        /// <param name="mode">是否启动调试模式</param>
        /// <remarks>如果启动调试模式则Java字体库分析就会禁止输出日志</remarks>
        public static void SetLinuxModeForDebug(bool mode)
        {
            // Turning debug mode off does not re-enable JavaFontLib.EnableDebugMessage; that
            // setting is only ever written here when mode is true.
            CommonUtilities.DebugMode = mode;
            if (mode)
            {
                JavaFontLib.EnableDebugMessage = false;
            }
        }

        /// <summary>
        /// 当前引擎的页面宿主
        /// </summary>
        private WebWriterControl PageHost
        {
            // Null when the engine has no page host; callers use this to choose between
            // host-backed and local behaviour.
            get { return host; }
        }

        /// <summary>
        /// 释放会话
        /// </summary>
        /// <param name="host">服务器对象</param>
        [Obsolete("本功能已经失效")]
        public static void ReleaseSession(WebServerHost host)
        {
            host.ResponseWrite(EngineStrings.ReleaseSessionResult);
        }

        /// <summary>
        /// 设置附加输出的JQuery源代码
        /// </summary>
        /// <param name="src">源代码</param>
        public static void SetSourceCodeForJQuery(string src)
        {
            // Null or empty input clears the stored bytes. Any other text is wrapped in newlines
            // and stored as UTF-8, so "x" becomes NewLine + "x" + NewLine.
            if (src == null || src.Length == 0)
            {
                z0fsk = null;
            }
            else
            {
                z0fsk = System.Text.Encoding.UTF8.GetBytes(Environment.NewLine + src + Environment.NewLine);
            }
        }

        /// <summary>
        /// 解析文档XML数据
        /// </summary>
        /// <param name="dataRoot">文档的XML数据</param>
        private static XTextDocument LoadDocumentFromXML(XmlDataNode dataRoot)
        {
            // The Document_Text attribute must hold Base64 text; Convert.FromBase64String throws
            // FormatException on invalid input and ArgumentNullException when the attribute is
            // missing and yields null.
            string text = dataRoot.GetAttributeValue(XMLTagNames.Document_Text);
            byte[] buffer = Convert.FromBase64String(text);
            XTextDocument newDoc = new XTextDocument();
            newDoc.LoadFromBinary(buffer, null);
            object temp = newDoc.EditorText;
            newDoc.GetContentStyles();
            newDoc.GetPageSettings();
            temp = ((XTextElement)newDoc).Style;
            temp = newDoc.RuntimeStyle;
            newDoc.EnableEvent = true;
            newDoc.FixDomState();
            ((XTextContainerElement)newDoc).UpdateOwnerForChildElements(true);
            // Collects, through a recursive walk that checks visibility, every checkbox-style and
            // input-field element that submitted values may target.
            DomTreeNodeEnumerable tree = new DomTreeNodeEnumerable((XTextElement)newDoc.RootContainer, false);
            tree.AllowRecursion = true;
            tree.CheckVisible = true;
            System.Collections.Generic.List<XTextElement> list = new List<XTextElement>();
            foreach (XTextElement item in tree)
            {
                if (item is XTextCheckBoxElementBase || item is XTextInputFieldElement)
                {
                    list.Add(item);
                }
            }
            DocumentBehaviorOptions settings = newDoc.GetDocumentBehaviorOptions();
            bool lineFeedAsLineBreakElement = settings.ParseCrLfAsLineBreakElement;
            // The current ParseCrLfAsLineBreakElement setting is saved and forced to true while
            // values are applied, then restored before the method returns.
            settings.ParseCrLfAsLineBreakElement = true;
            //修正文档数据
            foreach (XmlDataNode dataNode in dataRoot.GetChildNodes())
            {
                string path = dataNode.GetName();
                // Only child nodes named as one of the three value paths are used; every other
                // node name is skipped.
                bool valueItem = path == XMLTagNames.Document_TextPath || path == XMLTagNames.Document_EmbedTextPath ||
                    path == XMLTagNames.Document_InputFieldPath;
                if (valueItem == false)
                {
                    continue;
                }
                int index = 0;
                // A node with a missing or non-numeric Document_Index attribute is skipped.
                if (int.TryParse(dataNode.GetAttributeValue(XMLTagNames.Document_Index), out index) == false)
                {
                    continue;
                }
                XTextElement targetElement = null;
                // The first candidate whose Level1Index equals the index is taken and removed from
                // the list, so each element is updated at most once. A second node with the same
                // index finds nothing and is skipped unless another candidate shares that index.
                foreach (XTextElement item in list)
                {
                    if (item.Level1Index == index)
                    {
                        targetElement = item;
                        list.Remove(item);
                        break;
                    }
                }
                if (targetElement == null)
                    continue;
                if (targetElement is XTextInputFieldElement)
                {
                    //处理文本元素
                    XTextInputFieldElement textEleement = (XTextInputFieldElement)targetElement;
                    if (path == XMLTagNames.Document_TextPath || path == XMLTagNames.Document_InputFieldPath)
                    {
                        string fullText = dataNode.GetText();
                        // When zzz.z0ZzZzlsj.z0hdk returns true for the element's current text and
                        // the submitted text, the element is left untouched.
                        if (zzz.z0ZzZzlsj.z0hdk(textEleement.Text, fullText))
                        {
                            continue;
                        }
                        // The raw text and the inner format text both get the submitted value, and
                        // the element is queued on the secondary layout engine when there is one.
                        textEleement.SetTextRawDOM(fullText, -1, -1);
                        textEleement.SetInnerFormatText(fullText);
                        if (newDoc.SecondaryLayoutEngine != null)
                        {
                            newDoc.SecondaryLayoutEngine.AddElement(textEleement, false);
                        }
                        continue;
                    }
                    if (path != XMLTagNames.Document_EmbedTextPath)
                    {
                        continue;
                    }
                    //处理下拉列表项目
                    int itemIndex = -1;
                    XmlDataNode selectedItem = null;
                    string indexText = null;
                    // With an ItemIndex attribute the selection is the zero-based position among
                    // Document_Item children only. For example, ItemIndex 2 over children Item,
                    // Other, Item, Item counts 2 to 1 at the first Item, skips Other, goes 1 to 0
                    // at the second Item and selects the third Item. A non-numeric or negative
                    // value, or one past the end, selects nothing.
                    if (dataNode.TryGetAttributeValue(XMLTagNames.Document_ItemIndex, out indexText))
                    {
                        if (int.TryParse(indexText, out itemIndex))
                        {
                            foreach (XmlDataNode child in dataNode.GetChildNodes())
                            {
                                if (child.GetName() == XMLTagNames.Document_Item)
                                {
                                    if (itemIndex == 0)
                                    {
                                        selectedItem = child;
                                        break;
                                    }
                                    itemIndex--;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Without an ItemIndex attribute, the first Document_Item child whose
                        // Document_Selected attribute is true is used.
                        foreach (XmlDataNode child in dataNode.GetChildNodes())
                        {
                            if (child.GetName() == XMLTagNames.Document_Item
                                && child.GetAttributeBoolValue(XMLTagNames.Document_Selected))
                            {
                                selectedItem = child;
                                break;
                            }
                        }
                    }
                    if (selectedItem == null)
                    {
                        continue;
                    }
                    string itemText = selectedItem.GetText();
                    if (zzz.z0ZzZzlsj.z0hdk(itemText, textEleement.Text))
                    {
                        continue;
                    }
                    textEleement.SetTextRawDOM(itemText, -1, -1);
                    // The item's inner value becomes the format text when it is non-empty;
                    // otherwise the visible item text is used for both.
                    string t1 = selectedItem.GetInnerValue();
                    if (t1 != null && t1.Length > 0)
                    {
                        textEleement.SetInnerFormatText(t1);
                    }
                    else
                    {
                        textEleement.SetInnerFormatText(itemText);
                    }
                    if (newDoc.SecondaryLayoutEngine != null)
                    {
                        newDoc.SecondaryLayoutEngine.AddElement(textEleement, false);
                    }
                    continue;
                }
                // A checkbox or radio element is updated only for the text path. For other paths
                // it has already been removed from the candidate list, so nothing is applied to
                // it.
                if ((targetElement is XTextCheckBoxElementBase) && path == XMLTagNames.Document_TextPath)
                {
                    //处理单选框和多选框元素
                    XTextCheckBoxElementBase ele1 = (XTextCheckBoxElementBase)targetElement;
                    ele1.Checked = dataNode.GetAttributeBoolValue(XMLTagNames.Document_Checked);
                }
            }
            settings.ParseCrLfAsLineBreakElement = lineFeedAsLineBreakElement;
            return newDoc;
        }

        /// <summary>
        /// 进行指定输出格式的域
        /// </summary>
        /// <param name="patten">模式字符串</param>
        /// <returns>处理结果</returns>
        private string FormatHtmlFieldValue(string patten)
        {
            // Without a page host the pattern is returned unchanged.
            if (this.PageHost != null)
            {
                return this.PageHost.EncodeHtmlFieldValue(patten);
            }
            else
            {
                return patten;
            }
        }

        /// <summary>
        /// 判断是否处于试用状态
        /// </summary>
        private bool IsTrialState()
        {
            // Trial state holds when the options report trial mode, or when the register code is
            // null or empty even outside trial mode.
            if (this.GetOptions().IsTrialMode())
            {
                return true;
            }
            else if (string.IsNullOrEmpty(this.GetOptions().GetRegisterCode()))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 从指定地址加载文档
        /// </summary>
        /// <param name="strUrl">文档地址</param>
        /// <param name="format">文档格式</param>
        /// <returns>操作是否成功</returns>
        public bool LoadDocument(string strUrl, string format)
        {
            // A null or empty address throws. A missing Document is created first, and the
            // engine's document options are applied after loading so they are not replaced by the
            // loaded content.
            if (string.IsNullOrEmpty(strUrl))
            {
                throw new ArgumentNullException(EngineStrings.UrlArgumentName);
            }
            if (Document == null)
            {
                Document = new XTextDocument();
            }
            Document.Load(strUrl, format);
            Document.SetDocumentOptions(this.GetOptions().GetDocumentOptions());
            // True is returned whenever Load completes without throwing.
            return true;
        }

        /// <summary>
        /// 从文本读取器加载文档
        /// </summary>
        /// <param name="reader">文本读取器</param>
        /// <param name="format">文档格式</param>
        /// <returns>操作是否成功</returns>
        public bool LoadDocument(System.IO.TextReader reader, string format)
        {
            if (reader == null)
            {
                throw new ArgumentNullException(EngineStrings.ReaderArgumentName);
            }
            // Unlike the address overload, this one clears _DocumentsModified before loading.
            this._DocumentsModified = false;
            if (Document == null)
            {
                Document = new XTextDocument();
            }
            Document.Load(reader, format);
            Document.SetDocumentOptions(this.GetOptions().GetDocumentOptions());
            return true;
        }

        /// <summary>
        /// 将文档保存到流中
        /// </summary>
        /// <param name="stream">目标流</param>
        /// <param name="format">文档格式</param>
        /// <returns>操作是否成功</returns>
        public bool SaveDocument(System.IO.Stream stream, string format)
        {
            if (stream == null)
            {
                throw new ArgumentNullException(EngineStrings.StreamArgumentName);
            }
            // When no document exists, an empty one is created and saved, so the stream always
            // receives a document in the requested format.
            if (Document == null)
            {
                Document = new XTextDocument();
            }
            Document.Save(stream, format);
            return true;
        }

        /// <summary>
        /// 设置文档参数的XML值
        /// </summary>
        /// <param name="name">参数名称</param>
        /// <param name="xmlText">XML文本</param>
        [ComVisible(true)]
        public void SetDocumentParameterValueXml(string name, string xmlText)
        {
            // When there is no document, the call does nothing and gives no error.
            if (Document != null)
            {
                Document.GetParameters().SetValueXml(name, xmlText);
            }
        }

        /// <summary>
        /// 处理页面提交的文档数据
        /// </summary>
        internal void DoResponse()
        {
            if (this.PageHost == null)
                return;
            bool isPostBack = false;
            if (this.PageHost != null)
            {
                isPostBack = this.PageHost.Page.IsPostBack;
            }
            // Submitted data is read only on a postback with view state enabled and a data source
            // present. The form field name comes from GetSessionDataKey.
            if (isPostBack && this.GetOptions().GetUseViewState() && this.GetDataSource() != null)
            {
                string Data = this._ServerHost.RqeuestFormString(this.GetSessionDataKey());
                // When TransformUseBase64 is set, the posted text is Base64 that wraps UTF-8 XML,
                // and it is decoded before use.
                if (Data != null && this.GetOptions().TransformUseBase64)
                {
                    byte[] xmlContent = Convert.FromBase64String(Data);
                    Data = System.Text.Encoding.UTF8.GetString(xmlContent);
                }
                // Documents are replaced only when the data is non-empty and _DocumentsModified is
                // set.
                if (Data != null && Data.Length > 0 && this._DocumentsModified)
                {
                    if (this.GetOptions().GetTransformMode() == TransformContentMode.DocumentsXml)
                    {
                        WebWriterControlLoadDocumentOptions opt = this.GetLoadDocumentOptions();
                        if (this.IsDoubleCompressWhitespace())
                        {
                            opt |= WebWriterControlLoadDocumentOptions.DoubleCompressWhitespace;
                        }
                        XTextDocumentList docs = z0zfk(Data, zzz.z0ZzZzddf.z0uak(this._ServerHost.AbsoluteUri), false, null);
                        // CurrentDocumentIndex is taken from the parsed list before the list is
                        // assigned. Because PageHost is non-null here, the Documents setter passes
                        // the list to the host.
                        this.CurrentDocumentIndex = docs.CurrentDocumentIndex;
                        this.Documents = docs;
                    }
                    else if (this.GetOptions().GetTransformMode() == TransformContentMode.CompressedBinary)
                    {
                        // In compressed binary mode the posted text is decoded from Base64, passed
                        // through zzz.z0ZzZzwbj.z0jdk, and loaded into the current document, which
                        // is created if missing.
                        byte[] binaryContent = Convert.FromBase64String(Data);
                        binaryContent = zzz.z0ZzZzwbj.z0jdk(binaryContent);
                        XTextDocument doc = this.Document;
                        if (doc == null)
                        {
                            doc = new XTextDocument();
                            this.Document = doc;
                        }
                        doc.Load(new System.IO.MemoryStream(binaryContent), null);
                        doc.SetDocumentOptions(this.GetOptions().GetDocumentOptions());
                        // After loading, bound values are written back to the data source only
                        // when the document has a data source binding.
                        if (doc.HasDataSourceBinding())
                        {
                            doc.WriteDataFromDocumentToDataSource();
                        }
                    }
                }
            }
            // This step runs on every request with a host, not only on postbacks, so a document
            // exists afterward unless the host disables document creation.
            bool createDocument = !this.IsDocumentCreationDisabled();
            if (createDocument)
            {
                if (this.Document == null)
                {
                    this.Document = new XTextDocument();
                    this.Document.EnableEvent = true;
                }
            }
            // Events are enabled on every document held in the local list z0hak, if that list has
            // been created.
            if (this.z0hak != null)
            {
                foreach (XTextDocument doc in this.z0hak)
                {
                    doc.EnableEvent = true;
                }
            }
        }

        /// <summary>
        /// 获得标志图片的数据
        /// </summary>
        /// <param name="writer">HTML输出对象</param>
        /// <returns>图片数据</returns>
        private string GetLogoImageSource(zzz.z0ZzZzxnk writer)
        {
            // The logo string is built once and cached in z0rsk. The custom logo bytes become the
            // prefix plus Base64 text, or an empty string when there are none.
            if (z0rsk == null)
            {
                lock (_SyncRoot)
                {
                    byte[] bs = LogoImageProvider.GetCustomLogoBytes();
                    if (bs != null && bs.Length != 0)
                    {
                        z0rsk = EngineStrings.LogoImageDataPrefix + Convert.ToBase64String(bs);
                    }
                    else
                    {
                        z0rsk = string.Empty;
                    }
                    if (z0rsk.Length > 0)
                    {
                        return z0rsk;
                    }
                }
            }
            if (z0rsk != null)
            {
                return z0rsk;
            }
            string result = this.GetOptions().CustomLogoImage;
            // A configured CustomLogoImage is ignored when no register code is present.
            if (string.IsNullOrEmpty(result) == false && XTextDocument.HasRegisterCode() == false)
            {
                result = null;
            }
            if (string.IsNullOrEmpty(result))
            {
                // When no custom image value remains, the image from GetLogoImage is passed to
                // writer.z0jdk under the logo image name, and the result comes from z0kdk.
                zzz.z0ZzZzjbk info = writer.z0jdk(this.GetLogoImage(), EngineStrings.LogoImageName);
                result = info.z0kdk();
            }
            return result;
        }

        /// <summary>
        /// 获得提交数据使用的表单项名称
        /// </summary>
        private string GetSessionDataKey()
        {
            // The form field name is the client ID plus a fixed suffix, so each control on a page
            // reads its own posted field.
            return this.GetOptions().ClientID + EngineStrings.SessionDataKeySuffix;
        }

        /// <summary>
        /// 在发布日执行检查
        /// </summary>
        internal static void CheckReleaseDay()
        {
            // The method returns at once when there is no current handler of the expected type.
            ReleaseDayHandler handler = ReleaseDayHandler.GetCurrent() as ReleaseDayHandler;
            if (handler == null)
            {
                return;
            }
            // The local date from DateTime.Now is compared with one fixed year, month and day, and
            // the handler runs only on that single calendar day.
            DateTime now = DateTime.Now;
            bool isReleaseDay = 2025 == now.Year && 1 == now.Month && 10 == now.Day;
            if (isReleaseDay)
            {
                handler.Execute();
            }
        }

        /// <summary>
        /// 判断页面宿主是否禁止创建文档
        /// </summary>
        private bool IsDocumentCreationDisabled()
        {
            // Without a page host, creation is always allowed.
            if (this.PageHost != null)
            {
                return this.PageHost.IsDocumentCreationDisabled();
            }
            else
            {
                return false;
            }
        }
    }
}
