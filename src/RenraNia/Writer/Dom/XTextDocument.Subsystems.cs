using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;
using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Script;
using RenraNia.Writer.Security;
using zzz;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// The document's subsystems that elements, commands and the renderer ask of it: the renderer,
    /// the script engine, the expression executer, the value watcher and highlights, the user
    /// history, the render and drawing contexts, and the host links.
    /// </summary>
    public partial class XTextDocument
    {
        #region renderer

        [NonSerialized]
        private z0ZzZzjwj _Render = null;

        /// <summary>
        /// 文档绘制对象: the renderer that draws the elements of this document; created on first use.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public new z0ZzZzjwj Render
        {
            get
            {
                if (this._Render == null)
                {
                    this._Render = new z0ZzZzjwj(this);
                }
                return this._Render;
            }
        }

        /// <summary>
        /// A render context over the canvas for the render mode, wrapped in paint arguments.
        /// </summary>
        public DocumentPaintEventArgs CreateRenderContext(DCGraphics g, DocumentRenderMode mode)
        {
            z0ZzZznaj target = z0ZzZznaj.Paint;
            ContentRenderMode renderMode = ContentRenderMode.Paint;
            switch (mode)
            {
                case DocumentRenderMode.Print:
                    target = z0ZzZznaj.Print;
                    renderMode = ContentRenderMode.Print;
                    break;
                case DocumentRenderMode.PDF:
                    target = z0ZzZznaj.PDF;
                    renderMode = ContentRenderMode.Export;
                    break;
                case DocumentRenderMode.Html:
                case DocumentRenderMode.RTF:
                    renderMode = ContentRenderMode.Export;
                    break;
            }
            DocumentRenderContext context = new z0ZzZzbaj(this, g, RectangleF.Empty, target);
            DocumentPaintEventArgs args = new DocumentPaintEventArgs(context);
            args.RenderMode = renderMode;
            return args;
        }

        /// <summary>
        /// A drawing context over the canvas for the layout task.
        /// </summary>
        public XDrawingContext CreateDrawingContext(DCGraphics g, LayoutTask task)
        {
            return new XDrawingContext(g, task);
        }

        /// <summary>
        /// The pages the content is drawn on.
        /// </summary>
        public PrintPageCollection GetRenderPageList()
        {
            return this.Pages;
        }

        /// <summary>
        /// Whether the document has comments whose background the renderer paints.
        /// </summary>
        internal bool z0xek()
        {
            DocumentCommentList comments = this.Comments;
            return comments != null && comments.Count > 0;
        }

        /// <summary>
        /// Whether the document's local configuration keeps the old white-space width (set when
        /// a document of an older editor is loaded); only then does the view option for it apply.
        /// </summary>
        internal bool z0twk()
        {
            LocalConfig config = this.LocalConfig;
            return config != null && config.OldWhitespaceWidth;
        }

        /// <summary>
        /// The local configuration of the document, created on first use.
        /// </summary>
        internal LocalConfig z0kqk()
        {
            if (this.LocalConfig == null)
            {
                this.LocalConfig = new LocalConfig();
            }
            return this.LocalConfig;
        }

        /// <summary>
        /// Whether the document records the editor version that wrote it; a document without one
        /// comes from an editor that measured white space the old way.
        /// </summary>
        internal bool z0vak()
        {
            return string.IsNullOrEmpty(this.EditorVersionString) == false;
        }

        private float _DefaultLineSpan = 0f;

        /// <summary>
        /// The line span last used to lay out empty rows; 0 before any, which leaves it to the
        /// default style.
        /// </summary>
        internal float z0wtk()
        {
            return this._DefaultLineSpan;
        }

        /// <summary>
        /// Records the line span a content element used for its rows.
        /// </summary>
        internal void z0qdk(float span)
        {
            this._DefaultLineSpan = span;
        }

        private XTextContentElement _RenderingContentElement = null;

        /// <summary>
        /// Records the content element whose content is being drawn.
        /// </summary>
        internal void z0qdk(XTextContentElement content)
        {
            this._RenderingContentElement = content;
        }

        /// <summary>
        /// Whether a grid line at the position is drawn: a finite position with a positive step.
        /// </summary>
        internal bool z0ddk(float y, float step)
        {
            return step > 0 && float.IsNaN(y) == false && float.IsInfinity(y) == false;
        }

        /// <summary>
        /// Whether the element shows in the document: it is visible itself.
        /// </summary>
        internal bool z0edk(XTextElement element)
        {
            return element != null && element.Visible;
        }

        /// <summary>
        /// An element whose line moved: its old place on the view is drawn again.
        /// </summary>
        internal void z0rdk(XTextElement element)
        {
            if (element != null)
            {
                element.InvalidateView();
            }
        }

        #endregion

        #region script engine and expressions

        [NonSerialized]
        private IDocumentScriptEngine _ScriptEngine = null;

        /// <summary>
        /// 脚本引擎: created through the API extension on first use; null when the script host is
        /// off or no extension gives one.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public IDocumentScriptEngine ScriptEngine
        {
            get
            {
                if (EnableScriptHost == false)
                {
                    return null;
                }
                if (this._ScriptEngine == null)
                {
                    DocumentEditorAPIExt ext = GetEditorAPIExt();
                    if (ext != null)
                    {
                        this._ScriptEngine = ext.CreateScriptEngine(this);
                    }
                }
                return this._ScriptEngine;
            }
        }

        /// <summary>
        /// 执行文档脚本中的方法: the first argCount of p1..p6 are passed to the script method.
        /// Null when there is no document, no method name or no script engine. Errors are shown
        /// when an editor control is given.
        /// </summary>
        /// <param name="control">The editor control the call comes from, or null.</param>
        /// <param name="document">The document whose script runs.</param>
        /// <param name="methodName">The script method.</param>
        /// <param name="argCount">How many of p1..p6 are passed (0 to 6).</param>
        /// <returns>The return value of the script method.</returns>
        public static object ExecuteScriptMethod(
            WriterControl control,
            XTextDocument document,
            string methodName,
            int argCount,
            object p1,
            object p2,
            object p3,
            object p4,
            object p5,
            object p6)
        {
            if (document == null || string.IsNullOrEmpty(methodName))
            {
                return null;
            }
            IDocumentScriptEngine engine = document.ScriptEngine;
            if (engine == null)
            {
                return null;
            }
            object[] values = new object[] { p1, p2, p3, p4, p5, p6 };
            object[] parameters = new object[Math.Max(0, Math.Min(argCount, values.Length))];
            Array.Copy(values, parameters, parameters.Length);
            return engine.Execute(methodName, parameters, control != null);
        }

        [NonSerialized]
        private XTextDocumentExpressionExecuter _ExpressionExecuter = null;

        /// <summary>
        /// The executer of the value expressions of the elements.
        /// </summary>
        public XTextDocumentExpressionExecuter GetExpressionExecuter()
        {
            if (this._ExpressionExecuter == null)
            {
                this._ExpressionExecuter = new XTextDocumentExpressionExecuter(this);
            }
            return this._ExpressionExecuter;
        }

        /// <summary>
        /// Runs a link of an element: a script link runs the script method it names, any other
        /// link goes to the editor control's link event.
        /// </summary>
        public void NavigateLink(XTextElement element, string link)
        {
            if (string.IsNullOrEmpty(link))
            {
                return;
            }
            if (link.StartsWith(WriterStrings.ScriptLinkPrefix))
            {
                IDocumentScriptEngine engine = this.ScriptEngine;
                if (engine != null)
                {
                    engine.ExecuteSub(element, link.Substring(WriterStrings.ScriptLinkPrefix.Length));
                }
                return;
            }
            WriterControl ctl = this.WriterControl;
            if (ctl != null)
            {
                ctl.PerformLinkClick(new WriterLinkEventArgs(ctl, this, element, link, null));
            }
        }

        /// <summary>
        /// The application host of the document.
        /// </summary>
        internal WriterAppHost z0vtk()
        {
            return WriterAppHost.Default;
        }

        /// <summary>
        /// 应用程序宿主 of the document (the default host).
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public WriterAppHost AppHost
        {
            get { return this.z0vtk(); }
        }

        /// <summary>
        /// Run-time environment of the process.
        /// </summary>
        public static object GetRuntimeEnvironment()
        {
            return s_RuntimeEnvironment;
        }

        private static readonly RuntimeEnvironmentInfo s_RuntimeEnvironment = new RuntimeEnvironmentInfo();

        #endregion

        #region value watcher and highlights

        [NonSerialized]
        private bool _ValueWatcherCreated = false;
        [NonSerialized]
        private z0ZzZzbqj _ValueWatcher = null;

        /// <summary>
        /// The value watcher of the document, given by the API extension; it also gives the
        /// highlights of the elements. Null without an extension.
        /// </summary>
        internal z0ZzZzbqj z0qrk()
        {
            if (this._ValueWatcherCreated == false)
            {
                this._ValueWatcherCreated = true;
                DocumentEditorAPIExt ext = GetEditorAPIExt();
                if (ext != null)
                {
                    this._ValueWatcher = ext.CreateValueWatcher(this);
                }
            }
            return this._ValueWatcher;
        }

        /// <summary>
        /// The highlight manager: the value watcher under the name the elements use.
        /// </summary>
        public z0ZzZzbqj GetHighlightManager()
        {
            return this.z0qrk();
        }

        /// <summary>
        /// The highlighted ranges the highlight manager keeps; null without one.
        /// </summary>
        public HighlightInfoList GetHighlightRanges()
        {
            z0ZzZzbqj manager = this.z0qrk();
            return manager == null ? null : manager.z0jdk();
        }

        /// <summary>
        /// Gives the highlight manager the ranges to highlight; nothing happens without one.
        /// </summary>
        public void SetHighlightRanges(HighlightInfoList ranges)
        {
            z0ZzZzbqj manager = this.z0qrk();
            if (manager != null)
            {
                manager.z0zfk(ranges);
            }
        }

        /// <summary>
        /// Highlight of one character: colours and where it shows.
        /// </summary>
        public class CharHighlightInfo
        {
            /// <summary>Text colour; transparent keeps the character's own.</summary>
            public Color TextColor = Color.Transparent;
            /// <summary>Background colour; transparent paints none.</summary>
            public Color BackColor = Color.Transparent;
            /// <summary>Whether the highlight shows when exporting.</summary>
            public bool VisibleInExport = true;
            /// <summary>Whether the highlight shows in print preview.</summary>
            public bool VisibleInPreview = true;
        }

        /// <summary>
        /// Highlights of single characters; null when none is set.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public Dictionary<XTextCharElement, CharHighlightInfo> CharHighlightInfos { get; set; }

        #endregion

        #region security

        /// <summary>
        /// The user history that decides who owns content (the user histories under the name
        /// the permission code uses).
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public UserHistoryInfoList SecurityManager
        {
            get { return this.UserHistories; }
        }

        /// <summary>
        /// The user history that signatures are checked against.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public UserHistoryInfoList SignManager
        {
            get { return this.UserHistories; }
        }

        private bool _CommentManagerCreated = false;
        [NonSerialized]
        private IDocumentCommentManager _CommentManager = null;

        /// <summary>
        /// Comment manager that draws the comment area, given by the host's services on first use;
        /// null when they give none.
        /// </summary>
        internal IDocumentCommentManager z0nsk()
        {
            if (this._CommentManagerCreated == false)
            {
                this._CommentManagerCreated = true;
                this._CommentManager = z0ZzZzzdj.z0kdk().z0ldk(this);
            }
            return this._CommentManager;
        }

        /// <summary>
        /// The content changed (raised by the containers up to the document): outside loading
        /// the document is modified and raises its content-changed event; while loading only
        /// its content version moves on.
        /// </summary>
        public void OnDocumentContentChanged(ContentChangedEventArgs args)
        {
            if (args != null && args.LoadingDocument)
            {
                this.UpdateContentVersion();
                return;
            }
            this.OnDocumentContentChanged();
        }

        /// <summary>
        /// Content changed outside loading: the pages no longer fit the content, so the next
        /// page check lays them out again.
        /// </summary>
        internal void z0oak()
        {
            this._PagesLayoutVersion = -1;
        }

        /// <summary>
        /// Told before a content element rebuilds its content list from its elements. The
        /// document keeps nothing that depends on that list, so it has nothing to drop.
        /// </summary>
        internal void z0aqk()
        {
        }

        /// <summary>
        /// Before saving outside debug mode: the DOM is put in order (FixDomState); debug mode
        /// saves it as it stands.
        /// </summary>
        internal new void z0msk()
        {
            this.FixDomState();
        }

        /// <summary>
        /// Before the document is saved: the document information takes the page count of the
        /// pages laid out, when there are any.
        /// </summary>
        internal void z0fek()
        {
            DocumentInfo info = this.Info;
            if (info != null && this.Pages.Count > 0)
            {
                info.NumOfPage = this.Pages.Count;
            }
        }

        /// <summary>
        /// A new list the images of the document put their bytes in while it is written.
        /// </summary>
        internal List<byte[]> z0jak()
        {
            return new List<byte[]>();
        }

        /// <summary>
        /// Before a content part is laid out: the document has each of its content parts and its
        /// styles know their owner (z0wdk).
        /// </summary>
        public void PrepareLayout()
        {
            this.z0wdk();
        }

        /// <summary>
        /// Before an element is selected: the content part holding it becomes the current one, so
        /// the selection is made there.
        /// </summary>
        public void PrepareSelectElement(XTextElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            XTextDocumentContentElement part = element.DocumentContentElement;
            if (part != null && part != this.CurrentContentElement)
            {
                this.CurrentContentElement = part;
            }
        }

        /// <summary>
        /// Whether the element is the one the caret is in.
        /// </summary>
        public bool IsActiveElement(XTextElement element)
        {
            if (element == null)
            {
                return false;
            }
            XTextElement current = this.CurrentElement;
            while (current != null)
            {
                if (current == element)
                {
                    return true;
                }
                current = current.Parent;
            }
            return false;
        }

        /// <summary>
        /// Whether the content part is the one the caret is in.
        /// </summary>
        internal bool z0sdk(XTextDocumentContentElement element)
        {
            return element != null && element == this.CurrentContentElement;
        }

        /// <summary>
        /// Whether the body carries the notice of an unregistered copy when painted.
        /// </summary>
        internal bool z0edk(bool forPrint)
        {
            return !z0ntk();
        }

        /// <summary>
        /// Whether the element counts when content is copied out: a visible element that no
        /// user has deleted.
        /// </summary>
        internal bool z0wdk(XTextElement element)
        {
            return element != null && element.Visible && element.IsLogicDeleted == false;
        }

        /// <summary>
        /// The editor host of the editor control, which edits element values in place; null
        /// without a control.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public TextWindowsFormsEditorHost EditorHost
        {
            get
            {
                WriterControl ctl = this.WriterControl;
                return ctl == null ? null : ctl.EditorHost();
            }
        }

        /// <summary>
        /// What invalidates parts of the view: the editor control; null without one.
        /// </summary>
        public WriterControl GetInvalidateHost()
        {
            return this.WriterControl;
        }

        #endregion

        #region images loaded for painting scripts

        /// <summary>
        /// 最后一次打印的结果; null before the document is printed.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public PrintResult LastPrintResult { get; set; }

        private readonly List<Image> _COMImages = new List<Image>();

        private int AddCOMImage(Image image, int transparetColorARGB)
        {
            if (image == null)
            {
                return -1;
            }
            if (transparetColorARGB != 0 && image is Bitmap)
            {
                ((Bitmap)image).MakeTransparent(Color.FromArgb(transparetColorARGB));
            }
            this._COMImages.Add(image);
            return this._COMImages.Count - 1;
        }

        /// <summary>
        /// Loads an image from the bytes of an image file; returns its index, -1 when the bytes
        /// hold no image. A colour other than 0 becomes transparent.
        /// </summary>
        public int COMLoadImageFromBinary(byte[] content, int transparetColorARGB)
        {
            if (content == null || content.Length == 0)
            {
                return -1;
            }
            try
            {
                using (System.IO.MemoryStream stream = new System.IO.MemoryStream(content))
                {
                    return this.AddCOMImage(new Bitmap(stream), transparetColorARGB);
                }
            }
            catch (ArgumentException)
            {
                return -1;
            }
        }

        /// <summary>
        /// Loads an image from a file; returns its index, -1 when there is none.
        /// </summary>
        public int COMLoadImageFromFile(string fileName, int transparetColorARGB)
        {
            if (string.IsNullOrEmpty(fileName) || System.IO.File.Exists(fileName) == false)
            {
                return -1;
            }
            return this.COMLoadImageFromBinary(System.IO.File.ReadAllBytes(fileName), transparetColorARGB);
        }

        /// <summary>
        /// Loads an image from its bytes in base64; returns its index, -1 when there is none.
        /// </summary>
        public int COMLoadImageFromBase64String(string base64String, int transparetColorARGB)
        {
            if (string.IsNullOrEmpty(base64String))
            {
                return -1;
            }
            return this.COMLoadImageFromBinary(Convert.FromBase64String(base64String), transparetColorARGB);
        }

        /// <summary>
        /// Releases the image with the index; the other indexes stay as they are.
        /// </summary>
        public void COMDisposeImage(int imageIndex)
        {
            if (imageIndex >= 0 && imageIndex < this._COMImages.Count && this._COMImages[imageIndex] != null)
            {
                this._COMImages[imageIndex].Dispose();
                this._COMImages[imageIndex] = null;
            }
        }

        /// <summary>
        /// The loaded image with the index; null when there is none.
        /// </summary>
        internal Image z0rdk(int imageIndex)
        {
            if (imageIndex >= 0 && imageIndex < this._COMImages.Count)
            {
                return this._COMImages[imageIndex];
            }
            return null;
        }

        #endregion

        [NonSerialized]
        private TextElementFactory _TextElementFactory = null;

        /// <summary>
        /// Settings for text the document creates (the date format of comment titles ...).
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public TextElementFactory TextElementFactory
        {
            get
            {
                if (this._TextElementFactory == null)
                {
                    this._TextElementFactory = new TextElementFactory();
                }
                return this._TextElementFactory;
            }
        }
    }
}
