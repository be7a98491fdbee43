using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Serialization;
using RenraNia.Common;
using RenraNia.Writer.Data;
using RenraNia.Writer.Script;
using zzz;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 容器元素
    /// Element that holds child elements. The children's Parent is this container and their
    /// owner document is the container's.
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    [XmlType("XContainer")]
    public abstract partial class XTextContainerElement : XTextElement
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        protected XTextContainerElement()
        {
        }

        /// <summary>
        /// Creates the container with room for capacity children.
        /// </summary>
        protected XTextContainerElement(int capacity)
        {
            if (capacity > 0)
            {
                z0kak = new XTextElementList(capacity);
            }
        }

        #region Children

        /// <summary>
        /// The list of children; null until the first child comes.
        /// </summary>
        internal XTextElementList z0kak = null;

        /// <summary>
        /// 子元素列表
        /// The child elements; created on first use.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public override XTextElementList Elements
        {
            get
            {
                if (z0kak == null)
                {
                    z0kak = new XTextElementList();
                }
                return z0kak;
            }
            set
            {
                z0kak = value;
                OnElementCollectionChanged();
            }
        }

        /// <summary>
        /// The child elements as the XML serializer writes them.
        /// </summary>
        [XmlArrayItem("Element", typeof(XTextElement))]
        [Browsable(false)]
        public virtual XTextElementList ElementsForSerialize
        {
            get
            {
                if (XTextDocument.z0bbk == false)
                {
                    return z0kak;
                }
                // While the XML handler writes a document, characters go out as string runs and
                // an empty list is left out.
                return z0kak == null || z0kak.Count == 0 ? null : GetElementsMergedForSerialize();
            }
            set { Elements = value; }
        }

        /// <summary>
        /// The child elements as the second serializer writes them.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual XTextElementList __ElementsForSerialize2
        {
            get { return ElementsForSerialize; }
            set { ElementsForSerialize = value; }
        }

        private DomExpressionList _Expressions = null;

        /// <summary>
        /// 表达式列表
        /// </summary>
        [DefaultValue(null)]
        public virtual DomExpressionList Expressions
        {
            get { return _Expressions; }
            set { _Expressions = value; }
        }

        /// <summary>
        /// The scripts of the container, or null.
        /// </summary>
        internal VBScriptItemList z0dqk = null;

        /// <summary>
        /// 脚本列表
        /// </summary>
        [DefaultValue(null)]
        public VBScriptItemList ScriptItems
        {
            get { return z0dqk; }
            set { z0dqk = value; }
        }

        /// <summary>
        /// Whether the container is a body, header or footer: the root of a content tree.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool IsRootContent
        {
            get { return this is XTextDocumentContentElement; }
        }

        /// <summary>
        /// Whether permissions are checked for the content: the container's own
        /// EnablePermission, or its parent's when it inherits; checked at the top.
        /// </summary>
        public bool z0jsk()
        {
            switch (EnablePermission)
            {
                case DCBooleanValue.True:
                    return true;
                case DCBooleanValue.False:
                    return false;
                default:
                    XTextContainerElement parent = Parent;
                    return parent == null || parent.z0jsk();
            }
        }

        /// <summary>
        /// Number of children.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public int ElementsCount
        {
            get { return z0kak == null ? 0 : z0kak.Count; }
        }

        /// <summary>
        /// Whether the container has children.
        /// </summary>
        public bool HasElements()
        {
            return z0kak != null && z0kak.Count > 0;
        }

        /// <summary>
        /// 第一个子元素
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextElement FirstChild
        {
            get { return HasElements() ? z0kak[0] : null; }
        }

        /// <summary>
        /// 最后一个子元素
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextElement LastChild
        {
            get { return HasElements() ? z0kak.LastElement : null; }
        }

        /// <summary>
        /// First content element inside the container, or null when it holds none.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public override XTextElement FirstContentElement
        {
            get
            {
                if (HasElements())
                {
                    foreach (XTextElement element in z0kak)
                    {
                        XTextElement first = element == null ? null : element.FirstContentElement;
                        if (first != null)
                        {
                            return first;
                        }
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Last content element inside the container, or null when it holds none.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public override XTextElement LastContentElement
        {
            get
            {
                if (HasElements())
                {
                    for (int index = z0kak.Count - 1; index >= 0; index--)
                    {
                        XTextElement element = z0kak[index];
                        XTextElement last = element == null ? null : element.LastContentElement;
                        if (last != null)
                        {
                            return last;
                        }
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Called when the list of children was replaced or changed.
        /// </summary>
        public virtual void OnElementCollectionChanged()
        {
            UpdateContentVersion();
        }

        /// <summary>
        /// 添加子元素
        /// Appends the element as the last child; false when it is null.
        /// </summary>
        public virtual bool AppendChildElement(XTextElement element)
        {
            if (element == null)
            {
                return false;
            }
            element.Parent = this;
            if (OwnerDocument != null)
            {
                element.OwnerDocument = OwnerDocument;
            }
            Elements.Add(element);
            OnElementCollectionChanged();
            return true;
        }

        /// <summary>
        /// 插入子元素
        /// Inserts the element at the index among the children.
        /// </summary>
        public virtual bool InsertChildElement(int index, XTextElement element)
        {
            if (element == null)
            {
                return false;
            }
            XTextElementList elements = Elements;
            if (index < 0 || index > elements.Count)
            {
                index = elements.Count;
            }
            element.Parent = this;
            if (OwnerDocument != null)
            {
                element.OwnerDocument = OwnerDocument;
            }
            elements.Insert(index, element);
            OnElementCollectionChanged();
            return true;
        }

        /// <summary>
        /// Inserts the new element before the reference child; at the end when the reference is
        /// not a child.
        /// </summary>
        public bool InsertBefore(XTextElement newElement, XTextElement refElement)
        {
            int index = refElement == null ? -1 : Elements.IndexOf(refElement);
            return InsertChildElement(index < 0 ? Elements.Count : index, newElement);
        }

        /// <summary>
        /// Inserts the new element after the reference child; at the end when the reference is
        /// not a child.
        /// </summary>
        public bool InsertAfter(XTextElement newElement, XTextElement refElement)
        {
            int index = refElement == null ? -1 : Elements.IndexOf(refElement);
            return InsertChildElement(index < 0 ? Elements.Count : index + 1, newElement);
        }

        /// <summary>
        /// 删除子元素
        /// Removes the child; false when it is not a child.
        /// </summary>
        public virtual bool RemoveChild(XTextElement element)
        {
            if (element == null || z0kak == null)
            {
                return false;
            }
            int index = z0kak.IndexOf(element);
            if (index < 0)
            {
                return false;
            }
            z0kak.RemoveAt(index);
            if (object.ReferenceEquals(element.Parent, this))
            {
                element.Parent = null;
            }
            OnElementCollectionChanged();
            return true;
        }

        /// <summary>
        /// Sets Parent and the owner document of every child; with deeply, of every descendant.
        /// </summary>
        public void UpdateOwnerForChildElements(bool deeply)
        {
            if (z0kak == null)
            {
                return;
            }
            XTextDocument document = OwnerDocument;
            foreach (XTextElement element in z0kak)
            {
                if (element == null)
                {
                    continue;
                }
                element.Parent = this;
                element.OwnerDocument = document;
                if (deeply && element is XTextContainerElement)
                {
                    ((XTextContainerElement)element).UpdateOwnerForChildElements(true);
                }
            }
        }

        /// <summary>
        /// Puts the tree below the container in order after it was built or loaded: every
        /// descendant gets its parent and owner document, and loaded string runs become
        /// characters.
        /// </summary>
        public virtual void FixDomState()
        {
            if (z0kak == null)
            {
                return;
            }
            FixElements();
            XTextDocument document = OwnerDocument;
            foreach (XTextElement element in z0kak)
            {
                if (element == null)
                {
                    continue;
                }
                element.Parent = this;
                element.OwnerDocument = document;
                if (element is XTextContainerElement)
                {
                    ((XTextContainerElement)element).FixDomState();
                }
            }
        }

        /// <summary>
        /// Replaces the children by their fixed form (see XTextElement.FixElements): runs of
        /// characters kept as strings become character elements again.
        /// </summary>
        public virtual void FixElements()
        {
            if (z0kak == null || z0kak.Count == 0)
            {
                return;
            }
            XTextElementList fixedList = FixElements(z0kak, false, this);
            z0kak.Clear();
            z0kak.AddRange(fixedList);
        }

        /// <summary>
        /// Whether the element is this container or lies inside it.
        /// </summary>
        public bool IsInTree(XTextElement element)
        {
            return element != null && element.z0qi(this);
        }

        /// <summary>
        /// Collects the content elements of the container into the list of the arguments:
        /// children that are containers (but not content elements, which lay out their own
        /// content, nor tables, which lay out their own cells) give their own content elements,
        /// all others give themselves.
        /// </summary>
        public virtual void z0at(z0vbk args)
        {
            if (z0kak == null)
            {
                return;
            }
            foreach (XTextElement element in z0kak)
            {
                if (element == null)
                {
                    continue;
                }
                if (args.z0fdk && element.RuntimeVisible == false)
                {
                    // Hidden elements are left out of the layout.
                    args.z0udk = true;
                    continue;
                }
                if (args.z0hdk != null && element is XTextInputFieldElementBase)
                {
                    args.z0hdk.Add((XTextInputFieldElementBase)element);
                }
                XTextContainerElement container = element as XTextContainerElement;
                if (container != null && !(element is XTextContentElement) && !(element is XTextTableElement))
                {
                    container.z0at(args);
                }
                else
                {
                    args.z0ldk.Add(element);
                }
            }
        }

        /// <summary>
        /// Clears the layout state of every descendant.
        /// </summary>
        internal override void z0kt(XTextElementList list)
        {
            base.z0kt(list);
            if (z0kak != null)
            {
                foreach (XTextElement element in z0kak)
                {
                    if (element != null)
                    {
                        element.z0kt(list);
                    }
                }
            }
        }

        #endregion

        #region Search

        /// <summary>
        /// 根据编号查找元素
        /// The first descendant (depth first) with the ID, compared without regard to case; null
        /// when there is none.
        /// </summary>
        public XTextElement GetElementById(string id)
        {
            if (string.IsNullOrEmpty(id) || z0kak == null)
            {
                return null;
            }
            foreach (XTextElement element in z0kak)
            {
                if (element == null)
                {
                    continue;
                }
                if (string.Compare(element.ID, id, true) == 0)
                {
                    return element;
                }
                XTextContainerElement container = element as XTextContainerElement;
                if (container != null)
                {
                    XTextElement result = container.GetElementById(id);
                    if (result != null)
                    {
                        return result;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 获得指定类型的元素
        /// Every descendant of the type (or a type derived from it), depth first.
        /// </summary>
        public XTextElementList GetElementsByType(Type elementType)
        {
            if (z0kak == null)
            {
                return new XTextElementList();
            }
            return z0kak.GetElementsByTypeDeeply(elementType);
        }

        /// <summary>
        /// Every descendant whose name (its Name property, or its ID) equals the name given,
        /// compared without regard to case.
        /// </summary>
        public XTextElementList GetElementsByName(string name)
        {
            XTextElementList result = new XTextElementList();
            if (string.IsNullOrEmpty(name) || z0kak == null)
            {
                return result;
            }
            foreach (XTextElement element in z0kak.GetElementsByTypeDeeply(typeof(XTextElement)))
            {
                string elementName = element.ID;
                System.Reflection.PropertyInfo nameProperty = element.GetType().GetProperty("Name", typeof(string));
                if (nameProperty != null && nameProperty.CanRead && nameProperty.GetIndexParameters().Length == 0)
                {
                    string value = (string)nameProperty.GetValue(element, null);
                    if (!string.IsNullOrEmpty(value))
                    {
                        elementName = value;
                    }
                }
                if (string.Compare(elementName, name, true) == 0)
                {
                    result.Add(element);
                }
            }
            return result;
        }

        #endregion

        #region Text

        /// <summary>
        /// 文本内容
        /// Getting gives the text of the children; setting replaces the children by the text.
        /// </summary>
        [XmlIgnore]
        public override string Text
        {
            get
            {
                z0qvk writer = new z0qvk(OwnerDocument, false, false);
                z0jt(writer);
                return writer.ToString();
            }
            set
            {
                SetInnerText(value);
            }
        }

        /// <summary>
        /// Writes the text of the visible children.
        /// </summary>
        public override void z0jt(z0qvk writer)
        {
            if (z0kak == null)
            {
                return;
            }
            foreach (XTextElement element in z0kak.ToArray())
            {
                if (element == null)
                {
                    continue;
                }
                if (writer.z0fdk == false && element.RuntimeVisible == false)
                {
                    continue;
                }
                element.z0jt(writer);
            }
        }

        /// <summary>
        /// Writes the text of the children, when the arguments let the container be seen.
        /// </summary>
        public override void GetText(GetTextArgs args)
        {
            if (args.IncludeHiddenText == false && RuntimeVisible == false)
            {
                return;
            }
            if (z0kak == null)
            {
                return;
            }
            foreach (XTextElement element in z0kak.ToArray())
            {
                if (element != null)
                {
                    element.GetText(args);
                }
            }
        }

        /// <summary>
        /// Writes the text of the children.
        /// </summary>
        public override void WriteText(GetTextArgs args)
        {
            GetText(args);
        }

        /// <summary>
        /// Replaces the children by character elements for the text, in the container's style;
        /// line breaks in the text become paragraph flags.
        /// </summary>
        public virtual void SetInnerText(string text)
        {
            XTextElementList elements = Elements;
            foreach (XTextElement element in elements)
            {
                if (element != null && object.ReferenceEquals(element.Parent, this))
                {
                    element.Parent = null;
                }
            }
            elements.Clear();
            if (!string.IsNullOrEmpty(text))
            {
                XTextDocument document = OwnerDocument;
                int length = text.Length;
                for (int index = 0; index < length; index++)
                {
                    char c = text[index];
                    if (c == '\r')
                    {
                        if (index + 1 < length && text[index + 1] == '\n')
                        {
                            index++;
                        }
                        AddParagraphFlag(elements, document);
                    }
                    else if (c == '\n')
                    {
                        AddParagraphFlag(elements, document);
                    }
                    else
                    {
                        elements.Add(new XTextCharElement(c, this, document, StyleIndex));
                    }
                }
            }
            OnElementCollectionChanged();
        }

        private void AddParagraphFlag(XTextElementList elements, XTextDocument document)
        {
            XTextParagraphFlagElement flag = new XTextParagraphFlagElement();
            flag.OwnerDocument = document;
            flag.Parent = this;
            flag.StyleIndex = StyleIndex;
            elements.Add(flag);
        }

        /// <summary>
        /// Sets the text without raising events; same as SetInnerText.
        /// </summary>
        public void SetInnerTextFast(string text)
        {
            SetInnerText(text);
        }

        /// <summary>
        /// Sets the text; with updateContent the content is laid out again and repainted.
        /// </summary>
        public virtual bool SetText(string text, bool updateContent)
        {
            SetInnerText(text);
            if (updateContent)
            {
                EditorRefreshView();
            }
            return true;
        }

        /// <summary>
        /// Sets the text through the editor: the text replaces the children, the content
        /// version changes, and with updateContent the view is refreshed; with raiseEvent the
        /// content-changed event goes up the tree.
        /// </summary>
        public bool SetEditorTextExt(string text, DomAccessFlags flags, bool raiseEvent, bool updateContent)
        {
            if (text == null)
            {
                text = string.Empty;
            }
            if (text == Text)
            {
                return false;
            }
            SetText(text, updateContent);
            Modified = true;
            if (raiseEvent)
            {
                ContentChangedEventArgs args = new ContentChangedEventArgs();
                args.Document = OwnerDocument;
                args.Element = this;
                args.LoadingDocument = false;
                RaiseBubbleOnContentChanged(args);
            }
            return true;
        }

        /// <summary>
        /// Sets the text as a string value.
        /// </summary>
        public void SetStringValue(string value)
        {
            SetText(value, true);
        }

        #endregion

        #region Versions, state

        private int _ContentVersion = 0;

        /// <summary>
        /// 内容版本号
        /// Changes whenever the content of the container changes.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public int ContentVersion
        {
            get { return _ContentVersion; }
        }

        /// <summary>
        /// Counts a change of the content here and in every container above.
        /// </summary>
        public override void UpdateContentVersion()
        {
            UpdateContentVersion(true);
        }

        /// <summary>
        /// Counts a change of the content; with bubble the containers above count it too.
        /// </summary>
        public void UpdateContentVersion(bool bubble)
        {
            _ContentVersion++;
            if (bubble)
            {
                XTextContainerElement parent = Parent;
                if (parent != null)
                {
                    parent.UpdateContentVersion(true);
                }
            }
        }

        /// <summary>
        /// Content version at the last data binding.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public int DataBindingContentVersion { get; set; }

        /// <summary>
        /// Whether the value of the data node bound to the container was used.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool DataBoundNodeValueUsed { get; set; }

        /// <summary>
        /// Counts layouts of the container's content.
        /// </summary>
        [NonSerialized]
        internal new int z0msk = 0;

        /// <summary>
        /// Object the host program keeps on the container.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public object Tag { get; set; }

        /// <summary>
        /// The Tag.
        /// </summary>
        public object z0odk()
        {
            return Tag;
        }

        /// <summary>
        /// Sets the Tag to an attribute list (extended attributes kept by the host).
        /// </summary>
        public void z0sdk(XAttributeList value)
        {
            Tag = value;
        }

        [NonSerialized]
        private object _DataNode = null;

        /// <summary>
        /// The data source node the container is bound to, or null.
        /// </summary>
        public object z0ydk()
        {
            return _DataNode;
        }

        /// <summary>
        /// Whether the container holds content that may not be deleted: a child the document's
        /// controller refuses to delete, or such content inside a child container. The search
        /// stops once the protection list holds maxCount entries.
        /// </summary>
        internal bool z0ir(zzz.ContentProtectedInfoList infos, int maxCount)
        {
            XTextDocument document = this.OwnerDocument;
            IDocumentControler controler = document == null ? null : document.DocumentControler;
            if (controler == null)
            {
                return false;
            }
            bool result = false;
            foreach (XTextElement child in this.Elements)
            {
                if (controler.CanDelete(child) == false)
                {
                    result = true;
                }
                else if (child is XTextContainerElement
                    && ((XTextContainerElement)child).z0ir(infos, maxCount))
                {
                    result = true;
                }
                if (result && (infos == null || infos.Count >= maxCount))
                {
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Whether this container holds the current element of the content part, that is
        /// whether it has the focus there.
        /// </summary>
        internal bool z0ddk(XTextDocumentContentElement contentElement, XTextElement currentElement)
        {
            if (contentElement == null)
            {
                return false;
            }
            for (XTextElement element = currentElement; element != null; element = element.Parent)
            {
                if (element == this)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The style whose background a child element is drawn on: the container's own runtime
        /// style when it shows a background, otherwise null.
        /// </summary>
        /// <param name="element">The child element being drawn.</param>
        internal RuntimeDocumentContentStyle z0ddk(XTextElement element)
        {
            RuntimeDocumentContentStyle style = this.RuntimeStyle;
            return style != null && style.HasVisibleBackground ? style : null;
        }

        /// <summary>
        /// Sets the data source node the container is bound to.
        /// </summary>
        public void z0ddk(object dataNode)
        {
            _DataNode = dataNode;
        }

        /// <summary>
        /// Sets the text of the container (the children become the text) and refreshes its view.
        /// </summary>
        public void z0ddk(string text)
        {
            SetText(text, true);
        }

        private bool _CanSplit = false;

        /// <summary>
        /// Whether the container may be split over two pages.
        /// </summary>
        public bool z0cdk()
        {
            return _CanSplit;
        }

        /// <summary>
        /// Sets whether the container may be split over two pages.
        /// </summary>
        public void z0cdk(bool value)
        {
            _CanSplit = value;
        }

        private string _CopyTo = null;

        /// <summary>
        /// ID of the element the content of this container is copied to, or null.
        /// </summary>
        public string z0idk()
        {
            return _CopyTo;
        }

        /// <summary>
        /// Sets the ID of the element the content is copied to.
        /// </summary>
        public void z0idk(string value)
        {
            _CopyTo = value;
        }

        private int _ElementIndex = 0;

        /// <summary>
        /// Index the serializers keep for the container; 0 when not set.
        /// </summary>
        public int z0edk()
        {
            return _ElementIndex;
        }

        /// <summary>
        /// Sets the index the serializers keep.
        /// </summary>
        public void z0edk(int value)
        {
            _ElementIndex = value;
        }

        /// <summary>
        /// Content read-only state as stored (a ContentReadonlyState value).
        /// </summary>
        private int _ContentReadonly = (int)ContentReadonlyState.Inherit;

        /// <summary>
        /// The stored content read-only state (a ContentReadonlyState value).
        /// </summary>
        public int z0tdk()
        {
            return _ContentReadonly;
        }

        /// <summary>
        /// Sets the stored content read-only state (a ContentReadonlyState value).
        /// </summary>
        public void z0ddk(int value)
        {
            _ContentReadonly = value;
        }

        /// <summary>
        /// Sets the stored content read-only state (a ContentReadonlyState value).
        /// </summary>
        public void SetContentReadonly(int value)
        {
            _ContentReadonly = value;
        }

        /// <summary>
        /// 内容只读状态
        /// </summary>
        [DefaultValue(ContentReadonlyState.Inherit)]
        public ContentReadonlyState ContentReadonly
        {
            get { return (ContentReadonlyState)_ContentReadonly; }
            set { _ContentReadonly = (int)value; }
        }

        /// <summary>
        /// Editable state found by the editable-dependency check.
        /// </summary>
        [NonSerialized]
        internal z0ZzZzdrj z0fak = z0ZzZzdrj.None;

        private DCContentLockInfo _ContentLock = null;

        /// <summary>
        /// The content lock, or null.
        /// </summary>
        public DCContentLockInfo z0ksk()
        {
            return _ContentLock;
        }

        /// <summary>
        /// Sets the content lock.
        /// </summary>
        public void z0ddk(DCContentLockInfo value)
        {
            _ContentLock = value;
        }

        /// <summary>
        /// Sets the content lock.
        /// </summary>
        public void SetContentLock(DCContentLockInfo value)
        {
            _ContentLock = value;
        }

        [NonSerialized]
        private ValueValidateResult _LastValidateResult = null;

        /// <summary>
        /// Result of the last failed value check, or null.
        /// </summary>
        public ValueValidateResult z0qdk()
        {
            return _LastValidateResult;
        }

        /// <summary>
        /// Keeps the result of a value check (null when the value passed).
        /// </summary>
        public void z0ddk(ValueValidateResult result)
        {
            _LastValidateResult = result;
        }

        /// <summary>
        /// Whether the container takes part in data binding: it has a binding that is not empty.
        /// </summary>
        public bool z0ju()
        {
            XDataBinding binding = ValueBinding;
            return binding != null && binding.IsEmptyBinding == false;
        }

        /// <summary>
        /// 运行时内容只读
        /// Whether the content may not be edited: the stored state, or the parent's when it is
        /// "as the parent".
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual bool RuntimeContentReadonly
        {
            get
            {
                if (_ContentReadonly == (int)ContentReadonlyState.True)
                {
                    return true;
                }
                if (_ContentReadonly == (int)ContentReadonlyState.False)
                {
                    return false;
                }
                XTextContainerElement parent = Parent;
                return parent != null && parent.RuntimeContentReadonly;
            }
        }

        /// <summary>
        /// Whether the container has the input focus: the document's current element lies
        /// inside it.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool Focused
        {
            get
            {
                XTextDocument document = OwnerDocument;
                if (document == null)
                {
                    return false;
                }
                XTextElement current = document.CurrentElement;
                return current != null && current.z0qi(this);
            }
        }

        /// <summary>
        /// Lays the content out again and repaints the container.
        /// </summary>
        public void EditorInvalidateContent()
        {
            z0idk();
            XTextContentElement content = this as XTextContentElement ?? ContentElement;
            if (content != null)
            {
                content.z0ldk(true);
            }
            InvalidateView();
        }

        #endregion

        #region Events

        /// <summary>
        /// Handles a change of the container's content: counts it and marks the container
        /// changed.
        /// </summary>
        public virtual void AcceptContentChanged(ContentChangedEventArgs args)
        {
            UpdateContentVersion(false);
            if (args.LoadingDocument == false)
            {
                Modified = true;
            }
        }

        /// <summary>
        /// Lets the container and every container above it handle a content change; the
        /// document, at the top, raises its content-changed event.
        /// </summary>
        public void RaiseBubbleOnContentChanged(ContentChangedEventArgs args)
        {
            XTextContainerElement container = this;
            while (container != null)
            {
                container.AcceptContentChanged(args);
                container = container.Parent;
            }
            XTextDocument document = args.Document ?? OwnerDocument;
            if (document != null)
            {
                document.OnDocumentContentChanged(args);
            }
        }

        /// <summary>
        /// Lets the container and every container above it know a change is about to happen;
        /// a read-only container cancels it.
        /// </summary>
        public void RaiseBubbleOnContentChanging(ContentChangingEventArgs args)
        {
            XTextContainerElement container = this;
            while (container != null)
            {
                if (container.RuntimeContentReadonly)
                {
                    args.Cancel = true;
                    return;
                }
                container = container.Parent;
            }
        }

        /// <summary>
        /// Raises the content-changed event for the container.
        /// </summary>
        public void DocumentContentChanged(ContentChangedEventArgs args)
        {
            RaiseBubbleOnContentChanged(args);
        }

        /// <summary>
        /// Raises the content-changed event for the container.
        /// </summary>
        public void AddContentChangedEvent(ContentChangedEventArgs args)
        {
            RaiseBubbleOnContentChanged(args);
        }

        /// <summary>
        /// Whether the container is shown now: its own Visible, and for a container that hides
        /// when empty, whether it has content.
        /// </summary>
        public bool z0hu(z0bbk args)
        {
            if (Visible == false)
            {
                return false;
            }
            if (AutoHideMode == ContainerAutoHideMode.HideWhenEmpty && HasElements() == false)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Weight of the container when contents are compared (a merge): the number of elements
        /// it holds, a nested container counted with its own weight; at least 1.
        /// </summary>
        public new int z0bdk()
        {
            int weight = 0;
            if (z0kak != null)
            {
                foreach (XTextElement element in z0kak)
                {
                    XTextContainerElement container = element as XTextContainerElement;
                    weight += container == null ? 1 : container.z0bdk();
                }
            }
            return Math.Max(weight, 1);
        }

        /// <summary>
        /// Brings the runtime visibility of every container below this one up to date (see
        /// z0hu); evaluate tells whether expressions may be evaluated for it.
        /// </summary>
        public void z0sdk(bool evaluate)
        {
            z0uy_caldavel20250110151206(new z0bbk(this, evaluate));
        }

        /// <summary>
        /// Brings the runtime visibility of every container below this one up to date (see
        /// z0hu).
        /// </summary>
        public void z0uy_caldavel20250110151206(z0bbk args)
        {
            if (z0kak == null)
            {
                return;
            }
            foreach (XTextElement element in z0kak)
            {
                XTextContainerElement container = element as XTextContainerElement;
                if (container != null)
                {
                    container.RuntimeVisible = container.z0hu(args);
                    container.z0uy_caldavel20250110151206(args);
                }
            }
        }

        #endregion

        #region Clone, dispose

        /// <summary>
        /// A copy of the container; with Deeply the children are copied too.
        /// </summary>
        public override XTextElement Clone(bool Deeply)
        {
            XTextContainerElement container = (XTextContainerElement)base.Clone(Deeply);
            container.z0kak = null;
            container._ContentVersion = 0;
            container.Tag = null;
            if (Deeply && z0kak != null)
            {
                XTextElementList elements = new XTextElementList(z0kak.Count);
                foreach (XTextElement element in z0kak)
                {
                    if (element == null)
                    {
                        continue;
                    }
                    XTextElement copy = element.Clone(true);
                    copy.Parent = container;
                    elements.Add(copy);
                }
                container.z0kak = elements;
            }
            return container;
        }

        /// <summary>
        /// Disposes the children and empties the list.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            if (z0kak != null)
            {
                foreach (XTextElement element in z0kak.ToArray())
                {
                    if (element != null)
                    {
                        element.Dispose();
                    }
                }
                z0kak.Clear();
                z0kak = null;
            }
        }

        #endregion

        #region Nested types

        /// <summary>
        /// Arguments for z0at: the document, the list that receives the content elements, and
        /// whether hidden elements are left out.
        /// </summary>
        public class z0vbk
        {
            /// <summary>
            /// The document.
            /// </summary>
            public readonly XTextDocument z0kdk;

            /// <summary>
            /// The list that receives the content elements.
            /// </summary>
            public readonly XTextElementList z0ldk;

            /// <summary>
            /// Whether hidden elements are left out.
            /// </summary>
            public readonly bool z0fdk;

            /// <summary>
            /// Set when an element was left out.
            /// </summary>
            public bool z0udk;

            /// <summary>
            /// When not null, receives the input fields met on the way.
            /// </summary>
            public List<XTextInputFieldElementBase> z0hdk;

            public z0vbk(XTextDocument document, XTextElementList list, bool skipHidden)
            {
                z0kdk = document;
                z0ldk = list;
                z0fdk = skipHidden;
            }
        }

        /// <summary>
        /// Arguments for z0hu: the container whose visibility is asked for, and whether its
        /// expressions may be evaluated.
        /// </summary>
        public class z0bbk
        {
            /// <summary>
            /// The container.
            /// </summary>
            public readonly XTextElement z0kdk;

            /// <summary>
            /// Whether expressions may be evaluated.
            /// </summary>
            public readonly bool z0fdk;

            public z0bbk(XTextElement element, bool evaluate)
            {
                z0kdk = element;
                z0fdk = evaluate;
            }
        }

        /// <summary>
        /// 对象克隆备份类
        /// Keeps the children of a container so that an undo can put them back.
        /// </summary>
        internal class XTextContainerElementMemento
        {
            /// <summary>
            /// The container.
            /// </summary>
            public XTextContainerElement m_Host;

            /// <summary>
            /// The children when the memento was made, or null.
            /// </summary>
            public XTextElement[] mz0kak;

            public XTextContainerElementMemento(XTextContainerElement host)
            {
                m_Host = host;
                mz0kak = host.z0kak == null ? null : host.z0kak.ToArray();
            }

            /// <summary>
            /// Puts the children back.
            /// </summary>
            public virtual void Restore()
            {
                if (mz0kak == null)
                {
                    m_Host.z0kak = null;
                }
                else
                {
                    m_Host.Elements.SetElements(mz0kak);
                    foreach (XTextElement element in mz0kak)
                    {
                        if (element != null)
                        {
                            element.Parent = m_Host;
                        }
                    }
                }
                m_Host.UpdateContentVersion();
            }
        }

        #endregion
    }
}
