using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using RenraNia.Writer.Controls;
using zzz;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// What the editor view, the editor control and the expression executer ask of the document
    /// around loading, user input, focus, painting and the host's events.
    /// </summary>
    public partial class XTextDocument
    {
        #region loading and new content

        /// <summary>
        /// Before new content replaces the old (loading a file, setting the text): the undo
        /// history of the old content no longer applies and is dropped.
        /// </summary>
        internal void z0zrk()
        {
            if (this._UndoList != null)
            {
                this._UndoList.Clear();
            }
            this._UndoLevel = 0;
        }

        /// <summary>
        /// Tells the editor control that the document's state changed, so that it updates what
        /// shows that state (its tool bar state event).
        /// </summary>
        internal void z0lqk()
        {
            WriterControl control = this.WriterControl;
            if (control != null)
            {
                control.UpdateDocumentState();
            }
        }

        /// <summary>
        /// First layout of a document the view shows: the DOM is put in order and the pages are
        /// laid out.
        /// </summary>
        internal void z0mak()
        {
            this.FixDomState();
            this.RefreshPages();
        }

        /// <summary>
        /// Throws away a document the view kept for painting.
        /// </summary>
        internal void z0uk()
        {
            this.Dispose();
        }

        /// <summary>
        /// 触发 JQuery 事件: the document's script engine handles the event; false without an
        /// engine or when it did not handle it.
        /// </summary>
        /// <param name="element">the element the event came from</param>
        /// <param name="eventName">the event name (a piece of script)</param>
        /// <param name="parameter">the event parameter</param>
        /// <returns>whether the event was handled</returns>
        public bool RaiseJQueryEvent(object element, string eventName, object parameter)
        {
            RenraNia.Writer.Script.IDocumentScriptEngine engine = this.ScriptEngine;
            if (engine == null)
            {
                return false;
            }
            return engine.RaiseJQueryEvent(this.WriterControl, element, eventName, parameter);
        }

        #endregion

        #region user input and focus

        [NonSerialized]
        private int _UserInputLevel = 0;

        [NonSerialized]
        private bool _TypingText = false;

        /// <summary>
        /// Begins the handling of one piece of user input (a key, a typed string); z0ptk ends it.
        /// </summary>
        internal new void z0wak()
        {
            this._UserInputLevel++;
        }

        /// <summary>
        /// Marks (true) or unmarks that plain text is being typed; z0ptk unmarks it.
        /// </summary>
        internal void z0odk(bool typing)
        {
            this._TypingText = typing;
        }

        /// <summary>
        /// Ends the handling of a piece of user input that z0wak began; typing is over.
        /// </summary>
        internal void z0ptk()
        {
            if (this._UserInputLevel > 0)
            {
                this._UserInputLevel--;
            }
            this._TypingText = false;
        }

        /// <summary>
        /// Whether the text just typed starts its line: the element before the caret is the first
        /// element of its line (the view then gives the new line its format).
        /// </summary>
        internal new bool z0bsk()
        {
            XTextContent content = this.Content;
            if (content == null)
            {
                return false;
            }
            int index = content.CurrentIndex - 1;
            if (index < 0 || index >= content.Count)
            {
                return false;
            }
            XTextElement typed = content[index];
            XTextLine line = typed.OwnerLine;
            return line != null && line.FirstElement == typed;
        }

        /// <summary>
        /// The view got the input focus: the current element is told (a GotFocus document event).
        /// </summary>
        internal void z0iek()
        {
            this.SendFocusEvent(DocumentEventStyles.GotFocus);
        }

        /// <summary>
        /// The view lost the input focus: the current element is told (a LostFocus document
        /// event).
        /// </summary>
        internal void z0oek()
        {
            this.SendFocusEvent(DocumentEventStyles.LostFocus);
        }

        /// <summary>
        /// The view lost the input focus: no text box of the document holds it any more.
        /// </summary>
        internal void z0zqk()
        {
            this.z0qwk().z0zfk(DocumentFocusMode.None);
        }

        private void SendFocusEvent(DocumentEventStyles style)
        {
            XTextElement element = this.CurrentElement;
            if (element == null)
            {
                return;
            }
            element.z0st(new DocumentEventArgs(this, element, style));
        }

        /// <summary>
        /// Handles a navigation key: when it is the key that moves the focus out of the current
        /// input field (see FocusNavigator), the next field (the previous one with Shift) gets the
        /// focus; otherwise the document gets the key down event, as from a key pressed in the
        /// view.
        /// </summary>
        /// <param name="key">the key, with its modifiers</param>
        public void ProcessNavigatorKeyDown(Keys key)
        {
            KeyEventArgs args = new KeyEventArgs(key);
            XTextElement current = this.CurrentElement;
            if (current != null)
            {
                XTextElement next = this.z0fak().z0zfk(current, args.KeyCode, args.Shift, args);
                if (next != null)
                {
                    next.Focus();
                    return;
                }
            }
            this.z0st(DocumentEventArgs.z0zfk(this, args));
        }

        [NonSerialized]
        private FocusNavigator _FocusNavigator = null;

        /// <summary>
        /// The navigator that moves the focus between input fields by their keys (the view asks
        /// it on every key down). The editable state that XTextContainerElement keeps under this
        /// name is reached on the document as a container.
        /// </summary>
        internal new FocusNavigator z0fak()
        {
            if (this._FocusNavigator == null)
            {
                this._FocusNavigator = new FocusNavigator(this);
            }
            return this._FocusNavigator;
        }

        /// <summary>
        /// Moves the focus between input fields by the key each field names for it
        /// (MoveFocusHotKey; Default takes the document's behaviour option).
        /// </summary>
        internal sealed class FocusNavigator
        {
            private readonly XTextDocument _Document;

            internal FocusNavigator(XTextDocument document)
            {
                this._Document = document;
            }

            /// <summary>
            /// The input field that gets the focus when the key is pressed in the element: the
            /// next visible input field in document order (the previous one with Shift) when the
            /// key is the one that moves the focus out of the element's field; null when the key
            /// does not move the focus or there is no such field.
            /// </summary>
            internal XTextElement z0zfk(XTextElement element, Keys key, bool shift, KeyEventArgs e)
            {
                XTextInputFieldElementBase field = null;
                for (XTextElement item = element; item != null; item = item.Parent)
                {
                    field = item as XTextInputFieldElementBase;
                    if (field != null)
                    {
                        break;
                    }
                }
                if (field == null || key != HotKeyOf(field))
                {
                    return null;
                }
                XTextElementList fields = this._Document.GetElementsByType(typeof(XTextInputFieldElementBase));
                int index = fields.IndexOf(field);
                int step = shift ? -1 : 1;
                for (int i = index + step; i >= 0 && i < fields.Count; i += step)
                {
                    if (fields[i].Visible)
                    {
                        return fields[i];
                    }
                }
                return null;
            }

            private Keys HotKeyOf(XTextInputFieldElementBase field)
            {
                RenraNia.Writer.MoveFocusHotKeys hotKey = field.MoveFocusHotKey;
                if (hotKey == RenraNia.Writer.MoveFocusHotKeys.Default)
                {
                    hotKey = this._Document.BehaviorOptions.MoveFocusHotKey;
                }
                switch (hotKey)
                {
                    case RenraNia.Writer.MoveFocusHotKeys.Tab:
                        return Keys.Tab;
                    case RenraNia.Writer.MoveFocusHotKeys.Enter:
                        return Keys.Enter;
                    default:
                        return Keys.None;
                }
            }
        }

        /// <summary>
        /// Whether the document has been laid out (States.Layouted): only then does the caret's
        /// content know its current element.
        /// </summary>
        internal bool z0ssk()
        {
            return this.z0qwk().Layouted;
        }

        /// <summary>
        /// The element the caret is in, as the view hands it out.
        /// </summary>
        internal XTextElement z0wrk()
        {
            return this.CurrentElement;
        }

        /// <summary>
        /// The closing paint of a page put out: the host draws its page frame content (its
        /// DrawPageFrameContent event) over the page.
        /// </summary>
        internal void z0qdk(DocumentPaintEventArgs e)
        {
            WriterControl control = this.WriterControl;
            if (control != null)
            {
                control.z0kdk(z0ZzZzvdj.z0vsk, e, null, null, null);
            }
        }

        [NonSerialized]
        private AdornTextManager _AdornTextManager = null;

        /// <summary>
        /// The manager of the texts painted beside elements (adorn texts), made on first use.
        /// </summary>
        internal AdornTextManager z0urk()
        {
            if (this._AdornTextManager == null)
            {
                this._AdornTextManager = new AdornTextManager(this);
            }
            return this._AdornTextManager;
        }

        /// <summary>
        /// The watermark the view paints on page <paramref name="index"/>: the description the
        /// licence gate gives for that page, or an empty description (nothing painted) when the
        /// gate gives none.
        /// </summary>
        internal static object z0ddk(object view, int index)
        {
            object info = z0ZzZzzaj.z0zfk(false, index);
            if (info == null)
            {
                info = new z0ZzZzxvj();
            }
            return info;
        }

        [NonSerialized]
        private float _BodyLayoutOffsetLeft = 0f;

        /// <summary>
        /// 正文内容的水平偏移量
        /// </summary>
        public float GetBodyLayoutOffsetLeft()
        {
            return this._BodyLayoutOffsetLeft;
        }

        /// <summary>
        /// 设置正文内容的水平偏移量; the layout takes it when the document is laid out again.
        /// </summary>
        public void SetBodyLayoutOffsetLeft(float offset)
        {
            this._BodyLayoutOffsetLeft = offset;
        }

        #endregion

        #region expressions and serializer

        /// <summary>
        /// The output mode number of the document's states (0 for the editor's own view).
        /// </summary>
        internal int z0fwk()
        {
            return this.z0qwk().GetOutputMode();
        }

        /// <summary>
        /// The document's style index (StyleIndex; -1 when it has none), as the XML writer
        /// writes it.
        /// </summary>
        internal int z0itk()
        {
            return this.StyleIndex;
        }

        [NonSerialized]
        private int _ScriptLanguage = 0;

        /// <summary>
        /// The language of the document's script (a ScriptLanguageType value; 0 is VB.NET).
        /// </summary>
        internal int z0kwk()
        {
            return this._ScriptLanguage;
        }

        /// <summary>
        /// Sets the language of the document's script (read by z0kwk()).
        /// </summary>
        internal void z0qdk(int language)
        {
            this._ScriptLanguage = language;
        }

        #endregion

        #region comparing and merging

        /// <summary>
        /// A copy of the document with its parts, settings, styles and content.
        /// </summary>
        internal XTextDocument z0ltk()
        {
            return (XTextDocument)this.Clone(true);
        }

        /// <summary>
        /// Puts the DOM in order before it is compared: owner links are fixed and each part
        /// takes the fixed form of its elements (runs kept as strings become characters).
        /// </summary>
        internal void z0krk()
        {
            this.FixDomState();
            foreach (XTextElement element in this.Elements)
            {
                XTextDocumentContentElement part = element as XTextDocumentContentElement;
                if (part != null)
                {
                    part.FixElements();
                }
            }
        }

        /// <summary>
        /// 设置元素的文本
        /// </summary>
        /// <param name="element">the element</param>
        /// <param name="text">the new text</param>
        /// <returns>false when there is no element</returns>
        public bool SetElementText(XTextElement element, string text)
        {
            if (element == null)
            {
                return false;
            }
            element.Text = text;
            return true;
        }

        #endregion

        #region data source

        [NonSerialized]
        private XTextElementList _PendingChanges = null;

        /// <summary>
        /// The elements whose changed values wait to be written to the data source; writing the
        /// data source's values into the document makes them void (the editor control clears
        /// the list then).
        /// </summary>
        public XTextElementList GetPendingChanges()
        {
            if (this._PendingChanges == null)
            {
                this._PendingChanges = new XTextElementList();
            }
            return this._PendingChanges;
        }

        #endregion

        #region web client

        /// <summary>
        /// The document's own scripts for the web client: its JavaScriptTextForWebClient when it
        /// has one; an empty list when not.
        /// </summary>
        public System.Collections.Generic.List<string> GetJavaScriptList()
        {
            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
            if (!string.IsNullOrEmpty(this.JavaScriptTextForWebClient))
            {
                list.Add(this.JavaScriptTextForWebClient);
            }
            return list;
        }

        #endregion

        #region registration and graphics

        /// <summary>
        /// 注册信息: null while no register code has been checked (HasRegisterCode false, as in an
        /// unregistered copy); else whether the checked code is valid.
        /// </summary>
        public static RegisterInfo RegisterInfo
        {
            get
            {
                if (!HasRegisterCode())
                {
                    return null;
                }
                RegisterInfo info = new RegisterInfo();
                info.IsValidated = z0tek();
                return info;
            }
        }

        [NonSerialized]
        private GraphicsCache _GraphicsCache = null;

        /// <summary>
        /// The graphics objects (brushes, pens, fonts) kept while the document is painted; the
        /// editor control clears them when it resets its state.
        /// </summary>
        public GraphicsCache GetGraphicsCache()
        {
            if (this._GraphicsCache == null)
            {
                this._GraphicsCache = new GraphicsCache();
            }
            return this._GraphicsCache;
        }

        #endregion

        #region web loading and output

        [NonSerialized]
        private bool _SerializeParameterValue = false;

        /// <summary>
        /// Whether the values of the document parameters are kept with the document
        /// (SerializeParameterValue of the web control's options); after a web load such a
        /// document writes its data to the data source.
        /// </summary>
        internal new bool z0ksk()
        {
            return this._SerializeParameterValue;
        }

        /// <summary>
        /// Sets whether the values of the document parameters are kept with it (read by z0ksk()).
        /// </summary>
        internal void z0adk(bool serializeParameterValue)
        {
            this._SerializeParameterValue = serializeParameterValue;
        }

        /// <summary>
        /// The handler that reads file content (an image by its address) for the document while
        /// a loader fills it; null when the loader reads the address itself.
        /// </summary>
        [NonSerialized]
        internal WriterReadFileContentEventHandler z0rik = null;

        /// <summary>
        /// The elements a web load registered by name.
        /// </summary>
        [NonSerialized]
        internal System.Collections.Generic.Dictionary<string, XTextElement> z0hmk = null;

        /// <summary>
        /// After a loader filled the parts: the DOM state is fixed (FixDomState).
        /// </summary>
        internal void z0my()
        {
            this.FixDomState();
        }

        /// <summary>
        /// A web load is done: the document counts as complete and its content version moves on.
        /// </summary>
        internal void z0ewk()
        {
            this.z0ddk(DomReadyStates.Complete);
            this.UpdateContentVersion();
        }

        /// <summary>
        /// After a web load, as after the view loads a file: values are validated and value
        /// expressions run as the behaviour options ask (AutoDocumentValueValidate,
        /// ExecuteValueExpressionWhenLoadDocument).
        /// </summary>
        internal void z0eek()
        {
            DocumentBehaviorOptions options = this.BehaviorOptions;
            if (options.z0ddk())
            {
                this.ValueValidate();
            }
            if (options.z0kdk())
            {
                this.ExecuteAllValueExpression();
            }
        }

        [NonSerialized]
        private bool _UseEdgeEngine = false;

        /// <summary>
        /// 是否使用Edge引擎: whether the web client of the document renders with the Edge engine;
        /// nothing in this code sets it, so it answers false.
        /// </summary>
        public bool UseEdgeEngine()
        {
            return this._UseEdgeEngine;
        }

        /// <summary>
        /// After elements were added to or taken from the parts directly: each part takes the
        /// fixed form of its elements and the document is refreshed (RefreshDocument).
        /// </summary>
        internal void z0py()
        {
            foreach (XTextElement element in this.Elements)
            {
                XTextDocumentContentElement part = element as XTextDocumentContentElement;
                if (part != null)
                {
                    part.FixElements();
                }
            }
            this.RefreshDocument();
        }

        /// <summary>
        /// Whether the document is being put out page by page (printed, exported, previewed):
        /// page numbers then come from its pages.
        /// </summary>
        internal bool z0qsk()
        {
            return this.z0qwk().z0zfk();
        }

        /// <summary>
        /// The options that tell whether the document's scripts run: its behaviour options
        /// (EnableScript).
        /// </summary>
        public DocumentBehaviorOptions GetScriptOptions()
        {
            return this.BehaviorOptions;
        }

        /// <summary>
        /// The web control's options kept with the document while its content is saved in the
        /// debug render modes.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public WebWriterControlOptions ControlOptionsForDebug { get; set; }

        #endregion

        #region web server commands

        /// <summary>
        /// The width of the page's body (the paper width without the side margins, landscape
        /// taken into account), in document units: what relative widths of imported content
        /// refer to.
        /// </summary>
        internal float z0rqk()
        {
            return this.PageSettings.ViewClientWidth;
        }

        /// <summary>
        /// Takes the options given (ApplyOptions: a copy of them).
        /// </summary>
        public void ImportOptions(DocumentOptions options)
        {
            this.ApplyOptions(options);
        }

        /// <summary>
        /// The run-time states of the document while it is rendered: printing (IsPrinting) and
        /// the render mode (the same object as States).
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public DocumentStates RenderState
        {
            get { return this.z0qwk(); }
        }

        /// <summary>
        /// The run-time states that tell how the document is rendered (PrintMode; the same object
        /// as States).
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public DocumentStates RenderOptions
        {
            get { return this.z0qwk(); }
        }

        #endregion

        #region alerts

        [NonSerialized]
        private SystemAlertInfoList _LastAlertInfos = null;

        /// <summary>
        /// 文档中最近发生的警报信息列表
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public SystemAlertInfoList LastAlertInfos
        {
            get
            {
                if (this._LastAlertInfos == null)
                {
                    this._LastAlertInfos = new SystemAlertInfoList();
                }
                return this._LastAlertInfos;
            }
        }

        #endregion
    }
}
