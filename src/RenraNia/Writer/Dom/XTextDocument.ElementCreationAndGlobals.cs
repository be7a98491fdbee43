using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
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
    /// Element creation and lookup helpers, reflection access to element properties, process-wide
    /// settings and the run-time state the editor keeps on the document.
    /// </summary>
    public partial class XTextDocument
    {
        #region element creation

        /// <summary>
        /// 创建指定类型的元素，属于本文档。
        /// </summary>
        public XTextElement CreateElementByType(Type elementType)
        {
            if (elementType == null)
            {
                throw new ArgumentNullException("elementType");
            }
            if (!typeof(XTextElement).IsAssignableFrom(elementType))
            {
                throw new ArgumentException(elementType.FullName);
            }
            XTextElement element = (XTextElement)Activator.CreateInstance(elementType, true);
            element.OwnerDocument = this;
            return element;
        }

        /// <summary>
        /// Characters of the text, each with the style; a line break (\r\n, \r or \n) becomes a
        /// paragraph flag.
        /// </summary>
        public XTextElementList CreateTextElements(string text, int styleIndex)
        {
            XTextElementList result = new XTextElementList();
            if (string.IsNullOrEmpty(text))
            {
                return result;
            }
            for (int index = 0; index < text.Length; index++)
            {
                char c = text[index];
                if (c == '\r' || c == '\n')
                {
                    if (c == '\r' && index + 1 < text.Length && text[index + 1] == '\n')
                    {
                        index++;
                    }
                    XTextParagraphFlagElement flag = new XTextParagraphFlagElement();
                    flag.OwnerDocument = this;
                    flag.StyleIndex = styleIndex;
                    result.Add(flag);
                }
                else
                {
                    result.Add(new XTextCharElement(c, null, this, styleIndex));
                }
            }
            return result;
        }

        /// <summary>
        /// The element an XML fragment describes, owned by this document; null when the
        /// fragment describes none.
        /// </summary>
        public XTextElement CreateElementByXMLFragment(string xml)
        {
            XTextElement element = z0ZzZzesj.z0zfk(xml, false);
            if (element != null)
            {
                XTextElementList list = new XTextElementList();
                list.Add(element);
                this.ImportElements(list);
            }
            return element;
        }

        /// <summary>
        /// After an importer filled the document: the elements learn they were loaded and the
        /// DOM state is fixed.
        /// </summary>
        public void AfterLoad(ElementLoadEventArgs args)
        {
            this.OnLoadCompleted(args);
            this.z0wdk();
            this.FixDomState();
        }

        #endregion

        #region lookup

        public XTextElementList ElementsFromType<T>() where T : XTextElement
        {
            return this.GetElementsByType(typeof(T));
        }

        /// <summary>
        /// The first element whose type name (short or full) is the given name.
        /// </summary>
        public XTextElement GetFirstElementByTypeName(string typeName)
        {
            if (string.IsNullOrEmpty(typeName))
            {
                return null;
            }
            foreach (XTextElement element in this.GetAllElements())
            {
                Type type = element.GetType();
                if (string.Equals(type.Name, typeName, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(type.FullName, typeName, StringComparison.OrdinalIgnoreCase))
                {
                    return element;
                }
            }
            return null;
        }

        /// <summary>
        /// The element at the caret, or the nearest of its ancestors, that has the given type;
        /// with includeThis false the element at the caret itself is skipped.
        /// </summary>
        public XTextElement GetCurrentElement(Type elementType, bool includeThis)
        {
            XTextElement element = this.CurrentElement;
            if (element != null && !includeThis)
            {
                element = element.Parent;
            }
            while (element != null)
            {
                if (elementType == null || elementType.IsInstanceOfType(element))
                {
                    return element;
                }
                element = element.Parent;
            }
            return null;
        }

        /// <summary>
        /// As GetCurrentElement, the type given by its short or full name.
        /// </summary>
        public XTextElement GetCurrentElementByTypeName(string typeName)
        {
            XTextElement element = this.CurrentElement;
            while (element != null)
            {
                Type type = element.GetType();
                if (string.Equals(type.Name, typeName, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(type.FullName, typeName, StringComparison.OrdinalIgnoreCase))
                {
                    return element;
                }
                element = element.Parent;
            }
            return null;
        }

        /// <summary>
        /// The nearest container holding both elements; null when they share none.
        /// </summary>
        public static XTextElement CalculateCommonContainer(XTextElement element1, XTextElement element2)
        {
            if (element1 == null || element2 == null)
            {
                return null;
            }
            HashSet<XTextElement> parents = new HashSet<XTextElement>();
            for (XTextElement e = element1.Parent; e != null; e = e.Parent)
            {
                parents.Add(e);
            }
            for (XTextElement e = element2.Parent; e != null; e = e.Parent)
            {
                if (parents.Contains(e))
                {
                    return e;
                }
            }
            return null;
        }

        /// <summary>
        /// Whether the element is in the selection.
        /// </summary>
        public bool IsInSelectionOrAffectsRegion(XTextElement element)
        {
            XTextSelection selection = this.Selection;
            return selection != null && selection.Contains(element);
        }

        /// <summary>
        /// The page the caret is on; null before the document was paged.
        /// </summary>
        public PrintPage GetCurrentPage()
        {
            XTextElement element = this.CurrentElement;
            if (element == null)
            {
                return null;
            }
            return this.Pages.SafeGet(element.OwnerPageIndex);
        }

        /// <summary>
        /// Whether any element's content is stored encrypted.
        /// </summary>
        public bool ContainsTransparentEncryptContent()
        {
            foreach (XTextElement element in this.GetAllElements())
            {
                if (element.TransparentEncryptMode != DCEncryptMode.None)
                {
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region element properties by id

        /// <summary>
        /// 元素是否可见；元素不存在时返回false。
        /// </summary>
        public bool GetElementVisible(string id)
        {
            XTextElement element = this.GetElementById(id);
            return element != null && element.Visible;
        }

        private static PropertyInfo GetPublicProperty(object instance, string name)
        {
            if (instance == null || string.IsNullOrEmpty(name))
            {
                return null;
            }
            return instance.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
        }

        /// <summary>
        /// 获得元素的属性值的文本；元素或属性不存在时返回空引用。
        /// </summary>
        public string GetElementProperty(string id, string name)
        {
            XTextElement element = this.GetElementById(id);
            PropertyInfo property = GetPublicProperty(element, name);
            if (property == null || !property.CanRead)
            {
                return null;
            }
            object value = property.GetValue(element, null);
            if (value == null)
            {
                return null;
            }
            TypeConverter converter = TypeDescriptor.GetConverter(property.PropertyType);
            return converter.ConvertToInvariantString(value);
        }

        /// <summary>
        /// 设置元素的属性值，由文本转换为属性的类型；成功时返回true。
        /// </summary>
        public bool SetElementProperty(string id, string name, string value)
        {
            XTextElement element = this.GetElementById(id);
            PropertyInfo property = GetPublicProperty(element, name);
            if (property == null || !property.CanWrite)
            {
                return false;
            }
            object newValue = null;
            if (value != null)
            {
                TypeConverter converter = TypeDescriptor.GetConverter(property.PropertyType);
                newValue = converter.ConvertFromInvariantString(value);
            }
            property.SetValue(element, newValue, null);
            element.InvalidateView();
            this.Modified = true;
            return true;
        }

        /// <summary>
        /// The XML text of the element with the ID; null when there is none.
        /// </summary>
        public string GetElementOuterXmlByID(string id)
        {
            XTextElement element = this.GetElementById(id);
            if (element == null)
            {
                return null;
            }
            XTextElementList list = new XTextElementList();
            list.Add(element);
            return this.GetXMLTextForSave(list);
        }

        public string GetElementXMLFragmentByID(string id)
        {
            return this.GetElementOuterXmlByID(id);
        }

        #endregion

        #region view state

        /// <summary>
        /// 文档名称
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public string Name { get; set; }

        /// <summary>
        /// The page being shown or printed.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public int PageIndex { get; set; }

        /// <summary>
        /// Messages gathered while loading; null when there were none.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public string LoadMessage { get; set; }

        /// <summary>
        /// Warnings to show the user; null when there are none.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public string WarringMessageText { get; set; }

        private RenraNia.Printing.PageViewMode _PageViewMode = RenraNia.Printing.PageViewMode.Page;

        /// <summary>
        /// 页面视图模式
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public RenraNia.Printing.PageViewMode PageViewMode
        {
            get { return this._PageViewMode; }
            set { this._PageViewMode = value; }
        }

        /// <summary>
        /// Width and height of the document's content.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public SizeF DocumentContentSize
        {
            get { return new SizeF(this.Width, this.Height); }
        }

        /// <summary>
        /// The page part the caret is in.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public PageContentPartyStyle CurrentContentPartyStyle
        {
            get { return this.CurrentContentElement.PagePartyStyle; }
        }

        /// <summary>
        /// The lines of the part the caret is in.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public XTextLineList Lines
        {
            get { return this.CurrentContentElement.Lines; }
        }

        public XTextContent GetCurrentContent() { return this.Content; }
        public DocumentViewOptions GetViewOptions() { return this.ViewOptions; }

        public FormViewMode GetFormViewMode()
        {
            return this.BehaviorOptions.FormView;
        }

        public void SetFormViewMode(FormViewMode mode)
        {
            this.BehaviorOptions.FormView = mode;
        }

        /// <summary>
        /// The element being removed from its container, while that runs.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public XTextElement RemovingElementParent { get; set; }

        /// <summary>The container whose content is being replaced, while that runs.</summary>
        internal XTextContainerElement z0syk = null;

        /// <summary>Set while the content of a container is replaced.</summary>
        internal bool z0xok = false;

        /// <summary>Set while a content change raises its events.</summary>
        internal bool z0kok = false;

        /// <summary>Set when the host asked the document to be laid out again.</summary>
        internal bool z0lnk = false;

        /// <summary>Spaces added for alignment, taken out again before saving.</summary>
        internal List<XTextCharElement> z0vpk = null;

        /// <summary>Per-style deleted flags (by style index), filled by z0ri.</summary>
        internal bool[] z0muk = null;

        /// <summary>
        /// The grid line of the body, when the page settings give one.
        /// </summary>
        internal DCGridLineInfo z0snk = null;

        [XmlIgnore, Browsable(false)]
        public DCGridLineInfo DefaultGridLine
        {
            get { return this.z0snk; }
        }

        public void SetNeedRefresh(bool value)
        {
            if (value)
            {
                this.InvalidateLayout();
            }
        }

        /// <summary>
        /// Drops cached style data after styles changed from outside.
        /// </summary>
        public void InvalidateCache()
        {
            this.ContentStyles.ResetCache();
            this.UpdateContentVersion();
        }

        #endregion

        #region process-wide settings

        /// <summary>Set while a shared document is in use by a request.</summary>
        public static bool shared = false;

        /// <summary>
        /// The format name used when none is given: the XML format.
        /// </summary>
        public static readonly string DefaultKeyString = z0ZzZzhzg.z0wsk;

        /// <summary>
        /// The name of the document serializer class looked up by reflection; hidden in the
        /// code, so it holds its own field name.
        /// </summary>
        public const string XTEXTDOCUMENVTSERIALIZER_CLASSNAME = "XTEXTDOCUMENVTSERIALIZER_CLASSNAME";

        /// <summary>
        /// The name of the serializer interface looked up by reflection; as above.
        /// </summary>
        public const string XTEXTDOCUMENVTSERIALIZER_INTERFACENAME = "XTEXTDOCUMENVTSERIALIZER_INTERFACENAME";

        private static XTextDocument s_EmptyDocument = null;

        /// <summary>
        /// A shared empty document.
        /// </summary>
        public static XTextDocument EmptyDocument
        {
            get
            {
                if (s_EmptyDocument == null)
                {
                    s_EmptyDocument = new XTextDocument();
                }
                return s_EmptyDocument;
            }
        }

        /// <summary>
        /// Name of the web server the service page runs on.
        /// </summary>
        public static string WebServerName = null;

        public static string StaticWebServerName
        {
            get { return WebServerName; }
        }

        /// <summary>
        /// 注册码 (see SetLicenseKey).
        /// </summary>
        public static string RegisterCode
        {
            get { return s_RegisterCode; }
            set { z0adk(value); }
        }

        public static void SetRegisterCode(string code)
        {
            z0adk(code);
        }

        private static int s_RegisterCodeIndex = 0;

        public static void SetRegisterCodeIndex(int index)
        {
            s_RegisterCodeIndex = index;
        }

        public static void SetDefaultKBProvider(IKBProvider provider)
        {
            s_KBProvider = provider;
        }

        /// <summary>Whether documents may run scripts through the script host.</summary>
        public static bool EnableScriptHost = true;

        /// <summary>Documents in the 2005 format are read.</summary>
        public static bool Support2005Document = true;

        /// <summary>Level of the debug output.</summary>
        public static int DebugLevel = 0;

        private static readonly Dictionary<string, string> s_GlobalOptions = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// A process-wide option value; null when it was never set.
        /// </summary>
        public static string StaticGetGlobalOptionValue(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            lock (s_GlobalOptions)
            {
                string value;
                return s_GlobalOptions.TryGetValue(name, out value) ? value : null;
            }
        }

        public static void StaticSetGlobalOptionValue(string name, string value)
        {
            if (string.IsNullOrEmpty(name))
            {
                return;
            }
            lock (s_GlobalOptions)
            {
                s_GlobalOptions[name] = value;
            }
        }

        private static int s_GlobalIntValue = 0;
        private static string s_GlobalTextValue = null;

        public static void SetGlobalIntValue(int value) { s_GlobalIntValue = value; }
        public static int GetGlobalIntValue() { return s_GlobalIntValue; }
        public static void SetGlobalTextValue(string value) { s_GlobalTextValue = value; }
        public static string GetGlobalTextValue() { return s_GlobalTextValue; }

        /// <summary>
        /// Drops the shared empty document.
        /// </summary>
        public static void CloseDefaultDocument(bool dispose)
        {
            XTextDocument document = s_EmptyDocument;
            s_EmptyDocument = null;
            if (dispose && document != null)
            {
                document.Dispose();
            }
        }

        /// <summary>
        /// Drops the process-wide cached values.
        /// </summary>
        public static void ClearCacheData()
        {
            lock (s_GlobalOptions)
            {
                s_GlobalOptions.Clear();
            }
        }

        public static void ClearTemporaryData()
        {
            CloseDefaultDocument(true);
        }

        /// <summary>
        /// Puts the process-wide state back as at start: settings, server name and the shared
        /// empty document. Registration stays as it is.
        /// </summary>
        public static void ResetStaticStates()
        {
            ClearCacheData();
            CloseDefaultDocument(true);
            WebServerName = null;
            shared = false;
            s_GlobalIntValue = 0;
            s_GlobalTextValue = null;
        }

        #endregion

        #region saving helpers

        /// <summary>
        /// An estimate in characters of the saved content, for sizing the output buffer: a
        /// fixed part for the document frame and settings plus a share for each element.
        /// </summary>
        internal int z0swk()
        {
            int count = 0;
            foreach (XTextElement element in this.GetAllElements())
            {
                count++;
            }
            return 4096 + count * 64;
        }

        #endregion

        #region measuring

        /// <summary>
        /// A canvas for measuring, in the document's unit, over a one-pixel bitmap. The caller
        /// disposes it.
        /// </summary>
        public DCGraphics CreateGraphics()
        {
            DCGraphics graphics = DCGraphics.FromImage(new Bitmap(1, 1));
            graphics.SetPageUnit(this.DocumentGraphicsUnit);
            return graphics;
        }

        public DCGraphics GraphicsForCalculate()
        {
            return this.CreateGraphics();
        }

        /// <summary>
        /// 默认字体: the font of the default style.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public XFontValue DefaultFont
        {
            get { return this.DefaultStyle.Font; }
        }

        /// <summary>
        /// Height of a line in the font at the caret, in the document's unit.
        /// </summary>
        public float GetCurFontLineHeight()
        {
            XFontValue font = this.CurrentDefaultStyle.Font;
            // The height at 96 dots per inch is in pixels.
            return (float)GraphicsUnitConvert.Convert(font.GetHeight(96f), GraphicsUnit.Pixel, this.DocumentGraphicsUnit);
        }

        #endregion

        #region run-time states

        [NonSerialized]
        private DocumentStates _States = null;

        /// <summary>
        /// The run-time states of the document.
        /// </summary>
        internal DocumentStates z0qwk()
        {
            if (this._States == null)
            {
                this._States = new DocumentStates();
            }
            return this._States;
        }

        [XmlIgnore, Browsable(false)]
        public DocumentStates States
        {
            get { return this.z0qwk(); }
        }

        /// <summary>
        /// The layout state (Layouted) of the document.
        /// </summary>
        public DocumentStates GetLayoutInfo()
        {
            return this.z0qwk();
        }

        #endregion

        #region user track

        /// <summary>
        /// 提交用户痕迹：content marked as deleted goes for good, and no content keeps its
        /// creator or deleter mark. Returns true when it ran through.
        /// </summary>
        public bool CommitUserTrace()
        {
            this.EndUserTrace(this.RemoveLogicMarked(this, false));
            return true;
        }

        /// <summary>
        /// Clears every creator and deleter mark; when that or the removal before it (changed)
        /// changed anything, the document is refreshed. Returns true when anything changed.
        /// </summary>
        private bool EndUserTrace(bool changed)
        {
            foreach (ContentStyle item in this.ContentStyles.Styles)
            {
                DocumentContentStyle style = item as DocumentContentStyle;
                if (style != null && (style.CreatorIndex >= 0 || style.DeleterIndex >= 0))
                {
                    style.CreatorIndex = -1;
                    style.DeleterIndex = -1;
                    changed = true;
                }
            }
            if (changed)
            {
                this.ContentStyles.ResetCache();
                this.FixDomState();
                this.Modified = true;
                this.UpdateContentVersion();
            }
            return changed;
        }

        /// <summary>
        /// Removes the content a tracked user created (created is true) or marked as deleted.
        /// </summary>
        private bool RemoveLogicMarked(XTextContainerElement container, bool created)
        {
            bool removed = false;
            XTextElementList elements = container.Elements;
            for (int index = elements.Count - 1; index >= 0; index--)
            {
                XTextElement element = elements[index];
                DocumentContentStyle style = element.Style;
                if (style != null && (created ? style.CreatorIndex : style.DeleterIndex) >= 0)
                {
                    elements.RemoveAt(index);
                    removed = true;
                    continue;
                }
                XTextContainerElement child = element as XTextContainerElement;
                if (child != null && this.RemoveLogicMarked(child, created))
                {
                    removed = true;
                }
            }
            return removed;
        }

        #endregion
    }
}
