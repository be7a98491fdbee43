using RenraNia.Writer.Security;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Serialization;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Data;
using zzz;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 文档元素基础类型
    /// Root of the document element tree. An element knows its parent container, its owner
    /// document, its style (as an index into the document's content styles), its layout
    /// (position and size inside its line) and its text.
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    [XmlType("XElement")]
    [DebuggerDisplay("{ ToDebugString() }")]
    public abstract partial class XTextElement : IDisposable
    {
        /// <summary>
        /// Prefix of the text that stores an element width in an attribute value; what follows it
        /// is the width as an integer.
        /// </summary>
        public static readonly string z0xsk = "z0xsk";

        /// <summary>
        /// Set while documents are merged; elements then keep their runtime state when they move
        /// between documents.
        /// </summary>
        [ThreadStatic]
        public static bool z0usk;

        private static int _InstanceCounter = 0;

        /// <summary>
        /// 初始化对象
        /// </summary>
        protected XTextElement()
        {
            _InstanceIndex = System.Threading.Interlocked.Increment(ref _InstanceCounter);
        }

        #region Tree

        [NonSerialized]
        internal XTextContainerElement _Parent = null;

        /// <summary>
        /// The parent field under the name character elements use.
        /// </summary>
        internal XTextContainerElement m_Parent
        {
            get { return _Parent; }
            set { _Parent = value; }
        }

        /// <summary>
        /// 父元素
        /// The container that holds this element, or null.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XTextContainerElement Parent
        {
            get { return _Parent; }
            set { _Parent = value; }
        }

        /// <summary>
        /// The owner document of the element; subclasses read and set it directly.
        /// </summary>
        [NonSerialized]
        internal XTextDocument m_OwnerDocument = null;

        /// <summary>
        /// The owner document field, read by content elements.
        /// </summary>
        internal XTextDocument bx
        {
            get { return m_OwnerDocument; }
        }

        /// <summary>
        /// The owner document field under the name field borders use.
        /// </summary>
        internal XTextDocument _OwnerDocument
        {
            get { return m_OwnerDocument; }
            set { m_OwnerDocument = value; }
        }

        /// <summary>
        /// 对象所属的文档对象
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XTextDocument OwnerDocument
        {
            get { return m_OwnerDocument; }
            set { m_OwnerDocument = value; }
        }

        /// <summary>
        /// Sets the owner document and the parent at once.
        /// </summary>
        public void z0ldk(XTextDocument document, XTextContainerElement parent)
        {
            OwnerDocument = document;
            Parent = parent;
        }

        /// <summary>
        /// Sets the parent and takes its owner document.
        /// </summary>
        public void z0ldk(XTextContainerElement parent)
        {
            Parent = parent;
            OwnerDocument = parent.OwnerDocument;
        }

        /// <summary>
        /// Takes the place of another element: the owner document, parent and style of that
        /// element become this element's.
        /// </summary>
        public void z0ldk(XTextElement source)
        {
            if (source == null)
            {
                return;
            }
            OwnerDocument = source.OwnerDocument;
            Parent = source.Parent;
            StyleIndex = source.StyleIndex;
        }

        /// <summary>
        /// 子元素列表，没有子元素的元素返回空引用
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual XTextElementList Elements
        {
            get { return null; }
            set { }
        }

        /// <summary>
        /// The list that holds this element: its parent's children, or null.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextElementList ParentElements
        {
            get
            {
                XTextContainerElement parent = Parent;
                return parent == null ? null : parent.Elements;
            }
        }

        /// <summary>
        /// The elements in fixed form: null items are dropped and, unless keepStrings is set,
        /// each string element (a run of characters kept as one element) becomes one character
        /// element per character, in the string's style. With a parent given, every element
        /// gets it as Parent.
        /// </summary>
        public static XTextElementList FixElements(XTextElementList elements, bool keepStrings, XTextContainerElement parent)
        {
            XTextElementList result = new XTextElementList(elements == null ? 0 : elements.Count);
            if (elements == null)
            {
                return result;
            }
            foreach (XTextElement element in elements)
            {
                if (element == null)
                {
                    continue;
                }
                XTextStringElement str = element as XTextStringElement;
                if (str != null && keepStrings == false)
                {
                    XTextContainerElement owner = parent ?? str.Parent;
                    string text = str.Text;
                    if (text != null)
                    {
                        foreach (char c in text)
                        {
                            result.Add(new XTextCharElement(c, owner, str.OwnerDocument, str.StyleIndex));
                        }
                    }
                    continue;
                }
                if (parent != null)
                {
                    element.Parent = parent;
                }
                result.Add(element);
            }
            return result;
        }

        /// <summary>
        /// Index of this element in its parent's element list, or -1.
        /// </summary>
        [Browsable(false)]
        public int ElementIndex
        {
            get
            {
                XTextContainerElement parent = Parent;
                if (parent == null || parent.Elements == null)
                {
                    return -1;
                }
                return parent.Elements.IndexOf(this);
            }
        }

        /// <summary>
        /// 下一个元素
        /// The element after this one in its parent, or null.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextElement NextElement
        {
            get
            {
                XTextContainerElement parent = Parent;
                if (parent == null || parent.Elements == null)
                {
                    return null;
                }
                return parent.Elements.GetNextElement(this);
            }
        }

        /// <summary>
        /// 上一个元素
        /// The element before this one in its parent, or null.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextElement PreviousElement
        {
            get
            {
                XTextContainerElement parent = Parent;
                if (parent == null || parent.Elements == null)
                {
                    return null;
                }
                return parent.Elements.GetPreElement(this);
            }
        }

        /// <summary>
        /// Nearest ancestor of the type (or a type derived from it). With includeThis the
        /// element itself counts.
        /// </summary>
        public XTextElement GetOwnerParent(Type parentType, bool includeThis)
        {
            XTextElement element = includeThis ? this : Parent;
            while (element != null)
            {
                if (parentType.IsInstanceOfType(element))
                {
                    return element;
                }
                element = element.Parent;
            }
            return null;
        }

        /// <summary>
        /// Nearest ancestor of the type T. With includeThis the element itself counts.
        /// </summary>
        public T GetParentByType<T>(bool includeThis) where T : XTextElement
        {
            return GetOwnerParent(typeof(T), includeThis) as T;
        }

        /// <summary>
        /// Whether the element lies (at any depth) inside the container.
        /// </summary>
        public bool HasAncestor(XTextElement ancestor)
        {
            if (ancestor == null)
            {
                return false;
            }
            XTextElement parent = Parent;
            while (parent != null)
            {
                if (object.ReferenceEquals(parent, ancestor))
                {
                    return true;
                }
                parent = parent.Parent;
            }
            return false;
        }

        /// <summary>
        /// Whether the element is the one given or lies inside it.
        /// </summary>
        public bool z0qi(XTextElement element)
        {
            return object.ReferenceEquals(this, element) || HasAncestor(element);
        }

        /// <summary>
        /// Whether the element is still part of the document: every parent up to the document
        /// holds it. With checkLogicDelete an element marked deleted does not count.
        /// </summary>
        public virtual bool BelongToDocumentDom(XTextDocument document, bool checkLogicDelete)
        {
            if (document == null)
            {
                return false;
            }
            if (checkLogicDelete && IsLogicDeleted)
            {
                return false;
            }
            XTextElement element = this;
            while (element != null)
            {
                if (object.ReferenceEquals(element, document))
                {
                    return true;
                }
                XTextContainerElement parent = element.Parent;
                if (parent == null || parent.Elements == null || parent.Elements.FastIndexOf(element) < 0)
                {
                    return false;
                }
                element = parent;
            }
            return false;
        }

        /// <summary>
        /// The top element of the tree this element is in.
        /// </summary>
        public virtual XTextElement __GetTopLevelElement()
        {
            XTextElement element = this;
            while (element.Parent != null)
            {
                element = element.Parent;
            }
            return element;
        }

        /// <summary>
        /// 所在的文档内容元素(正文、页眉或页脚)
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextDocumentContentElement DocumentContentElement
        {
            get { return GetDocumentContentElement(); }
        }

        /// <summary>
        /// The body, header or footer this element is in, or null.
        /// </summary>
        public virtual XTextDocumentContentElement GetDocumentContentElement()
        {
            if (m_OwnerDocumentContentElement != null)
            {
                return m_OwnerDocumentContentElement;
            }
            return (XTextDocumentContentElement)GetOwnerParent(typeof(XTextDocumentContentElement), true);
        }

        /// <summary>
        /// The body, header or footer this element is in, or null.
        /// </summary>
        public XTextDocumentContentElement GetOwnerDocumentContentElement()
        {
            return GetDocumentContentElement();
        }

        /// <summary>
        /// The content element the element was taken from, kept when the element stands for
        /// another one (a string for the characters it joins); null otherwise.
        /// </summary>
        [NonSerialized]
        internal XTextDocumentContentElement m_OwnerDocumentContentElement = null;

        /// <summary>
        /// The paragraph the element was taken from when characters are joined into strings.
        /// </summary>
        [NonSerialized]
        internal XTextParagraphElement _RefParagraph = null;

        /// <summary>
        /// The paragraph the element was taken from when characters are joined into strings.
        /// </summary>
        internal XTextParagraphElement RefParagraph
        {
            get { return _RefParagraph; }
            set { _RefParagraph = value; }
        }

        /// <summary>
        /// Position of the element among the top-level elements of its body, header or footer:
        /// the index of its ancestor (or itself) that lies directly in it; -1 when it lies in
        /// none.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public int Level1Index
        {
            get
            {
                XTextElement element = this;
                while (element.Parent != null)
                {
                    if (element.Parent is XTextDocumentContentElement)
                    {
                        return element.Parent.Elements.IndexOf(element);
                    }
                    element = element.Parent;
                }
                return -1;
            }
        }

        /// <summary>
        /// 所在的内容元素
        /// The nearest content element (body, cell, section ...) that lays this element out.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual XTextContentElement ContentElement
        {
            get { return (XTextContentElement)GetOwnerParent(typeof(XTextContentElement), false); }
        }

        /// <summary>
        /// 所在的单元格
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextTableCellElement OwnerCell
        {
            get { return (XTextTableCellElement)GetOwnerParent(typeof(XTextTableCellElement), false); }
        }

        /// <summary>
        /// 所在的文档节
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextSectionElement OwnerSection
        {
            get { return (XTextSectionElement)GetOwnerParent(typeof(XTextSectionElement), false); }
        }

        /// <summary>
        /// 所在段落的段落标记
        /// The paragraph flag that ends this element's paragraph, searched forward in the
        /// content list; null when there is none.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual XTextParagraphFlagElement OwnerParagraphEOF
        {
            get
            {
                if (this is XTextParagraphFlagElement)
                {
                    return (XTextParagraphFlagElement)this;
                }
                XTextContentElement content = ContentElement;
                if (content == null)
                {
                    return null;
                }
                XTextElementList list = content.PrivateContent;
                int index = list.FastIndexOf(FirstContentElement ?? this);
                if (index < 0)
                {
                    return null;
                }
                return list.GetParagraphFlagElement(index);
            }
        }

        /// <summary>
        /// 第一个内容元素
        /// The element itself for a plain element; containers give their first content element.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual XTextElement FirstContentElement
        {
            get { return this; }
        }

        /// <summary>
        /// 最后一个内容元素
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual XTextElement LastContentElement
        {
            get { return this; }
        }

        /// <summary>
        /// First content element as seen in the document's content list.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual XTextElement FirstContentElementInPublicContent
        {
            get { return FirstContentElement; }
        }

        /// <summary>
        /// Last content element as seen in the document's content list.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual XTextElement LastContentElementInPublicContent
        {
            get { return LastContentElement; }
        }

        /// <summary>
        /// 是否包含内容元素
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool HasContentElement
        {
            get { return false; }
        }

        /// <summary>
        /// Position of the element in the flattened content list that last held it; -1 when it
        /// was never laid out.
        /// </summary>
        [NonSerialized]
        internal int z0vsk = -1;

        /// <summary>
        /// Cached position in the content list.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public int _Index
        {
            get { return z0vsk; }
        }

        /// <summary>
        /// Position in the content list.
        /// </summary>
        public int z0pdk()
        {
            return z0vsk;
        }

        /// <summary>
        /// Position in the content list.
        /// </summary>
        public int z0sdk()
        {
            return z0vsk;
        }

        /// <summary>
        /// 元素在文档内容中的序号
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public int ContentIndex
        {
            get { return z0vsk; }
        }

        /// <summary>
        /// Position in the content list.
        /// </summary>
        public int GetContentIndex()
        {
            return z0vsk;
        }

        /// <summary>
        /// Position of the element in the document's whole content list, or -1.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public int AbsoluteIndex
        {
            get
            {
                XTextDocument document = OwnerDocument;
                if (document == null)
                {
                    return -1;
                }
                XTextContent content = document.Content;
                if (content == null)
                {
                    return -1;
                }
                return content.FastIndexOf(FirstContentElement ?? this);
            }
        }

        /// <summary>
        /// Same as AbsoluteIndex.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public int GlobalIndex
        {
            get { return AbsoluteIndex; }
        }

        /// <summary>
        /// Position of the element in the document's content list, -1 when it has none; used to
        /// order two elements.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public int AbsPos
        {
            get { return AbsoluteIndex; }
        }

        /// <summary>
        /// Sets the position the element has in its content list.
        /// </summary>
        public void SetElementIndex(int index)
        {
            z0vsk = index;
        }

        /// <summary>
        /// Whether the element is shown now (RuntimeVisible under the name the content list and
        /// the paint loop use).
        /// </summary>
        internal bool z0rsk
        {
            get { return RuntimeVisible; }
            set { RuntimeVisible = value; }
        }

        /// <summary>
        /// Lays out nothing by itself; containers clear the layout state of their content
        /// elements.
        /// </summary>
        internal virtual void z0kt(XTextElementList list)
        {
            z0idk();
        }

        #endregion

        #region Identity

        private int _InstanceIndex;

        /// <summary>
        /// Number given to the element when it was created; unique while the program runs.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public int InstanceIndex
        {
            get { return _InstanceIndex; }
        }

        /// <summary>
        /// The instance number.
        /// </summary>
        public int z0gsk()
        {
            return _InstanceIndex;
        }

        private string _ID = null;

        /// <summary>
        /// 对象编号
        /// </summary>
        [DefaultValue(null)]
        [XmlAttribute]
        public virtual string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// The ID.
        /// </summary>
        public string z0mdk()
        {
            return ID;
        }

        /// <summary>
        /// The ID.
        /// </summary>
        public string GetID()
        {
            return ID;
        }

        /// <summary>
        /// Sets the ID.
        /// </summary>
        public void SetID(string id)
        {
            ID = id;
        }

        /// <summary>
        /// The ID, or the type name with the instance number when the element has no ID.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public string IDString
        {
            get
            {
                string id = ID;
                if (string.IsNullOrEmpty(id))
                {
                    return TypeName + InstanceIndex;
                }
                return id;
            }
        }

        /// <summary>
        /// The ID, or the instance number when the element has no ID.
        /// </summary>
        public string z0tdk()
        {
            string id = ID;
            if (string.IsNullOrEmpty(id))
            {
                return InstanceIndex.ToString();
            }
            return id;
        }

        /// <summary>
        /// Id of the element in a web page.
        /// </summary>
        public string GetClientID()
        {
            return z0tdk();
        }

        private int _InnerID = 0;

        /// <summary>
        /// 内部编号
        /// Number the document gives the element at run time; 0 when not set.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public int InnerID
        {
            get { return _InnerID; }
            set { _InnerID = value; }
        }

        /// <summary>
        /// Number kept by the serializers; 0 when not set.
        /// </summary>
        public int z0kdk()
        {
            return _InnerID;
        }

        /// <summary>
        /// Sets the number kept by the serializers.
        /// </summary>
        public void z0kdk(int value)
        {
            _InnerID = value;
        }

        /// <summary>
        /// Name by which expressions refer to the element: its ID, or null.
        /// </summary>
        public virtual string GetReferenceName()
        {
            string id = ID;
            return string.IsNullOrEmpty(id) ? null : id;
        }

        /// <summary>
        /// Name of the element's class.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public string TypeName
        {
            get { return GetType().Name; }
        }

        /// <summary>
        /// Name of the element's class.
        /// </summary>
        public string z0ydk()
        {
            return GetType().Name;
        }

        /// <summary>
        /// 元素类型
        /// The kind of the element, as ElementType flags filter it.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual ElementType _ElementType
        {
            get { return ElementType.None; }
        }

        /// <summary>
        /// The kind of the element.
        /// </summary>
        public virtual ElementType GetElementType()
        {
            return _ElementType;
        }

        /// <summary>
        /// Layout helper of the element; plain elements have none.
        /// </summary>
        internal virtual z0ZzZzraj z0lt()
        {
            return null;
        }

        /// <summary>
        /// Display name of the element's type.
        /// </summary>
        public string DispalyTypeName()
        {
            return DomDisplayName;
        }

        /// <summary>
        /// 元素在结构树中显示的文字
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual string DomDisplayName
        {
            get { return GetType().Name; }
        }

        /// <summary>
        /// Name of an element for messages: its ID or, without one, its type name.
        /// </summary>
        public static string GetElementName(XTextElement element)
        {
            if (element == null)
            {
                return null;
            }
            string id = element.ID;
            if (string.IsNullOrEmpty(id))
            {
                return element.GetType().Name;
            }
            return id;
        }

        /// <summary>
        /// Type name, ID and text of the element, for logs.
        /// </summary>
        public virtual string ToDebugString()
        {
            StringBuilder text = new StringBuilder();
            text.Append(GetType().Name);
            string id = ID;
            if (!string.IsNullOrEmpty(id))
            {
                text.Append(" ID:" + id);
            }
            string value = Text;
            if (!string.IsNullOrEmpty(value))
            {
                if (value.Length > 50)
                {
                    value = value.Substring(0, 50) + "...";
                }
                text.Append(" Text:" + value);
            }
            return text.ToString();
        }

        private int _ElementVersion = 0;

        /// <summary>
        /// Counts changes of the element.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public int ElementVersion
        {
            get { return _ElementVersion; }
        }

        /// <summary>
        /// Counts a change of the element and of every container above it.
        /// </summary>
        public virtual void UpdateContentVersion()
        {
            _ElementVersion++;
            XTextContainerElement parent = Parent;
            if (parent != null)
            {
                parent.UpdateContentVersion();
            }
        }

        /// <summary>
        /// Sets an attribute, adding the attribute list when the element has none.
        /// </summary>
        public void SetAttribute(string name, string value)
        {
            XAttributeList attributes = Attributes;
            if (attributes == null)
            {
                attributes = new XAttributeList();
                Attributes = attributes;
            }
            attributes.SetValue(name, value);
        }

        /// <summary>
        /// Value of an attribute, or null.
        /// </summary>
        public string GetAttribute(string name)
        {
            XAttributeList attributes = Attributes;
            return attributes == null ? null : attributes.GetValue(name);
        }

        #endregion

        #region Style

        private int _StyleIndex = -1;

        /// <summary>
        /// 样式编号
        /// Index of the element's style in the document's content styles; -1 for the default.
        /// </summary>
        [DefaultValue(-1)]
        [XmlAttribute]
        public virtual int StyleIndex
        {
            get { return _StyleIndex; }
            set { _StyleIndex = value; }
        }

        /// <summary>
        /// Same as StyleIndex.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public int z0msk
        {
            get { return StyleIndex; }
            set { StyleIndex = value; }
        }

        /// <summary>
        /// 运行时样式
        /// The style the element is drawn with, from the document; null without a document.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual RuntimeDocumentContentStyle RuntimeStyle
        {
            get
            {
                XTextDocument document = OwnerDocument;
                if (document == null || document.ContentStyles == null)
                {
                    return null;
                }
                return document.ContentStyles.GetDocumentRuntimeStyle(StyleIndex);
            }
        }

        /// <summary>
        /// 样式
        /// The element's style in the document. Setting it stores the style in the document's
        /// list and keeps its index. An element without a document has a style of its own.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual DocumentContentStyle Style
        {
            get
            {
                XTextDocument document = OwnerDocument;
                if (document == null || document.ContentStyles == null)
                {
                    if (m_DocumentContentStyle == null)
                    {
                        m_DocumentContentStyle = new DocumentContentStyle();
                    }
                    return m_DocumentContentStyle;
                }
                DocumentContentStyleContainer styles = document.ContentStyles;
                if (StyleIndex >= 0 && StyleIndex < styles.Styles.Count)
                {
                    return (DocumentContentStyle)styles.Styles[StyleIndex];
                }
                return (DocumentContentStyle)styles.Default;
            }
            set
            {
                XTextDocument document = OwnerDocument;
                if (value == null)
                {
                    StyleIndex = -1;
                }
                else if (document != null && document.ContentStyles != null)
                {
                    StyleIndex = document.ContentStyles.GetStyleIndex(value);
                }
                else
                {
                    m_DocumentContentStyle = value;
                }
            }
        }

        /// <summary>
        /// A style the element holds itself, not yet stored in the document's style list; null
        /// for most elements.
        /// </summary>
        [NonSerialized]
        internal DocumentContentStyle m_DocumentContentStyle = null;

        /// <summary>
        /// The style the element holds itself, or null.
        /// </summary>
        public DocumentContentStyle z0zdk()
        {
            return m_DocumentContentStyle;
        }

        /// <summary>
        /// The style the element holds itself, or null.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public DocumentContentStyle z0psk
        {
            get { return m_DocumentContentStyle; }
        }

        /// <summary>
        /// View options of the owner document, whose flags (paragraph marks, page breaks ...)
        /// decide how the element is shown.
        /// </summary>
        public DocumentViewOptions GetCurrentStyle()
        {
            return GetDocumentViewOptions();
        }

        /// <summary>
        /// View options of the owner document.
        /// </summary>
        public DocumentViewOptions GetDocumentViewOptions()
        {
            XTextDocument document = OwnerDocument;
            return document == null || document.Options == null ? null : document.Options.ViewOptions;
        }

        /// <summary>
        /// Behaviour options of the owner document.
        /// </summary>
        public DocumentBehaviorOptions GetDocumentBehaviorOptions()
        {
            return z0ai();
        }

        /// <summary>
        /// Space the style adds after each character.
        /// </summary>
        public float GetCharSpacing()
        {
            RuntimeDocumentContentStyle style = RuntimeStyle;
            return style == null ? 0f : style.LetterSpacing;
        }

        private float _PaddingTop = float.NaN;
        private float _PaddingBottom = float.NaN;

        /// <summary>
        /// 上内边距: the value set for the element's layout, else the style's.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public float PaddingTop
        {
            get
            {
                if (float.IsNaN(_PaddingTop) == false)
                {
                    return _PaddingTop;
                }
                RuntimeDocumentContentStyle style = RuntimeStyle;
                return style == null ? 0f : style.PaddingTop;
            }
            set
            {
                _PaddingTop = value;
            }
        }

        /// <summary>
        /// 下内边距: the value set for the element's layout, else the style's.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public float PaddingBottom
        {
            get
            {
                if (float.IsNaN(_PaddingBottom) == false)
                {
                    return _PaddingBottom;
                }
                RuntimeDocumentContentStyle style = RuntimeStyle;
                return style == null ? 0f : style.PaddingBottom;
            }
            set
            {
                _PaddingBottom = value;
            }
        }

        /// <summary>
        /// Behaviour options of the owner document.
        /// </summary>
        public DocumentBehaviorOptions z0ai()
        {
            XTextDocument document = OwnerDocument;
            return document == null || document.Options == null ? null : document.Options.BehaviorOptions;
        }

        /// <summary>
        /// Security options of the owner document.
        /// </summary>
        public DocumentSecurityOptions z0si()
        {
            XTextDocument document = OwnerDocument;
            return document == null || document.Options == null ? null : document.Options.SecurityOptions;
        }

        /// <summary>
        /// Whether the element is marked deleted (its style names a deleter).
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool IsLogicDeleted
        {
            get
            {
                RuntimeDocumentContentStyle style = RuntimeStyle;
                return style != null && style.DeleterIndex >= 0;
            }
        }

        /// <summary>
        /// Whether the element was removed from the document or is marked deleted.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool IsDeleted
        {
            get
            {
                XTextDocument document = OwnerDocument;
                return IsLogicDeleted || document == null || BelongToDocumentDom(document, false) == false;
            }
        }

        /// <summary>
        /// Whether the element was typed in by the current user in this session: its style names
        /// a creator.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool IsNewInputContent
        {
            get
            {
                RuntimeDocumentContentStyle style = RuntimeStyle;
                return style != null && style.CreatorIndex >= 0;
            }
        }

        /// <summary>
        /// Permission level of the user who created the element (from the document's user
        /// histories), or -1 when it names no creator.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public int CreatorPermessionLevel
        {
            get
            {
                RuntimeDocumentContentStyle style = RuntimeStyle;
                if (style == null || style.CreatorIndex < 0)
                {
                    return -1;
                }
                return OwnerDocument.z0nek().GetPermissionLevel(style.CreatorIndex);
            }
        }

        /// <summary>
        /// Permission level of the user who deleted the element (from the document's user
        /// histories), or -1 when it names no deleter.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public int DeleterPermissionLevel
        {
            get
            {
                RuntimeDocumentContentStyle style = RuntimeStyle;
                if (style == null || style.DeleterIndex < 0)
                {
                    return -1;
                }
                return OwnerDocument.z0nek().GetPermissionLevel(style.DeleterIndex);
            }
        }

        /// <summary>
        /// Whether the content may be changed, given the name of the runtime style that governs
        /// it: false when the document or one of the element's containers is read-only.
        /// </summary>
        public virtual bool CanModify(DocumentContentStyleNames runtimeStyleName)
        {
            XTextContainerElement parent = Parent;
            while (parent != null)
            {
                if (parent.RuntimeContentReadonly)
                {
                    return false;
                }
                parent = parent.Parent;
            }
            return true;
        }

        /// <summary>
        /// 显示方式
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual DisplayStyle Display
        {
            get { return DisplayStyle.Inline; }
        }

        private bool _Modified = false;

        /// <summary>
        /// 内容是否修改
        /// Setting it to true marks the owner document modified too.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool Modified
        {
            get { return _Modified; }
            set
            {
                _Modified = value;
                if (value)
                {
                    XTextDocument document = OwnerDocument;
                    if (document != null && !object.ReferenceEquals(document, this))
                    {
                        document.Modified = true;
                    }
                }
            }
        }

        /// <summary>
        /// Called before the element is read from a file.
        /// </summary>
        public virtual void BeforeLoad(ElementLoadEventArgs e)
        {
        }

        /// <summary>
        /// Called after the element (and, for a container, its children) was read.
        /// </summary>
        public virtual void OnLoadCompleted(ElementLoadEventArgs args)
        {
            XTextContainerElement container = this as XTextContainerElement;
            if (container != null && container.HasElements())
            {
                foreach (XTextElement element in container.Elements.ToArray())
                {
                    if (element != null)
                    {
                        element.OnLoadCompleted(args);
                    }
                }
            }
        }

        /// <summary>
        /// Called after the element was read, before OnLoadCompleted.
        /// </summary>
        public virtual void z0zr(ElementLoadEventArgs args)
        {
        }

        /// <summary>
        /// Takes data given for the element; plain elements take none.
        /// </summary>
        public virtual void SetData(ElementLoadEventArgs e)
        {
        }

        /// <summary>
        /// Reads the element from HTML; plain elements read nothing.
        /// </summary>
        public virtual void LoadHtml(ElementLoadEventArgs e)
        {
        }

        #endregion

        #region Visibility

        private bool _Visible = true;

        /// <summary>
        /// 是否可见
        /// </summary>
        [DefaultValue(true)]
        [XmlElement]
        public virtual bool Visible
        {
            get { return _Visible; }
            set
            {
                _Visible = value;
                _RuntimeVisible = value;
            }
        }

        [NonSerialized]
        private bool _RuntimeVisible = true;

        /// <summary>
        /// Whether the element is shown now; expressions and the editor change it without
        /// touching Visible.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool RuntimeVisible
        {
            get { return _RuntimeVisible; }
            set { _RuntimeVisible = value; }
        }

        /// <summary>
        /// Shows or hides the element through the editor: sets Visible, then lays the content
        /// out again and repaints when asked.
        /// </summary>
        public bool EditorSetVisibleExt(bool visible, bool logUndo, bool fastMode)
        {
            if (Visible == visible)
            {
                return false;
            }
            Visible = visible;
            UpdateContentVersion();
            XTextContentElement content = ContentElement;
            if (content != null && fastMode == false)
            {
                content.z0ldk(true);
            }
            InvalidateView();
            return true;
        }

        /// <summary>
        /// Lays the element's content element out again and repaints it.
        /// </summary>
        public void EditorRefreshView()
        {
            SizeInvalid = true;
            XTextContentElement content = ContentElement;
            if (content != null)
            {
                content.z0ldk(true);
            }
            InvalidateView();
        }

        /// <summary>
        /// Repaints the element on every view of the document.
        /// </summary>
        public void InvalidateView()
        {
            ViewInvalid = true;
            XTextDocument document = OwnerDocument;
            if (document != null)
            {
                document.InvalidateElement(this);
            }
        }

        internal bool _SizeInvalid = true;

        /// <summary>
        /// The size-invalid flag under the name character elements use.
        /// </summary>
        internal bool m_SizeInvalid
        {
            get { return _SizeInvalid; }
            set { _SizeInvalid = value; }
        }

        /// <summary>
        /// Whether the size must be measured again.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool SizeInvalid
        {
            get { return _SizeInvalid; }
            set { _SizeInvalid = value; }
        }

        private bool _ViewInvalid = true;

        /// <summary>
        /// Whether the element must be painted again.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool ViewInvalid
        {
            get { return _ViewInvalid; }
            set { _ViewInvalid = value; }
        }

        /// <summary>
        /// Marks size and view as needing a refresh.
        /// </summary>
        public void z0idk()
        {
            _SizeInvalid = true;
            _ViewInvalid = true;
        }

        #endregion

        #region Layout

        private float _Left = 0f;

        /// <summary>
        /// 左端位置，相对于所在文本行
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual float Left
        {
            get { return _Left; }
            set { _Left = value; }
        }

        private float _Top = 0f;

        /// <summary>
        /// 顶端位置，相对于所在文本行
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual float Top
        {
            get { return _Top; }
            set { _Top = value; }
        }

        internal float _Width = 0f;

        /// <summary>
        /// The width field under the name character elements use.
        /// </summary>
        internal float m_Width
        {
            get { return _Width; }
            set { _Width = value; }
        }

        /// <summary>
        /// 宽度
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual float Width
        {
            get { return _Width; }
            set { _Width = value; }
        }

        internal float _Height = 0f;

        /// <summary>
        /// The height field under the name character elements use.
        /// </summary>
        internal float m_Height
        {
            get { return _Height; }
            set { _Height = value; }
        }

        /// <summary>
        /// 高度
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual float Height
        {
            get { return _Height; }
            set { _Height = value; }
        }

        /// <summary>
        /// Left + Width.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public float Right
        {
            get { return Left + Width; }
        }

        /// <summary>
        /// Same as Left.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public float X
        {
            get { return Left; }
        }

        /// <summary>
        /// Measured width before spacing is added (the width field under the name the paint
        /// loop and the measuring code use); 0 when not measured.
        /// </summary>
        internal float z0wak
        {
            get { return _Width; }
            set { _Width = value; }
        }

        /// <summary>
        /// Measured height (the height field under the name the measuring code uses); 0 when
        /// not measured.
        /// </summary>
        internal float z0bsk
        {
            get { return _Height; }
            set { _Height = value; }
        }

        /// <summary>
        /// Width the element takes on its line.
        /// </summary>
        public virtual float z0mt()
        {
            return Width;
        }

        /// <summary>
        /// Width the element is painted with.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual float ViewWidth
        {
            get { return Width; }
        }

        /// <summary>
        /// Extra width painted after the element (its character spacing).
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public float z0hak
        {
            get { return GetCharSpacing(); }
        }

        /// <summary>
        /// Width inside the element's padding.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual float ClientWidth
        {
            get
            {
                RuntimeDocumentContentStyle style = RuntimeStyle;
                return style == null ? Width : Width - style.PaddingLeft - style.PaddingRight;
            }
            set
            {
                RuntimeDocumentContentStyle style = RuntimeStyle;
                Width = style == null ? value : value + style.PaddingLeft + style.PaddingRight;
            }
        }

        /// <summary>
        /// Height inside the element's padding.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual float ClientHeight
        {
            get
            {
                RuntimeDocumentContentStyle style = RuntimeStyle;
                return style == null ? Height : Height - style.PaddingTop - style.PaddingBottom;
            }
            set
            {
                RuntimeDocumentContentStyle style = RuntimeStyle;
                Height = style == null ? value : value + style.PaddingTop + style.PaddingBottom;
            }
        }

        private float _LeftIndent = float.NaN;

        /// <summary>
        /// Left indent: the value set on the element, else the style's.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public float LeftIndent
        {
            get
            {
                if (float.IsNaN(_LeftIndent) == false)
                {
                    return _LeftIndent;
                }
                RuntimeDocumentContentStyle style = RuntimeStyle;
                return style == null ? 0f : style.LeftIndent;
            }
            set
            {
                _LeftIndent = value;
            }
        }

        [NonSerialized]
        internal XTextLine _OwnerLine = null;

        /// <summary>
        /// 所在的文本行
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextLine OwnerLine
        {
            get { return _OwnerLine; }
            set { _OwnerLine = value; }
        }

        /// <summary>
        /// The line the element is on.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextLine z0sak
        {
            get { return _OwnerLine; }
        }

        /// <summary>
        /// The line the element is on.
        /// </summary>
        public XTextLine z0jdk()
        {
            return _OwnerLine;
        }

        /// <summary>
        /// Puts the element on a line (z0jdk under the name the undo steps use).
        /// </summary>
        public void z0ldk(XTextLine line)
        {
            this.z0jdk(line);
        }

        /// <summary>
        /// Puts the element on a line.
        /// </summary>
        public void z0jdk(XTextLine line)
        {
            _OwnerLine = line;
        }

        /// <summary>
        /// The line the element is on.
        /// </summary>
        public XTextLine GetOwnerLine()
        {
            return _OwnerLine;
        }

        /// <summary>
        /// Puts the element on a line.
        /// </summary>
        public void SetLine(XTextLine line)
        {
            _OwnerLine = line;
        }

        /// <summary>
        /// Whether the element ends its line.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool IsLineEndElement
        {
            get
            {
                XTextLine line = _OwnerLine;
                return line != null && object.ReferenceEquals(line.LastElement, this);
            }
        }

        /// <summary>
        /// Whether the other element lies in the same container as this one, so that the two
        /// can be taken as one run.
        /// </summary>
        public bool z0hdk(XTextElement other)
        {
            return other != null && object.ReferenceEquals(other.Parent, Parent);
        }

        /// <summary>
        /// Whether the element lies on a line and is not the first one there.
        /// </summary>
        public bool z0bdk()
        {
            XTextLine line = _OwnerLine;
            return line != null && line.Count > 0 && !object.ReferenceEquals(line[0], this);
        }

        /// <summary>
        /// Index of the page the element's line is on, or -1.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual int OwnerPageIndex
        {
            get
            {
                XTextLine line = _OwnerLine;
                if (line == null)
                {
                    return -1;
                }
                PrintPage page = line.GetOwnerPage();
                return page == null ? -1 : page.PageIndex;
            }
        }

        /// <summary>
        /// 绝对左端位置
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual float AbsLeft
        {
            get
            {
                XTextLine line = _OwnerLine;
                if (line != null)
                {
                    return line.AbsLeft + Left;
                }
                XTextContainerElement parent = Parent;
                if (parent != null)
                {
                    return parent.AbsLeft + Left;
                }
                return Left;
            }
        }

        /// <summary>
        /// 绝对顶端位置
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual float AbsTop
        {
            get
            {
                XTextLine line = _OwnerLine;
                if (line != null)
                {
                    return line.AbsTop + Top;
                }
                XTextContainerElement parent = Parent;
                if (parent != null)
                {
                    return parent.AbsTop + Top;
                }
                return Top;
            }
        }

        /// <summary>
        /// Absolute left.
        /// </summary>
        public float GetAbsLeft()
        {
            return AbsLeft;
        }

        /// <summary>
        /// Absolute top.
        /// </summary>
        public float GetAbsTop()
        {
            return AbsTop;
        }

        /// <summary>
        /// Absolute left.
        /// </summary>
        public float z0wdk()
        {
            return AbsLeft;
        }

        /// <summary>
        /// Absolute top.
        /// </summary>
        public float z0hsk()
        {
            return AbsTop;
        }

        /// <summary>
        /// Absolute position of the top-left corner.
        /// </summary>
        public virtual PointF __GetAbsPosition()
        {
            return new PointF(AbsLeft, AbsTop);
        }

        /// <summary>
        /// Absolute bounds.
        /// </summary>
        public RectangleF z0cdk()
        {
            PointF p = __GetAbsPosition();
            return new RectangleF(p.X, p.Y, Width, Height);
        }

        /// <summary>
        /// Absolute bounds.
        /// </summary>
        public RectangleF GetAbsBounds()
        {
            return z0cdk();
        }

        /// <summary>
        /// Bounds inside the element's line.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public RectangleF Bounds
        {
            get { return new RectangleF(Left, Top, Width, Height); }
        }

        /// <summary>
        /// How the element lies against the text; plain elements lie in the text.
        /// </summary>
        public virtual ElementZOrderStyle z0rr()
        {
            return ElementZOrderStyle.Normal;
        }

        /// <summary>
        /// Position of the element in the list of elements being painted.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public int ViewIndex { get; set; }

        /// <summary>
        /// Position of the element in the document's content list.
        /// </summary>
        public int GetAbsIndex()
        {
            return AbsoluteIndex;
        }

        /// <summary>
        /// Absolute bounds as painted (view width).
        /// </summary>
        public RectangleF z0ndk()
        {
            PointF p = __GetAbsPosition();
            return new RectangleF(p.X, p.Y, ViewWidth, Height);
        }

        /// <summary>
        /// Absolute bounds as painted.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public RectangleF ViewBounds
        {
            get { return z0ndk(); }
        }

        /// <summary>
        /// Absolute bounds inside the element's padding.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public RectangleF ClientBounds
        {
            get
            {
                PointF p = __GetAbsPosition();
                RuntimeDocumentContentStyle style = RuntimeStyle;
                if (style == null)
                {
                    return new RectangleF(p.X, p.Y, Width, Height);
                }
                return new RectangleF(p.X + style.PaddingLeft, p.Y + style.PaddingTop, ClientWidth, ClientHeight);
            }
        }

        /// <summary>
        /// Same as ClientBounds.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public RectangleF ContentBoundsAbsolute
        {
            get { return ClientBounds; }
        }

        /// <summary>
        /// Left of the element on its page.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public float LeftInOwnerPage
        {
            get
            {
                XTextLine line = _OwnerLine;
                PrintPage page = line == null ? null : line.GetOwnerPage();
                return page == null ? AbsLeft : AbsLeft - page.Left;
            }
        }

        /// <summary>
        /// Top of the element on its page.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public float TopInOwnerPage
        {
            get
            {
                XTextLine line = _OwnerLine;
                PrintPage page = line == null ? null : line.GetOwnerPage();
                return page == null ? AbsTop : AbsTop - page.Top;
            }
        }

        /// <summary>
        /// Column of the element in its line, or -1.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public int ColumnIndex
        {
            get
            {
                XTextLine line = _OwnerLine;
                return line == null ? -1 : line.IndexOf(this);
            }
        }

        /// <summary>
        /// Refreshes the size on the canvas of the drawing context, through paint arguments of
        /// the document over that canvas; nothing outside a document.
        /// </summary>
        public void RefreshSize(XDrawingContext context)
        {
            XTextDocument document = this.OwnerDocument;
            if (context == null || document == null)
            {
                return;
            }
            this.RefreshSize(document.CreateRenderContext(context.Graphics, DocumentRenderMode.Paint));
        }

        /// <summary>
        /// Measures the element: its layout data (InnerCalculateLayoutInfo sets Width and Height).
        /// </summary>
        public virtual void RefreshSize(DocumentPaintEventArgs args)
        {
            this.InnerCalculateLayoutInfo(args);
            SizeInvalid = false;
        }

        /// <summary>
        /// Computes the layout data that does not depend on the line.
        /// </summary>
        public virtual void InnerCalculateLayoutInfo(DocumentPaintEventArgs args)
        {
        }

        /// <summary>
        /// Prepares the element for input.
        /// </summary>
        public virtual void InitialForInput(DocumentPaintEventArgs context)
        {
        }

        /// <summary>
        /// Computes the bounds of the element's parts.
        /// </summary>
        public virtual void CalculateItemBounds(XDrawDocumentEventArgs e)
        {
        }

        /// <summary>
        /// Puts the element's lines back into their unlaid state.
        /// </summary>
        public virtual void ResetContent()
        {
            z0idk();
        }

        #endregion

        #region Paint

        /// <summary>
        /// Paints the element: its background and then its content.
        /// </summary>
        public virtual void Render(DocumentPaintEventArgs args)
        {
            DrawContent(args);
        }

        /// <summary>
        /// Paints the element's content.
        /// </summary>
        public virtual void DrawContent(DocumentPaintEventArgs args)
        {
        }

        /// <summary>
        /// Paints the element's content.
        /// </summary>
        public virtual void DrawContent(XDrawingContext context)
        {
        }

        /// <summary>
        /// Paints the element in layout mode.
        /// </summary>
        public virtual void __LDraw(XDrawDocumentEventArgs e)
        {
        }

        /// <summary>
        /// Measures the element with the render state given (RefreshSize).
        /// </summary>
        public virtual void z0dt(z0ZzZzbaj args)
        {
            RefreshSize(args.CreatePaintEventArgs());
        }

        /// <summary>
        /// Paints the element with the render state given: its content (DrawContent) in the
        /// bounds the state holds for it (the layout bounds, or its own bounds when none are set).
        /// </summary>
        public virtual void z0rt(z0ZzZzbaj args)
        {
            DocumentPaintEventArgs e = args.CreatePaintEventArgs();
            RectangleF bounds = args.z0swk;
            if (bounds.IsEmpty)
            {
                bounds = GetAbsBounds();
            }
            e.Element = this;
            e.ViewBounds = bounds;
            e.ClientViewBounds = args.GetContentBounds().IsEmpty ? bounds : args.GetContentBounds();
            e.Bounds = e.ClientViewBounds;
            switch (args.z0tsk)
            {
                case z0ZzZznaj.Print:
                    e.RenderMode = ContentRenderMode.Print;
                    break;
                case z0ZzZznaj.PrintPreview:
                    e.RenderMode = ContentRenderMode.PrintPreview;
                    break;
                case z0ZzZznaj.PDF:
                    e.RenderMode = ContentRenderMode.Export;
                    break;
                default:
                    e.RenderMode = ContentRenderMode.Paint;
                    break;
            }
            DrawContent(e);
        }

        /// <summary>
        /// Paints the element in its line with the render state given (z0rt).
        /// </summary>
        public virtual void z0ft(z0ZzZzbaj args)
        {
            z0rt(args);
        }

        /// <summary>
        /// Creates an image of the element's content; null for elements without one.
        /// </summary>
        public virtual XImageValue CreateContentImage()
        {
            return null;
        }

        #endregion

        #region Text

        /// <summary>
        /// 文本内容
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual string Text
        {
            get
            {
                // Leaf elements give their text through ToString (a character, a line break);
                // an element that keeps the default ToString has no text.
                return TextFromToString(GetType()) ? ToString() : string.Empty;
            }
            set
            {
            }
        }

        /// <summary>
        /// The XML of the element's content as the document saves it: a container's child
        /// elements, any other element itself; null outside a document.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public string InnerXML
        {
            get
            {
                XTextDocument document = OwnerDocument;
                if (document == null)
                {
                    return null;
                }
                XTextContainerElement container = this as XTextContainerElement;
                if (container != null)
                {
                    return document.GetXMLTextForSave(container.Elements);
                }
                XTextElementList list = new XTextElementList();
                list.Add(this);
                return document.GetXMLTextForSave(list);
            }
        }

        private static readonly Dictionary<Type, bool> _TextFromToString = new Dictionary<Type, bool>();

        private static bool TextFromToString(Type type)
        {
            lock (_TextFromToString)
            {
                bool result;
                if (_TextFromToString.TryGetValue(type, out result) == false)
                {
                    System.Reflection.MethodInfo method = type.GetMethod("ToString", Type.EmptyTypes);
                    result = method != null && method.DeclaringType != typeof(object);
                    _TextFromToString[type] = result;
                }
                return result;
            }
        }

        /// <summary>
        /// The element's text for painting.
        /// </summary>
        public virtual string __GetText()
        {
            return Text;
        }

        /// <summary>
        /// The element's text as a value.
        /// </summary>
        public virtual string CurrentTextValue()
        {
            return Text;
        }

        /// <summary>
        /// Text shown before the element (an adorn text); null for none.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual string TextBeforeAdorn
        {
            get { return null; }
        }

        /// <summary>
        /// Writes the element's text, when the arguments let it be seen.
        /// </summary>
        public virtual void GetText(GetTextArgs args)
        {
            if (args.IncludeHiddenText == false && RuntimeVisible == false)
            {
                return;
            }
            if (args.IncludeLogicDeletedContent == false && IsLogicDeleted)
            {
                return;
            }
            WriteText(args);
        }

        /// <summary>
        /// Writes the element's text.
        /// </summary>
        public virtual void WriteText(GetTextArgs args)
        {
            string text = Text;
            if (text != null)
            {
                args.Append(text);
            }
        }

        /// <summary>
        /// Writes the element's text as shown.
        /// </summary>
        public virtual void WriteViewText(ViewTextArgs args)
        {
            args.Append(Text);
        }

        /// <summary>
        /// Writes the element's text into the writer.
        /// </summary>
        public virtual void z0jt(z0qvk writer)
        {
            writer.z0zfk(Text);
        }

        /// <summary>
        /// Writes the element into the XML writer; plain elements write nothing.
        /// </summary>
        public virtual void z0nt(z0ZzZzjqj writer)
        {
        }

        /// <summary>
        /// The element as XML, written by the XML serializer of its type.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public string OuterXML
        {
            get
            {
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(GetType());
                System.IO.StringWriter writer = new System.IO.StringWriter();
                using (System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(writer, new System.Xml.XmlWriterSettings { OmitXmlDeclaration = true }))
                {
                    serializer.Serialize(xmlWriter, this);
                }
                return writer.ToString();
            }
        }

        #endregion

        #region Events

        [NonSerialized]
        private ElementEventTemplateList _Events = null;

        /// <summary>
        /// 元素事件模板
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual ElementEventTemplateList Events
        {
            get { return _Events; }
            set { _Events = value; }
        }

        /// <summary>
        /// Handles a document event (mouse, keyboard ...) sent to the element: the application
        /// service passes it to the element event handler.
        /// </summary>
        public virtual void HandleDocumentEvent(DocumentEventArgs args)
        {
            zzz.z0ZzZzzdj.z0kdk().z0ldk(this, args);
        }

        /// <summary>
        /// Sends a document event to the element.
        /// </summary>
        public virtual void z0st(DocumentEventArgs args)
        {
            HandleDocumentEvent(args);
        }

        private WriterControl GetWriterControl()
        {
            XTextDocument document = OwnerDocument;
            return document == null ? null : document.WriterControl;
        }

        /// <summary>
        /// 编辑器控件
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public WriterControl WriterControl
        {
            get { return GetWriterControl(); }
        }

        /// <summary>
        /// The editor view the document is shown in, or null.
        /// </summary>
        public z0ZzZzarj z0rdk()
        {
            XTextDocument document = OwnerDocument;
            if (document == null || document.EditorControl == null)
            {
                return null;
            }
            return document.EditorControl.GetInnerViewControl();
        }

        /// <summary>
        /// Raises the mouse-leave event of the element.
        /// </summary>
        public virtual void z0pt(ElementEventArgs args)
        {
            WriterControl control = GetWriterControl();
            if (control != null)
            {
                control.OnElementEvent(args);
            }
        }

        /// <summary>
        /// Raises the mouse-enter event of the element.
        /// </summary>
        public virtual void z0wt(ElementEventArgs args)
        {
            WriterControl control = GetWriterControl();
            if (control != null)
            {
                control.OnElementEvent(args);
            }
        }

        /// <summary>
        /// Raises the got-focus event of the element.
        /// </summary>
        public virtual void z0yt(ElementEventArgs args)
        {
            WriterControl control = GetWriterControl();
            if (control != null)
            {
                control.OnElementEvent(args);
            }
        }

        /// <summary>
        /// Raises the lost-focus event of the element.
        /// </summary>
        public virtual void z0et(ElementEventArgs args)
        {
            WriterControl control = GetWriterControl();
            if (control != null)
            {
                control.OnElementEvent(args);
            }
        }

        /// <summary>
        /// Raises the double-click event of the element.
        /// </summary>
        public virtual void z0uu(ElementMouseEventArgs args)
        {
            WriterControl control = GetWriterControl();
            if (control != null)
            {
                control.OnElementMouseEvent(args);
            }
        }

        /// <summary>
        /// Whether a double click on the element selects a word; objects answer false.
        /// </summary>
        public virtual bool z0bi()
        {
            return true;
        }

        /// <summary>
        /// The handler of the element's events, or null; elements with a behaviour of their
        /// own (buttons, check boxes ...) give one.
        /// </summary>
        public virtual z0ZzZzuaj z0ru()
        {
            return null;
        }

        /// <summary>
        /// Whether the element has a handler of its own events.
        /// </summary>
        public bool z0tu()
        {
            return z0ru() != null;
        }

        /// <summary>
        /// The tooltip of the element, or null when it has no ToolTip.
        /// </summary>
        public z0ZzZzprj z0au()
        {
            string text = ToolTip;
            if (string.IsNullOrEmpty(text))
            {
                return null;
            }
            return new z0ZzZzprj(this, text);
        }

        /// <summary>
        /// Repaints the element after its state (a check result, a value) changed.
        /// </summary>
        public virtual void z0qt()
        {
            InvalidateView();
        }

        /// <summary>
        /// Whether the element has no ID of its own, so z0tdk() gives a generated one.
        /// </summary>
        public bool z0adk()
        {
            return string.IsNullOrEmpty(ID);
        }

        /// <summary>
        /// Moves the caret to the element (a container: to its first content element); true
        /// when the caret stands there, also when it already stood there.
        /// </summary>
        public virtual bool Focus()
        {
            XTextDocument document = OwnerDocument;
            if (document == null || document.Content == null)
            {
                return false;
            }
            XTextElement first = FirstContentElement;
            return document.Content.MoveToElement(first)
                || (first != null && document.CurrentElement == first);
        }

        /// <summary>
        /// Selects the element.
        /// </summary>
        public virtual bool Select()
        {
            XTextDocument document = OwnerDocument;
            if (document == null || document.Content == null)
            {
                return false;
            }
            XTextElement first = FirstContentElement;
            XTextElement last = LastContentElement;
            int start = document.Content.FastIndexOf(first);
            int end = document.Content.FastIndexOf(last);
            if (start < 0 || end < 0)
            {
                return false;
            }
            return document.Content.SetSelection(start, end - start + 1);
        }

        /// <summary>
        /// Whether the selection of the document covers (part of) the element.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool HasSelection
        {
            get
            {
                XTextDocument document = OwnerDocument;
                if (document == null || document.Selection == null)
                {
                    return false;
                }
                int index = AbsoluteIndex;
                return index >= 0
                    && index >= document.Selection.AbsStartIndex
                    && index < document.Selection.AbsEndIndex;
            }
        }

        #endregion

        #region Properties written by the serializers

        private XAttributeList _Attributes = null;

        /// <summary>
        /// 扩展属性列表
        /// </summary>
        [DefaultValue(null)]
        [XmlArrayItem("Attribute", typeof(XAttribute))]
        public virtual XAttributeList Attributes
        {
            get { return _Attributes; }
            set { _Attributes = value; }
        }

        private PropertyExpressionInfoList _PropertyExpressions = null;

        /// <summary>
        /// 属性表达式
        /// </summary>
        [DefaultValue(null)]
        [XmlArrayItem("Item", typeof(PropertyExpressionInfo))]
        public virtual PropertyExpressionInfoList PropertyExpressions
        {
            get { return _PropertyExpressions; }
            set { _PropertyExpressions = value; }
        }

        private ElementVisibility _PrintVisibility = ElementVisibility.Visible;

        /// <summary>
        /// 打印时的可见性
        /// </summary>
        [DefaultValue(ElementVisibility.Visible)]
        public virtual ElementVisibility PrintVisibility
        {
            get { return _PrintVisibility; }
            set { _PrintVisibility = value; }
        }

        private bool _Deleteable = true;

        /// <summary>
        /// 是否允许被删除
        /// </summary>
        [DefaultValue(true)]
        public virtual bool Deleteable
        {
            get { return _Deleteable; }
            set { _Deleteable = value; }
        }

        private int _UserFlags = 0;

        /// <summary>
        /// 用户标记
        /// </summary>
        [DefaultValue(0)]
        public virtual int UserFlags
        {
            get { return _UserFlags; }
            set { _UserFlags = value; }
        }

        /// <summary>
        /// 是否启用权限控制
        /// Containers keep it (XTextContainerElement); other elements have none.
        /// </summary>
        [DefaultValue(DCBooleanValue.Inherit)]
        public virtual DCBooleanValue EnablePermission
        {
            get { return DCBooleanValue.Inherit; }
            set { }
        }

        /// <summary>
        /// 自动隐藏模式
        /// Containers keep it (XTextContainerElement); other elements have none.
        /// </summary>
        [DefaultValue(ContainerAutoHideMode.None)]
        public virtual ContainerAutoHideMode AutoHideMode
        {
            get { return ContainerAutoHideMode.None; }
            set { }
        }

        /// <summary>
        /// 是否启用数据校验
        /// Containers keep it (XTextContainerElement); other elements have none.
        /// </summary>
        [DefaultValue(false)]
        public virtual bool EnableValueValidate
        {
            get { return false; }
            set { }
        }

        /// <summary>
        /// 是否接收Tab键
        /// Containers keep it (XTextContainerElement); other elements have none.
        /// </summary>
        [DefaultValue(false)]
        public virtual bool AcceptTab
        {
            get { return false; }
            set { }
        }

        private bool _BringoutToSave = false;

        /// <summary>
        /// 是否保存到文件
        /// </summary>
        [DefaultValue(false)]
        public virtual bool BringoutToSave
        {
            get { return _BringoutToSave; }
            set { _BringoutToSave = value; }
        }

        private bool _CanBeReferenced = false;

        /// <summary>
        /// 是否可被引用
        /// </summary>
        [DefaultValue(false)]
        public virtual bool CanBeReferenced
        {
            get { return _CanBeReferenced; }
            set { _CanBeReferenced = value; }
        }

        /// <summary>
        /// 最大输入长度
        /// Containers keep it (XTextContainerElement); other elements have none.
        /// </summary>
        [DefaultValue(0)]
        public virtual int MaxInputLength
        {
            get { return 0; }
            set { }
        }

        /// <summary>
        /// 内容为空时不打印
        /// Containers keep it (XTextContainerElement); other elements have none.
        /// </summary>
        [DefaultValue(false)]
        public virtual bool HiddenPrintWhenEmpty
        {
            get { return false; }
            set { }
        }

        /// <summary>
        /// 自动修正文本模式
        /// Containers keep it (XTextContainerElement); other elements have none.
        /// </summary>
        [DefaultValue(DCAutoFixTextMode.None)]
        public virtual DCAutoFixTextMode AutoFixTextMode
        {
            get { return DCAutoFixTextMode.None; }
            set { }
        }

        private DCEncryptMode _TransparentEncryptMode = DCEncryptMode.None;

        /// <summary>
        /// 透明加密模式
        /// </summary>
        [DefaultValue(DCEncryptMode.None)]
        public virtual DCEncryptMode TransparentEncryptMode
        {
            get { return _TransparentEncryptMode; }
            set { _TransparentEncryptMode = value; }
        }

        /// <summary>
        /// 接受的子元素类型
        /// Containers keep it (XTextContainerElement); other elements have none.
        /// </summary>
        [DefaultValue(ElementType.All)]
        public virtual ElementType AcceptChildElementTypes2
        {
            get { return ElementType.All; }
            set { }
        }

        /// <summary>
        /// 跳转打印时是否打印两边边框
        /// Tables keep it (XTextTableElement); other elements have none.
        /// </summary>
        [DefaultValue(false)]
        public virtual bool PrintBothBorderWhenJumpPrint
        {
            get { return false; }
            set { }
        }

        private string _ValueExpression = null;

        /// <summary>
        /// 数值表达式
        /// </summary>
        [DefaultValue(null)]
        public virtual string ValueExpression
        {
            get { return _ValueExpression; }
            set { _ValueExpression = value; }
        }

        /// <summary>
        /// 打印可见性表达式
        /// Containers keep it (XTextContainerElement); other elements have none.
        /// </summary>
        [DefaultValue(null)]
        public virtual string PrintVisibilityExpression
        {
            get { return null; }
            set { }
        }

        /// <summary>
        /// 可见性表达式
        /// Containers keep it (XTextContainerElement); other elements have none.
        /// </summary>
        [DefaultValue(null)]
        public virtual string VisibleExpression
        {
            get { return null; }
            set { }
        }

        /// <summary>
        /// 内容只读表达式
        /// Containers keep it (XTextContainerElement); other elements have none.
        /// </summary>
        [DefaultValue(null)]
        public virtual string ContentReadonlyExpression
        {
            get { return null; }
            set { }
        }

        /// <summary>
        /// 可编辑依赖的元素编号
        /// Containers keep it (XTextContainerElement); other elements have none.
        /// </summary>
        [DefaultValue(null)]
        public virtual string ElementIDForEditableDependent
        {
            get { return null; }
            set { }
        }

        private string _DefaultValueForValueBinding = null;
        /// <summary>
        /// 数据绑定时的默认值
        /// </summary>
        [DefaultValue(null)]
        public virtual string DefaultValueForValueBinding
        {
            get { return _DefaultValueForValueBinding; }
            set { _DefaultValueForValueBinding = value; }
        }

        private XDataBinding _ValueBinding = null;
        /// <summary>
        /// 数据源绑定信息
        /// </summary>
        [DefaultValue(null)]
        public virtual XDataBinding ValueBinding
        {
            get { return _ValueBinding; }
            set { _ValueBinding = value; }
        }

        /// <summary>
        /// 数据校验样式
        /// Containers keep it (XTextContainerElement); other elements have none.
        /// </summary>
        [DefaultValue(null)]
        public virtual ValueValidateStyle ValidateStyle
        {
            get { return null; }
            set { }
        }

        private string _JavaScriptForDoubleClick = null;

        /// <summary>
        /// 双击时执行的脚本
        /// </summary>
        [DefaultValue(null)]
        public virtual string JavaScriptForDoubleClick
        {
            get { return _JavaScriptForDoubleClick; }
            set { _JavaScriptForDoubleClick = value; }
        }

        private string _JavaScriptForClick = null;

        /// <summary>
        /// 单击时执行的脚本
        /// </summary>
        [DefaultValue(null)]
        public virtual string JavaScriptForClick
        {
            get { return _JavaScriptForClick; }
            set { _JavaScriptForClick = value; }
        }

        private string _ToolTip = null;

        /// <summary>
        /// 提示文本
        /// </summary>
        [DefaultValue(null)]
        public virtual string ToolTip
        {
            get { return _ToolTip; }
            set { _ToolTip = value; }
        }

        private string _ReferencedDataName = null;

        /// <summary>
        /// 引用的数据名称
        /// </summary>
        [DefaultValue(null)]
        public virtual string ReferencedDataName
        {
            get { return _ReferencedDataName; }
            set { _ReferencedDataName = value; }
        }

        private string _DataName = null;

        /// <summary>
        /// 数据名称
        /// </summary>
        [DefaultValue(null)]
        public virtual string DataName
        {
            get { return _DataName; }
            set { _DataName = value; }
        }

        /// <summary>
        /// 数据反馈信息
        /// </summary>
        [DefaultValue(null)]
        public virtual DataFeedbackInfo DataFeedback
        {
            get { return _DataFeedback; }
            set { _DataFeedback = value; }
        }

        private DataFeedbackInfo _DataFeedback = null;

        /// <summary>
        /// 允许输入的字符
        /// Containers keep it (XTextContainerElement); other elements have none.
        /// </summary>
        [DefaultValue(null)]
        public virtual string LimitedInputChars
        {
            get { return null; }
            set { }
        }

        /// <summary>
        /// 输出数据源
        /// </summary>
        [DefaultValue(null)]
        public virtual DCEmitDataSource EmitDataSource
        {
            get { return _EmitDataSource; }
            set { _EmitDataSource = value; }
        }

        private DCEmitDataSource _EmitDataSource = null;

        private string _EmitDataFieldName = null;

        /// <summary>
        /// 输出数据字段名
        /// </summary>
        [DefaultValue(null)]
        public virtual string EmitDataFieldName
        {
            get { return _EmitDataFieldName; }
            set { _EmitDataFieldName = value; }
        }

        private CopySourceInfo _CopySource = null;

        /// <summary>
        /// 内容来源信息
        /// </summary>
        [DefaultValue(null)]
        public virtual CopySourceInfo CopySource
        {
            get { return _CopySource; }
            set { _CopySource = value; }
        }

        /// <summary>
        /// Stores a string read for a value element; plain elements keep it as their text.
        /// </summary>
        public virtual void SetElementStringValue(string value)
        {
            Text = value;
        }

        /// <summary>
        /// Stores an integer read for a value element; plain elements keep it as their text.
        /// </summary>
        public virtual void SetElementIntegerValue(int value)
        {
            Text = value.ToString();
        }

        #endregion

        #region Clone, dispose

        /// <summary>
        /// 复制对象
        /// A copy of the element; Deeply copies child elements too. The copy has no parent.
        /// </summary>
        public virtual XTextElement Clone(bool Deeply)
        {
            XTextElement element = (XTextElement)MemberwiseClone();
            element._Parent = null;
            element._OwnerLine = null;
            element.z0vsk = -1;
            element._InstanceIndex = System.Threading.Interlocked.Increment(ref _InstanceCounter);
            element._SizeInvalid = true;
            element._ViewInvalid = true;
            return element;
        }

        /// <summary>
        /// Creates a document whose body holds a copy of the element (includeThis) or copies of
        /// its children, with the owner document's styles and page settings.
        /// </summary>
        public virtual XTextDocument CreateContentDocument(bool includeThis)
        {
            XTextElementList elements = new XTextElementList();
            if (includeThis)
            {
                elements.Add(this);
            }
            else if (Elements != null)
            {
                foreach (XTextElement element in Elements)
                {
                    if (element != null)
                    {
                        elements.Add(element);
                    }
                }
            }
            XTextDocument owner = this.OwnerDocument ?? new XTextDocument();
            return owner.CreateContentDocument(elements, true);
        }

        /// <summary>
        /// Detaches the element from its line and parent.
        /// </summary>
        public virtual void Dispose()
        {
            _OwnerLine = null;
            _Parent = null;
        }

        #endregion

        #region Nested types

        /// <summary>
        /// Collects the text of elements. With z0fdk set, hidden elements are included.
        /// </summary>
        public class z0qvk
        {
            private readonly StringBuilder _Text = new StringBuilder();

            private readonly XTextDocument _Document;

            /// <summary>
            /// Whether hidden elements are included.
            /// </summary>
            public bool z0fdk;

            /// <summary>
            /// Whether paragraph flags write a line break.
            /// </summary>
            public bool z0ldk;

            public z0qvk(XTextDocument document, bool includeHidden, bool includeParagraphFlag)
            {
                _Document = document;
                z0fdk = includeHidden;
                z0ldk = includeParagraphFlag;
            }

            /// <summary>
            /// The document the text comes from.
            /// </summary>
            public XTextDocument Document
            {
                get { return _Document; }
            }

            /// <summary>
            /// Appends text.
            /// </summary>
            public void z0zfk(string text)
            {
                if (text != null)
                {
                    _Text.Append(text);
                }
            }

            /// <summary>
            /// Appends a character.
            /// </summary>
            public void z0zfk(char c)
            {
                _Text.Append(c);
            }

            /// <summary>
            /// Length of the text so far.
            /// </summary>
            public int Length
            {
                get { return _Text.Length; }
            }

            public override string ToString()
            {
                return _Text.ToString();
            }
        }

        /// <summary>
        /// Collects the text of elements as they are shown.
        /// </summary>
        public class ViewTextArgs
        {
            private readonly StringBuilder _Text = new StringBuilder();

            /// <summary>
            /// Appends text.
            /// </summary>
            public void Append(string text)
            {
                if (text != null)
                {
                    _Text.Append(text);
                }
            }

            /// <summary>
            /// Appends a character.
            /// </summary>
            public void Append(char c)
            {
                _Text.Append(c);
            }

            public override string ToString()
            {
                return _Text.ToString();
            }
        }

        /// <summary>
        /// Arguments for an element that gives its data to be saved.
        /// </summary>
        public class SaveDataEventArgs : EventArgs
        {
            private readonly XTextElement _Element;

            public SaveDataEventArgs(XTextElement element)
            {
                _Element = element;
            }

            /// <summary>
            /// The element.
            /// </summary>
            public XTextElement Element
            {
                get { return _Element; }
            }

            /// <summary>
            /// Data the element gives.
            /// </summary>
            public object Data { get; set; }

            /// <summary>
            /// Whether a handler dealt with the data.
            /// </summary>
            public bool Handled { get; set; }

            private System.IO.MemoryStream _Stream = null;

            /// <summary>
            /// The stream an element writes binary data to; created on first use, the same
            /// stream on every call, so the saver reads what was written afterwards.
            /// </summary>
            public System.IO.Stream GetStream()
            {
                if (_Stream == null)
                {
                    _Stream = new System.IO.MemoryStream();
                }
                return _Stream;
            }
        }

        /// <summary>
        /// Gives the element's data to be saved; plain elements give their text.
        /// </summary>
        public virtual void GetData(SaveDataEventArgs e)
        {
            e.Data = Text;
        }

        #endregion
    }
}
