using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Data;
using RenraNia.Writer.Security;
using zzz;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 文档对象。
    /// The root of the element tree. Its child elements are the five content parts: header,
    /// body, footer, and the header and footer used on the first page. Text, styles, options,
    /// page settings and the link to the editor host are kept here for every element of the
    /// document.
    /// </summary>
    [Serializable]
    [XmlType("XTextDocument")]
    [XmlRoot("XTextDocument")]
    [ComVisible(true)]
    [DCPublishAPI]
    public partial class XTextDocument : XTextContainerElement, zzz.z0ZzZzzxj
    {
        /// <summary>
        /// Creates a document with its five content parts and default settings.
        /// </summary>
        public XTextDocument()
        {
            // A document the XML serializer builds while loading holds only the parts it reads;
            // z0ddk adds the missing ones when the content is taken over.
            if (!XTextElementList.SystemLocked)
            {
                this.z0wdk();
            }
        }

        /// <summary>
        /// Creates a new document for an editor host.
        /// </summary>
        internal static XTextDocument z0crk()
        {
            return new XTextDocument();
        }

        /// <summary>
        /// Makes sure each of the five content parts stands in the element list once, in the
        /// order header, body, footer, first-page header, first-page footer. Parts already
        /// present are kept.
        /// </summary>
        public void z0wdk()
        {
            if (this.ContentStyles.GetOwner() != this)
            {
                this.ContentStyles.SetOwner(this);
            }
            this.EnsurePart<XTextDocumentHeaderElement>();
            this.EnsurePart<XTextDocumentBodyElement>();
            this.EnsurePart<XTextDocumentFooterElement>();
            this.EnsurePart<XTextDocumentHeaderForFirstPageElement>();
            this.EnsurePart<XTextDocumentFooterForFirstPageElement>();
        }

        /// <summary>
        /// Ends the set-up or loading that z0wdk() began: the owner and parent links of every
        /// element are fixed for the parts and content it now holds.
        /// </summary>
        internal void z0nrk()
        {
            this.FixDomState();
        }

        private T EnsurePart<T>() where T : XTextDocumentContentElement, new()
        {
            T part = this.GetPart<T>();
            if (part == null)
            {
                part = new T();
                part.OwnerDocument = this;
                part.Parent = this;
                this.Elements.Add(part);
            }
            return part;
        }

        private T GetPart<T>() where T : XTextDocumentContentElement
        {
            XTextElementList elements = this.Elements;
            if (elements == null)
            {
                return null;
            }
            foreach (XTextElement element in elements)
            {
                // The exact type is asked for: a first-page header is not the header.
                if (element != null && element.GetType() == typeof(T))
                {
                    return (T)element;
                }
            }
            return null;
        }

        /// <summary>
        /// The document is its own owner document.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public override XTextDocument OwnerDocument
        {
            get { return this; }
            set { }
        }

        #region content parts

        /// <summary>
        /// 正文
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextDocumentBodyElement Body
        {
            get { return this.EnsurePart<XTextDocumentBodyElement>(); }
        }

        /// <summary>
        /// 页眉
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextDocumentHeaderElement Header
        {
            get { return this.EnsurePart<XTextDocumentHeaderElement>(); }
        }

        /// <summary>
        /// 页脚
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextDocumentFooterElement Footer
        {
            get { return this.EnsurePart<XTextDocumentFooterElement>(); }
        }

        /// <summary>
        /// 首页页眉
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextDocumentHeaderForFirstPageElement HeaderForFirstPage
        {
            get { return this.EnsurePart<XTextDocumentHeaderForFirstPageElement>(); }
        }

        /// <summary>
        /// 首页页脚
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextDocumentFooterForFirstPageElement FooterForFirstPage
        {
            get { return this.EnsurePart<XTextDocumentFooterForFirstPageElement>(); }
        }

        public XTextDocumentBodyElement GetBody() { return this.Body; }
        public XTextDocumentHeaderElement GetHeader() { return this.Header; }
        public XTextDocumentFooterElement GetFooter() { return this.Footer; }
        public XTextDocumentBodyElement GetBodyPart() { return this.Body; }
        public XTextDocumentHeaderElement GetHeaderPart() { return this.Header; }
        public XTextDocumentFooterElement GetFooterPart() { return this.Footer; }

        /// <summary>
        /// The part that is not the body: the header when it has content, else the footer.
        /// </summary>
        public XTextDocumentContentElement GetSecondaryPart()
        {
            if (this.Header.HasContentElement)
            {
                return this.Header;
            }
            return this.Footer;
        }

        internal XTextDocumentBodyElement z0vqk() { return this.Body; }

        public XTextDocumentBodyElement BodyContent { get { return this.Body; } }
        public XTextDocumentHeaderElement HeaderContent { get { return this.Header; } }
        public XTextDocumentFooterElement FooterContent { get { return this.Footer; } }
        public XTextDocumentHeaderForFirstPageElement FirstPageHeaderContent { get { return this.HeaderForFirstPage; } }
        public XTextDocumentFooterForFirstPageElement FirstPageFooterContent { get { return this.FooterForFirstPage; } }

        private XTextDocumentContentElement _CurrentContentElement = null;

        /// <summary>
        /// 当前编辑的文档内容部分。Starts as the body, and is the body again when the part is no
        /// longer among the document's elements (a load replaced them).
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextDocumentContentElement CurrentContentElement
        {
            get
            {
                if (this._CurrentContentElement == null
                    || !object.ReferenceEquals(this._CurrentContentElement.Parent, this)
                    || !this.Elements.Contains(this._CurrentContentElement))
                {
                    this._CurrentContentElement = this.Body;
                }
                return this._CurrentContentElement;
            }
            set
            {
                this._CurrentContentElement = value;
            }
        }
        internal XTextContent z0bwk() { return this.CurrentContent; }
        public XTextDocumentContentElement GetCurrentContentElement() { return this.CurrentContentElement; }

        /// <summary>
        /// 当前内容部分的内容列表
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextContent Content
        {
            get { return this.CurrentContentElement.Content; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public XTextContent CurrentContent
        {
            get { return this.Content; }
        }

        /// <summary>
        /// 当前选择区域
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextSelection Selection
        {
            get { return this.CurrentContentElement.Selection; }
        }

        internal XTextSelection z0ctk() { return this.Selection; }

        /// <summary>
        /// 插入点所在的元素
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextElement CurrentElement
        {
            get { return this.CurrentContentElement.CurrentElement; }
        }

        /// <summary>
        /// 插入点所在段落的段落符号
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextParagraphFlagElement CurrentParagraphEOF
        {
            get
            {
                XTextElement element = this.CurrentElement;
                return element == null ? null : element.OwnerParagraphEOF;
            }
        }

        /// <summary>
        /// 插入点所在的表格单元格
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextTableCellElement CurrentTableCell
        {
            get
            {
                XTextElement element = this.CurrentElement;
                while (element != null)
                {
                    if (element is XTextTableCellElement)
                    {
                        return (XTextTableCellElement)element;
                    }
                    element = element.Parent;
                }
                return null;
            }
        }

        /// <summary>
        /// The only element selected, or null when the selection holds none or several.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextElement SingleSelectedElement
        {
            get
            {
                XTextSelection selection = this.Selection;
                if (selection == null || selection.ContentElements == null || selection.ContentElements.Count != 1)
                {
                    return null;
                }
                return selection.ContentElements[0];
            }
        }

        /// <summary>
        /// 文档中所有的文档节
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextElementList Sections
        {
            get { return this.GetElementsByType(typeof(XTextSectionElement)); }
        }

        /// <summary>
        /// 文档中所有的表格
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextElementList Tables
        {
            get { return this.GetElementsByType(typeof(XTextTableElement)); }
        }

        #endregion

        #region text

        /// <summary>
        /// 正文的纯文本。Reading gives the body text; writing replaces the body content with the
        /// text, a paragraph for each line.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public override string Text
        {
            get
            {
                return this.Body.Text;
            }
            set
            {
                this.Body.Text = value;
                this.Modified = true;
            }
        }

        /// <summary>
        /// 正文文本，保存在文件中。
        /// </summary>
        [DefaultValue(null)]
        public string BodyText
        {
            get { return this._BodyText; }
            set { this._BodyText = value; }
        }
        private string _BodyText = null;

        /// <summary>
        /// 文档中所有内容的文本，包括页眉页脚。
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public string DocumentContentText
        {
            get { return base.Text; }
        }

        /// <summary>
        /// Text of the editor: the body text.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public string EditorText
        {
            get { return this.Text; }
        }

        /// <summary>
        /// Empties every content part, so that a new content can be loaded. The styles, the
        /// undo history, the comments and the pages go too; page settings and options stay.
        /// </summary>
        public void z0xdk()
        {
            this.z0wdk();
            foreach (XTextElement element in this.Elements)
            {
                XTextDocumentContentElement part = element as XTextDocumentContentElement;
                if (part != null)
                {
                    part.Elements.Clear();
                    part.FixElements();
                }
            }
            this.ContentStyles.Styles.Clear();
            this.ContentStyles.ResetCache();
            if (this._UndoList != null)
            {
                this._UndoList.Clear();
            }
            this._Comments = null;
            this._Pages = new PrintPageCollection();
            this.CurrentContentElement = this.Body;
            this.Modified = false;
        }

        /// <summary>
        /// 清空文档内容
        /// </summary>
        public void Clear()
        {
            this.z0xdk();
        }

        /// <summary>
        /// 设置指定编号的元素的文本
        /// </summary>
        public bool SetElementTextByID(string id, string text)
        {
            XTextElement element = this.GetElementById(id);
            if (element == null)
            {
                return false;
            }
            element.Text = text;
            return true;
        }

        /// <summary>
        /// 设置元素的文本
        /// </summary>
        public bool SetElementText(string id, string text)
        {
            return this.SetElementTextByID(id, text);
        }

        /// <summary>
        /// 获得指定编号的元素的文本，元素不存在时返回空引用。
        /// </summary>
        public string GetElementTextByID(string id)
        {
            XTextElement element = this.GetElementById(id);
            return element == null ? null : element.Text;
        }

        /// <summary>
        /// 获得表格单元格的文本
        /// </summary>
        public string GetTableCellText(string tableID, int rowIndex, int colIndex)
        {
            XTextTableElement table = this.GetElementById(tableID) as XTextTableElement;
            if (table == null)
            {
                return null;
            }
            XTextTableCellElement cell = table.GetCell(rowIndex, colIndex, false);
            return cell == null ? null : cell.Text;
        }

        #endregion

        #region element lookup

        /// <summary>
        /// All elements of the given type, in document order.
        /// </summary>
        public XTextElementList GetElementsBySpecifyType<T>() where T : XTextElement
        {
            return this.GetElementsByType(typeof(T));
        }

        internal XTextElementList z0kdk<T>() where T : XTextElement
        {
            return this.GetElementsByType(typeof(T));
        }

        internal XTextElementList z0hdk<T>() where T : XTextElement
        {
            return this.GetElementsByType(typeof(T));
        }

        public XTextElementList FindElementsByType(Type elementType)
        {
            return this.GetElementsByType(elementType);
        }

        public XTextElementList GetAllElementsByType<T>() where T : XTextElement
        {
            return this.GetElementsByType(typeof(T));
        }

        /// <summary>
        /// 获得文档中第一个指定类型的元素
        /// </summary>
        public XTextElement GetFirstElementByType(Type elementType)
        {
            XTextElementList list = this.GetElementsByType(elementType);
            return list == null || list.Count == 0 ? null : list[0];
        }

        /// <summary>
        /// Every element of the document, in document order.
        /// </summary>
        public XTextElementList GetAllElements()
        {
            return this.GetElementsByType(typeof(XTextElement));
        }

        /// <summary>
        /// 获得所有指定编号的元素
        /// </summary>
        public XTextElementList GetElementsById(string id)
        {
            XTextElementList result = new XTextElementList();
            if (string.IsNullOrEmpty(id))
            {
                return result;
            }
            foreach (XTextElement element in this.GetAllElements())
            {
                if (element.ID == id)
                {
                    result.Add(element);
                }
            }
            return result;
        }

        /// <summary>
        /// Finds an element by its ID; when none has it, by its name.
        /// </summary>
        public XTextElement GetElementByIdExt(string id, bool searchName)
        {
            XTextElement element = this.GetElementById(id);
            if (element == null && searchName)
            {
                XTextElementList list = this.GetElementsByName(id);
                if (list != null && list.Count > 0)
                {
                    element = list[0];
                }
            }
            return element;
        }

        /// <summary>
        /// Finds the element whose ID is the first ID, inside the element whose ID is the
        /// second; with no second ID the whole document is searched.
        /// </summary>
        public XTextElement GetElementBy2IDs(string id, string containerID)
        {
            if (string.IsNullOrEmpty(containerID))
            {
                return this.GetElementById(id);
            }
            XTextContainerElement container = this.GetElementById(containerID) as XTextContainerElement;
            return container == null ? null : container.GetElementById(id);
        }

        /// <summary>
        /// The element with the given runtime inner id.
        /// </summary>
        public XTextElement GetElementByInnerid(int innerID)
        {
            foreach (XTextElement element in this.GetAllElements())
            {
                if (element.z0kdk() == innerID)
                {
                    return element;
                }
            }
            return null;
        }

        #endregion

        #region state

        private bool _Modified = false;

        /// <summary>
        /// 文档内容是否修改
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public override bool Modified
        {
            get { return this._Modified; }
            set { this._Modified = value; }
        }

        public void SetModified(bool value)
        {
            this.Modified = value;
        }

        private int _ContentVersion = 0;

        /// <summary>
        /// 内容版本号，内容每修改一次加一。
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public int ContentVersion
        {
            get { return this._ContentVersion; }
        }

        public override void UpdateContentVersion()
        {
            this._ContentVersion++;
        }

        private int _LayoutVersion = 0;

        [XmlIgnore]
        [Browsable(false)]
        public int LayoutVersion
        {
            get { return this._LayoutVersion; }
        }

        private DomReadyStates _ReadyState = DomReadyStates.Complete;

        /// <summary>
        /// 文档加载状态
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public DomReadyStates ReadyState
        {
            get { return this._ReadyState; }
            set { this._ReadyState = value; }
        }

        internal void z0ddk(DomReadyStates state)
        {
            this._ReadyState = state;
        }

        /// <summary>
        /// True while the document is being loaded.
        /// </summary>
        public bool IsLoadingDocument()
        {
            return this._ReadyState == DomReadyStates.Loading;
        }

        private string _FileName = null;

        /// <summary>
        /// 文档文件名
        /// </summary>
        [XmlIgnore]
        [DefaultValue(null)]
        public string FileName
        {
            get { return this._FileName; }
            set { this._FileName = value; }
        }

        public string GetFileName() { return this._FileName; }
        internal void z0qdk(string fileName) { this._FileName = fileName; }
        internal string z0dqk_caldavel20250110151206() { return this._FileName; }

        private string _FileFormat = null;

        /// <summary>
        /// 文档文件格式名称
        /// </summary>
        [DefaultValue(null)]
        public string FileFormat
        {
            get { return this._FileFormat; }
            set { this._FileFormat = value; }
        }

        private string _Title = null;

        /// <summary>
        /// 文档标题
        /// </summary>
        [XmlIgnore]
        [DefaultValue(null)]
        public string Title
        {
            get
            {
                if (this._Title == null && this._Info != null)
                {
                    return this._Info.Title;
                }
                return this._Title;
            }
            set { this._Title = value; }
        }

        /// <summary>
        /// 运行时的文档标题：标题为空时用文件名。
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public string RuntimeTitle
        {
            get
            {
                string title = this.Title;
                if (string.IsNullOrEmpty(title) && !string.IsNullOrEmpty(this._FileName))
                {
                    title = System.IO.Path.GetFileNameWithoutExtension(this._FileName);
                }
                return title;
            }
        }

        private string _BaseUrl = null;

        /// <summary>
        /// 文档中相对地址的基础地址
        /// </summary>
        [XmlIgnore]
        [DefaultValue(null)]
        public string BaseUrl
        {
            get { return this._BaseUrl; }
            set { this._BaseUrl = value; }
        }

        public string GetBaseUrl() { return this._BaseUrl; }

        private string _EditorVersionString = null;

        /// <summary>
        /// 保存文档的编辑器的版本号
        /// </summary>
        [DefaultValue(null)]
        public string EditorVersionString
        {
            get { return this._EditorVersionString; }
            set { this._EditorVersionString = value; }
        }

        /// <summary>
        /// 当前编辑器版本号
        /// </summary>
        public static string CurrentEditorVersionString
        {
            get { return typeof(XTextDocument).Assembly.GetName().Version.ToString(); }
        }

        private int _DocumentContentVersion = 0;

        [DefaultValue(0)]
        public int DocumentContentVersion
        {
            get { return this._DocumentContentVersion; }
            set { this._DocumentContentVersion = value; }
        }

        #endregion
    }
}
