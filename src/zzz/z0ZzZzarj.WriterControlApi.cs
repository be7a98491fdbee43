using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.Writer;
using RenraNia.Writer.Dom;

namespace zzz
{
    public sealed partial class z0ZzZzarj
    {
        /// <summary>
        /// Sends a mouse event of the view to the document: the pointer becomes the position in
        /// the view (z0ldk), the document raises the event on its elements (z0st), a left press
        /// no element handled moves the caret there, and on a move the cursor and the tooltip
        /// the handlers chose are shown.
        /// </summary>
        private void z0zfk(MouseEventArgs e, DocumentEventStyles style)
        {
            if (z0ttk == null)
            {
                return;
            }
            DocumentEventArgs args = new DocumentEventArgs(z0ttk, z0ttk, style);
            args.Button = e.Button;
            args.MouseClicks = e.Clicks;
            args.WheelDelta = e.Delta;
            Point point = ((z0ZzZzvph)this).z0ldk(new Point(e.X, e.Y));
            args.ViewX = point.X;
            args.ViewY = point.Y;
            z0ttk.z0st(args);
            // A left press no element took places the caret at the pointer (z0ldk(int, int)).
            if (style == DocumentEventStyles.MouseDown && e.Button == MouseButtons.Left && !args.Handled)
            {
                this.z0ldk(e.X, e.Y);
            }
            if (style == DocumentEventStyles.MouseMove)
            {
                this.Cursor = args.Cursor != null ? args.Cursor : Cursors.Default;
                this.z0zfk(true, args);
            }
        }

        /// <summary>
        /// After new content is set into the document (text, RTF, HTML, XML): values are
        /// validated and value expressions run as the options ask, and the document counts as
        /// unmodified, as after loading a file.
        /// </summary>
        private void z0aek()
        {
            XTextDocument document = z0vrk();
            if (document == null)
            {
                return;
            }
            if (this.z0ysk().z0gdk().z0ddk())
            {
                document.ValueValidate();
            }
            if (this.z0ysk().z0gdk().z0kdk())
            {
                document.ExecuteAllValueExpression();
            }
            document.Modified = false;
        }

        /// <summary>
        /// Closes the drop-down of the element value editor when one is showing.
        /// </summary>
        private void z0tqk()
        {
            if (this.z0fak())
            {
                this.z0mtk.CloseDropDown();
            }
        }

        /// <summary>
        /// Gives the view the input focus (AutoFocusWhenOpenDocument, a click on the frame).
        /// </summary>
        private void z0oqk()
        {
            if (this.IsDisposed || this.IsHandleCreated == false)
            {
                return;
            }
            if (this.Focused == false && this.CanFocus)
            {
                this.Focus();
            }
        }

        /// <summary>
        /// The progress of the print job running (set by z0zfk(PrintResult)), or null.
        /// </summary>
        internal RenraNia.Printing.PrintResult z0iqk()
        {
            return this.z0hok;
        }

        /// <summary>
        /// The element at a point of the view (client coordinates), or null.
        /// </summary>
        internal XTextElement z0zfk(int x, int y)
        {
            if (z0ttk == null)
            {
                return null;
            }
            Point point = ((z0ZzZzvph)this).z0ldk(new Point(x, y));
            return z0ttk.z0bwk().z0jdk(point.X, point.Y, true);
        }

        /// <summary>
        /// Scrolls the current element (the caret) into view, placed as the style asks.
        /// </summary>
        internal void z0zfk(RenraNia.WinForms.ScrollToViewStyle style)
        {
            XTextDocument document = z0vrk();
            if (document == null || this.IsHandleCreated == false)
            {
                return;
            }
            XTextElement element = document.CurrentElement;
            if (element == null)
            {
                return;
            }
            ((z0ZzZzvph)this).z0zfk(this.z0ldk(element), style);
        }

        /// <summary>
        /// The caret rectangle at an element, in client coordinates.
        /// </summary>
        internal Rectangle z0ldk(XTextElement element)
        {
            RectangleF bounds = element.z0cdk();
            return this.z0zfk(bounds.Left, bounds.Top, bounds.Height);
        }

        /// <summary>
        /// Offers text typed on the keyboard to the control's BeforeUIKeyboardInputString
        /// handlers; returns the text they leave, or null when one cancels the input.
        /// </summary>
        private string z0sdk(string text)
        {
            RenraNia.Writer.Controls.WriterControl control = z0mak();
            if (control == null || z0ttk == null)
            {
                return text;
            }
            RenraNia.Writer.WriterBeforeUIKeyboardInputStringEventArgs args =
                new RenraNia.Writer.WriterBeforeUIKeyboardInputStringEventArgs(control, z0ttk, z0ttk.CurrentElement, text, text);
            control.z0kdk(z0ZzZzalf.z0csk, args, null, null, null);
            if (args.Cancel)
            {
                return null;
            }
            return args.OutputString;
        }

        /// <summary>
        /// Holds the view's insert flag (z0pwk, set by z0kdk) on for the life of a using block and
        /// gives the earlier value back on Dispose.
        /// </summary>
        private sealed class z0pxk : IDisposable
        {
            private readonly z0ZzZzarj control;
            private readonly bool oldValue;

            public z0pxk(z0ZzZzarj ctl)
            {
                if (ctl == null)
                {
                    throw new ArgumentNullException("ctl");
                }
                control = ctl;
                oldValue = control.z0pwk();
                control.z0kdk(true);
            }

            public void Dispose()
            {
                control.z0kdk(oldValue);
            }
        }

        /// <summary>
        /// The clipboard store the view copies to and pastes from: the control's provider, or a
        /// new one when the host set none.
        /// </summary>
        internal new RenraNia.Writer.Controls.ClipboardProvider z0cdk()
        {
            RenraNia.Writer.Controls.WriterControl control = z0mak();
            if (control != null && control.Clipboard != null)
            {
                return control.Clipboard;
            }
            return new RenraNia.Writer.Controls.ClipboardProvider();
        }

        /// <summary>
        /// Posts a call to the thread of a control (BeginInvoke); nothing is posted to a control
        /// without a handle or one that is disposed.
        /// </summary>
        private static void z0zfk(object control, object method, object[] args)
        {
            Control target = control as Control;
            Delegate call = method as Delegate;
            if (target == null || call == null || target.IsDisposed || target.IsHandleCreated == false)
            {
                return;
            }
            target.BeginInvoke(call, args);
        }

        // The view's members under the names the editor control (WriterControl) calls them by;
        // each gives what the view's own member it names gives.
        /// <summary>The document (z0vrk).</summary>
        public XTextDocument GetDocument()
        {
            return this.z0vrk();
        }

        /// <summary>
        /// The document (z0vrk). A document set here is bound to the view's options, control and
        /// controller, as the view binds its own.
        /// </summary>
        public XTextDocument Document
        {
            get
            {
                return this.z0vrk();
            }
            set
            {
                this.z0ttk = value;
                if (value != null)
                {
                    value.z0ddk(this.z0ysk());
                    value.z0ddk(this.z0mak());
                    if (this.z0cik != null)
                    {
                        this.z0cik.Document = value;
                    }
                }
            }
        }

        /// <summary>The document's controller (z0uqk; set: z0zfk).</summary>
        public IDocumentControler DocumentControler
        {
            get { return this.z0uqk(); }
            set { this.z0zfk(value); }
        }

        /// <summary>The options (z0ysk).</summary>
        public RenraNia.Writer.DocumentOptions DocumentOptions
        {
            get { return this.z0ysk(); }
        }

        /// <summary>The options (z0ysk).</summary>
        public RenraNia.Writer.DocumentOptions Options
        {
            get { return this.z0ysk(); }
        }

        /// <summary>The command controller (set: z0zfk).</summary>
        public RenraNia.Writer.Commands.WriterCommandControler CommandControler
        {
            get { return this.z0ntk; }
            set { this.z0zfk(value); }
        }

        /// <summary>Whether tooltips show (z0uek; set: z0qdk).</summary>
        public bool ShowTooltip
        {
            get { return this.z0uek(); }
            set { this.z0qdk(value); }
        }

        /// <summary>Whether content can be dragged (z0sak; set: z0edk).</summary>
        public bool AllowDragContent
        {
            get { return this.z0sak(); }
            set { this.z0edk(value); }
        }

        /// <summary>The hot keys that move the focus (z0cek; set: z0zfk).</summary>
        public RenraNia.Writer.MoveFocusHotKeys MoveFocusHotKey
        {
            get { return this.z0cek(); }
            set { this.z0zfk(value); }
        }

        /// <summary>The status text (set: z0ydk, which raises the change).</summary>
        public string StatusText
        {
            get { return this.z0xok; }
            set { this.z0ydk(value); }
        }

        /// <summary>The extended view mode (z0jrk; set: z0zfk).</summary>
        public RenraNia.Writer.Controls.WriterControlExtViewMode ExtViewMode
        {
            get { return this.z0jrk(); }
            set { this.z0zfk(value); }
        }

        /// <summary>Where the additional page title shows (z0esk; set: z0zfk).</summary>
        public RenraNia.Drawing.PageTitlePosition AdditionPageTitlePosition
        {
            get { return this.z0esk(); }
            set { this.z0zfk(value); }
        }

        /// <summary>The comment manager (z0odk).</summary>
        public IDocumentCommentManager CommentManager
        {
            get { return this.z0odk(); }
        }

        /// <summary>The jump-print settings (z0vwk).</summary>
        public RenraNia.Printing.JumpPrintInfo JumpPrintInfo
        {
            get { return this.z0vwk(); }
        }

        /// <summary>The bounds-selection print settings (z0xrk).</summary>
        public RenraNia.Printing.BoundsSelectionPrintInfo BoundsSelection
        {
            get { return this.z0xrk(); }
        }

        /// <summary>The zoom (set: z0we).</summary>
        public float ZoomRate
        {
            get { return ((z0ZzZzvph)this).z0hsk(); }
            set { this.z0we(value); }
        }

        /// <summary>The graphics unit of the view (z0oe; set: z0ie).</summary>
        public GraphicsUnit GraphicsUnit
        {
            get { return this.z0oe(); }
            set { this.z0ie(value); }
        }

        /// <summary>Whether the command is checked (z0wdk).</summary>
        public bool IsCommandChecked(string commandName)
        {
            return this.z0wdk(commandName);
        }

        /// <summary>Whether the command is enabled (z0cdk).</summary>
        public bool IsCommandEnabled(string commandName)
        {
            return this.z0cdk(commandName);
        }

        /// <summary>Whether the command is supported (z0fsk).</summary>
        public bool IsCommandSupported(string commandName)
        {
            return this.z0fsk(commandName);
        }

        /// <summary>Runs a command by name (z0zfk).</summary>
        public object ExecuteCommand(string commandName, bool showUI, object parameter)
        {
            return this.z0zfk(commandName, showUI, parameter);
        }

        /// <summary>Copies the selection (z0qqk).</summary>
        public bool Copy()
        {
            return this.z0qqk();
        }

        /// <summary>Pastes from the clipboard (z0qdk).</summary>
        public void Paste()
        {
            this.z0qdk();
        }

        /// <summary>Prints the whole document (z0gwk).</summary>
        public void PrintDocument()
        {
            this.z0gwk();
        }

        /// <summary>Scrolls the caret into view (z0adk).</summary>
        public void ScrollToCaret()
        {
            this.z0adk();
        }

        /// <summary>Whether the user reviews as administrator (z0idk).</summary>
        public bool IsAdministrator
        {
            get
            {
                return this.z0idk();
            }
            set
            {
                this.z0tuk = value;
                if (this.z0cik != null)
                {
                    this.z0cik.IsAdministrator = value;
                }
            }
        }

        /// <summary>Whether the document is modified (z0fek).</summary>
        public bool GetModified()
        {
            return this.z0fek();
        }

        /// <summary>Sets the document's modified flag (z0sdk).</summary>
        public void SetModifiedAnyway(bool value)
        {
            this.z0sdk(value);
        }

        /// <summary>Enables or disables a command's hot key (z0ldk).</summary>
        public bool SetCommandEnableHotKey(string commandName, bool enableHotKey)
        {
            return this.z0ldk(commandName, enableHotKey);
        }

        /// <summary>The document saved to a string of a format (z0edk).</summary>
        public string SaveDocumentToString(string format)
        {
            return this.z0edk(format);
        }

        /// <summary>Saves the document to a file (z0hdk).</summary>
        public bool SaveDocument(string fileName, string format)
        {
            return this.z0hdk(fileName, format);
        }

        /// <summary>Loads a document from a stream (z0ldk).</summary>
        public bool LoadDocument(System.IO.Stream stream, string format)
        {
            return this.z0ldk(stream, format);
        }

        /// <summary>Sets the document's XML text (z0jdk).</summary>
        public void SetXMLText(string value)
        {
            this.z0jdk(value);
        }

        /// <summary>The document's XML text without formatting (z0iek).</summary>
        public string GetXMLTextUnFormatted()
        {
            return this.z0iek();
        }

        /// <summary>Whether the view has the focus (z0pek).</summary>
        public bool IsFocused()
        {
            return this.z0pek();
        }

        /// <summary>The document navigator (z0ewk).</summary>
        public RenraNia.Writer.DocumentNavigator Navigator
        {
            get { return this.z0ewk(); }
        }

        /// <summary>Moves to the navigator node of an id (z0pdk).</summary>
        public bool NavigateByNodeID(string id)
        {
            return this.z0pdk(id);
        }

        /// <summary>Moves to a navigator node (z0zfk).</summary>
        public bool Navigate(RenraNia.Writer.NavigateNode node)
        {
            return this.z0zfk(node);
        }

        /// <summary>The end position of jump printing (z0trk; set: z0zfk).</summary>
        public float JumpPrintEndPosition
        {
            get { return this.z0trk(); }
            set { this.z0zfk(value); }
        }

        /// <summary>Sets the jump-print end position to an element (z0ldk).</summary>
        public bool SetJumpPrintEndPositionTo(XTextElement element, bool autoSetEndPageIndex, bool useTopPosition)
        {
            return this.z0ldk(element, autoSetEndPageIndex, useTopPosition);
        }

        /// <summary>The highlighted range (z0bwk).</summary>
        public HighlightInfo HighlightRange
        {
            get { return this.z0bwk(); }
        }

        /// <summary>Clears the drag-and-drop data (z0grk).</summary>
        public void ClearInnerDataObject()
        {
            this.z0grk();
        }

        /// <summary>Whether the context menu is disposed with the view.</summary>
        public bool AutoDisposeContextMenu
        {
            get { return this.z0cok; }
            set { this.z0cok = value; }
        }

        /// <summary>The user track list (z0cak).</summary>
        public RenraNia.Writer.UserTrackInfoList GetUserTrackInfos()
        {
            return this.z0cak();
        }

        /// <summary>Adds a context-menu separator for an element type (z0zfk).</summary>
        public System.Windows.Forms.ToolStripSeparator AddContextMenuSeparator(Type elementType)
        {
            return this.z0zfk(elementType);
        }

        /// <summary>Removes a context-menu item of an element type (z0zfk).</summary>
        public void RemoveContextMenuItem(Type elementType, string name)
        {
            this.z0zfk(elementType, name);
        }

        /// <summary>Removes a context-menu item of an element type name (z0fdk).</summary>
        public void RemoveContextMenuItemByTypeName(string typeName, string name)
        {
            this.z0fdk(typeName, name);
        }

        /// <summary>Prints, with or without the dialog, the pages listed (z0zfk).</summary>
        public void PrintDocumentExt(bool showDialog, string specifyPageIndexs)
        {
            this.z0zfk(showDialog, specifyPageIndexs);
        }

        /// <summary>Commits the document's user trace (z0nek).</summary>
        public bool CommitDocumentUserTrace()
        {
            return this.z0nek();
        }

        /// <summary>Gives the window the focus through Win32 (z0wdk).</summary>
        public bool Win32SetFocus()
        {
            return this.z0wdk();
        }

        /// <summary>Sets the zoom (z0we).</summary>
        public void SetZoomRate(float rate)
        {
            this.z0we(rate);
        }

        /// <summary>Scrolls the caret into view as the style asks (z0zfk).</summary>
        public void ScrollToCaretExt(RenraNia.WinForms.ScrollToViewStyle style)
        {
            this.z0zfk(style);
        }

        /// <summary>The global index of the current line (z0rdk).</summary>
        public int CurrentLineIndex
        {
            get { return this.z0rdk(); }
        }

        /// <summary>The index of the current column (z0bek).</summary>
        public int CurrentColumnIndex
        {
            get { return this.z0bek(); }
        }

        /// <summary>Adds a context-menu item for an element type (z0zfk).</summary>
        public System.Windows.Forms.ToolStripMenuItem AddContextMenuItem(Type elementType, string name, string commandName, string text, string iconBase64String, EventHandler clickHandler)
        {
            return this.z0zfk(elementType, name, commandName, text, iconBase64String, clickHandler);
        }

        /// <summary>Adds a context-menu item running a command (z0adk).</summary>
        public void AddContextMenuItem(string text, string commandName)
        {
            this.z0adk(text, commandName);
        }

        /// <summary>The navigator node at the current position (z0zwk).</summary>
        public RenraNia.Writer.NavigateNode GetCurrentNavigateNode()
        {
            return this.z0zwk();
        }

        /// <summary>The knowledge-base library of the document (z0lek; set: z0zfk).</summary>
        public RenraNia.Writer.Data.KBLibrary KBLibrary
        {
            get { return this.z0lek(); }
            set { this.z0zfk(value); }
        }

        /// <summary>Creates the view's window handle again (z0jwk).</summary>
        public void RecreateViewHandle()
        {
            this.z0jwk();
        }

        /// <summary>The index of the page holding the current line (z0nqk).</summary>
        public int CurrentLineOwnerPageIndex()
        {
            return this.z0nqk();
        }

        /// <summary>Whether an element value is being edited (z0zak).</summary>
        public bool IsEditingValueState
        {
            get { return this.z0zak(); }
        }

        /// <summary>The standard images (z0jqk).</summary>
        public DCStdImageList GetImageList()
        {
            return this.z0jqk();
        }

        /// <summary>Handles a key going down as the view does (z0ldk).</summary>
        public void ProcessKeyDown(KeyEventArgs e)
        {
            this.z0ldk(e);
        }

        /// <summary>Handles a key going up as the view does (z0zfk).</summary>
        public void ProcessKeyUp(KeyEventArgs e)
        {
            this.z0zfk(e);
        }

        /// <summary>Handles a typed character as the view does (z0zfk).</summary>
        public void ProcessKeyPress(KeyPressEventArgs e)
        {
            this.z0zfk(e);
        }

        /// <summary>The page view mode.</summary>
        public RenraNia.Printing.PageViewMode PageViewMode
        {
            get { return this.ViewMode; }
            set { this.ViewMode = value; }
        }

        /// <summary>Repaints the view.</summary>
        public void InvalidateView()
        {
            this.Invalidate();
        }

        /// <summary>Repaints a rectangle of a content part (z0zfk).</summary>
        public void InvalidateView(RectangleF bounds, RenraNia.Drawing.PageContentPartyStyle style)
        {
            this.z0zfk(bounds, style);
        }

        /// <summary>The document's controller (z0uqk).</summary>
        public IDocumentControler GetDocumentControler()
        {
            return this.z0uqk();
        }

        /// <summary>The bounds-selection print settings (z0xrk).</summary>
        public RenraNia.Printing.BoundsSelectionPrintInfo GetBoundsSelectionPrintInfo()
        {
            return this.z0xrk();
        }

        /// <summary>Saves the document to a stream (z0zfk).</summary>
        public bool SaveToStream(System.IO.Stream stream, string format)
        {
            return this.z0zfk(stream, format);
        }

        /// <summary>Saves the document to a stream (z0zfk).</summary>
        public bool SaveDocument(System.IO.Stream stream, string format)
        {
            return this.z0zfk(stream, format);
        }

        /// <summary>Logs a user in (z0zfk).</summary>
        public bool UserLogin(RenraNia.Writer.Security.UserLoginInfo loginInfo, bool updateUI)
        {
            return this.z0zfk(loginInfo, updateUI);
        }

        /// <summary>Logs a user in (z0zfk).</summary>
        public bool UserLoginByUserLoginInfo(RenraNia.Writer.Security.UserLoginInfo loginInfo, bool updateUI)
        {
            return this.z0zfk(loginInfo, updateUI);
        }

        /// <summary>Moves the caret to a target (z0zfk).</summary>
        public void MoveTo(RenraNia.Writer.MoveTarget target)
        {
            this.z0zfk(target);
        }

        /// <summary>Clears the context-menu items (z0pdk).</summary>
        public void ClearContextMenuItem()
        {
            this.z0pdk();
        }

        /// <summary>Selects the view and updates the caret (z0udk).</summary>
        public void SelectEditor()
        {
            this.z0udk();
        }

        /// <summary>The object a control-host element hosts (z0zfk).</summary>
        public object GetHostedObject(XTextControlHostElement element)
        {
            return this.z0zfk(element);
        }

        /// <summary>Whether the horizontal scroll bar shows (z0xqk).</summary>
        public bool GetViewHScroll()
        {
            return this.z0xqk();
        }

        /// <summary>Whether the vertical scroll bar shows (z0gqk).</summary>
        public bool GetViewVScroll()
        {
            return this.z0gqk();
        }

        /// <summary>Loads the document from XML text (z0jdk).</summary>
        public void LoadFromXML(string value)
        {
            this.z0jdk(value);
        }

        /// <summary>Enables and disables the controls bound to commands (z0tdk).</summary>
        public void UpdateCommandState()
        {
            this.z0tdk();
        }

        /// <summary>The caret rectangle at a view position, in client coordinates (z0zfk).</summary>
        public Rectangle GetViewRectangle(float x, float y, float height)
        {
            return this.z0zfk(x, y, height);
        }

        /// <summary>A view point in client coordinates (z0xe).</summary>
        public Point ViewPointToClient(int x, int y)
        {
            return this.z0xe(x, y);
        }

        /// <summary>A client point in view coordinates (z0ye).</summary>
        public Point ClientPointToView(int x, int y)
        {
            return this.z0ye(x, y);
        }

        /// <summary>Fixes the caret after layout and scrolls the current element into view (z0zrk).</summary>
        public void UpdateTextCaret()
        {
            this.z0zrk();
        }

        /// <summary>Sets the pages of the view (z0zfk).</summary>
        public void SetPages(RenraNia.Printing.PrintPageCollection value)
        {
            this.z0zfk(value);
        }

        /// <summary>Sets the document's default font and colour (z0zfk).</summary>
        public RenraNia.Writer.ContentEffects SetDefaultFont(RenraNia.Drawing.XFontValue font, Color color, bool updateUI)
        {
            return this.z0zfk(font, color, updateUI);
        }

        /// <summary>Updates the tooltip (z0zfk).</summary>
        public void UpdateToolTip(bool checkVersion, DocumentEventArgs args)
        {
            this.z0zfk(checkVersion, args);
        }

        /// <summary>Adds a selection rectangle, clipped against those recorded (z0zfk).</summary>
        public void AddSelectionAreaRectangle(Rectangle rect)
        {
            this.z0zfk(rect);
        }

        /// <summary>Repaints a line of a content part (z0zfk).</summary>
        public void SetLinePartyStyle(XTextLine line, RenraNia.Drawing.PageContentPartyStyle style)
        {
            this.z0zfk(line, style);
        }


        /// <summary>Whether the document takes the control's font as its default font.</summary>
        public bool AutoSetDocumentDefaultFont
        {
            get { return this.z0vok; }
            set { this.z0vok = value; }
        }

        /// <summary>
        /// Whether dragged data can be dropped at an element (view position x, y): decided as for
        /// pasting, by the control's CanInsertObject handling.
        /// </summary>
        internal bool z0zfk(XTextElement element, DragEventArgs e, float x, float y)
        {
            RenraNia.Writer.Controls.WriterControl control = z0mak();
            if (element == null || e == null || e.Data == null || control == null)
            {
                return false;
            }
            RenraNia.Writer.CanInsertObjectEventArgs args = new RenraNia.Writer.CanInsertObjectEventArgs(z0vrk());
            args.DataObject = e.Data;
            control.OnEventCanInsertObject(args);
            return args.Result;
        }

        /// <summary>
        /// Whether data can be inserted: yes where the controller accepts input at the current
        /// position; the control's CanInsertObject handlers then decide.
        /// </summary>
        public void OnEventCanInsertObject(RenraNia.Writer.CanInsertObjectEventArgs args)
        {
            IDocumentControler controler = this.z0uqk();
            args.Result = args.DataObject != null && (controler == null || controler.CanInsertAtCurrentPosition);
            this.RaiseControlEvent(z0ZzZzczg.z0ksk, args);
        }

        /// <summary>Raises the control's table-row-height-changed event.</summary>
        public void OnTableRowHeightChanged(RenraNia.Writer.WriterTableRowHeightChangedEventArgs args)
        {
            this.RaiseControlEvent(z0ZzZznxg.z0ksk, args);
        }

        /// <summary>Raises the control's get-adorn-text event.</summary>
        public void OnEventGetAdornText(RenraNia.Writer.WriterGetAdornTextEventArgs args)
        {
            this.RaiseControlEvent(z0ZzZzdjf.z0msk, args);
        }

        /// <summary>Raises the control's get-link-list-items event.</summary>
        public void OnEventGetLinkListItems(RenraNia.Writer.Data.GetLinkListItemsEventArgs args)
        {
            this.RaiseControlEvent(z0ZzZzfhf.z0ddk_jiejie20250110151206, args);
        }

        /// <summary>Raises the control's parse-selected-items event.</summary>
        public void OnEventParseSelectedItems(RenraNia.Writer.Controls.ParseSelectedItemsEventArgs args)
        {
            this.RaiseControlEvent(z0ZzZzjkf.z0wsk, args);
        }

        /// <summary>Raises the control's before-field-content-edit event.</summary>
        public void OnEventBeforeFieldContentEdit(RenraNia.Writer.WriterBeforeFieldContentEditEventArgs args)
        {
            this.RaiseControlEvent(z0ZzZznzg.z0pak, args);
        }

        /// <summary>
        /// Routes an event of the view to the handlers the control keeps under its name.
        /// </summary>
        private void RaiseControlEvent(string eventName, object args)
        {
            RenraNia.Writer.Controls.WriterControl control = z0mak();
            if (control != null)
            {
                control.z0kdk(eventName, args, null, null, null);
            }
        }

        /// <summary>The options as XML text (z0qek; set: z0vdk).</summary>
        public string DocumentOptionsXML
        {
            get { return this.z0qek(); }
            set { this.z0vdk(value); }
        }

        /// <summary>When the user last acted on the view (z0xak).</summary>
        public DateTime LastUIEventTime
        {
            get { return this.z0xak(); }
        }

        /// <summary>The jump-print settings (z0vwk).</summary>
        public RenraNia.Printing.JumpPrintInfo JumpPrint
        {
            get { return this.z0vwk(); }
        }

        /// <summary>The host of the element value editors (z0qwk).</summary>
        public RenraNia.Writer.Controls.TextWindowsFormsEditorHost EditorHost
        {
            get { return this.z0qwk(); }
        }

        /// <summary>Whether the key is an input key for the view (IsInputKey).</summary>
        public bool IsInputKeyExt(Keys keyData)
        {
            return this.IsInputKey(keyData);
        }

        /// <summary>Sets the highlighted range (z0zfk).</summary>
        public void SetObject(HighlightInfo value)
        {
            this.z0zfk(value);
        }

        /// <summary>Sets the jump-print settings.</summary>
        public void SetObject(RenraNia.Printing.JumpPrintInfo value)
        {
            this.z0gyk = value;
        }

        /// <summary>Sets the bounds-selection print settings (z0zfk).</summary>
        public void SetObject(RenraNia.Printing.BoundsSelectionPrintInfo value)
        {
            this.z0zfk(value);
        }

        /// <summary>Sets the options.</summary>
        public void SetObject(RenraNia.Writer.DocumentOptions value)
        {
            this.z0pik = value;
        }
            // ----- Members the editor control asks of the view under readable names -----

        private int z0bbk_updateLevel;
        private bool z0bbk_autoScrollCaret = true;
        private bool z0bbk_autoUserLogin;
        private string z0bbk_debugClientUrl;
        private bool z0bbk_disposeDocument = true;
        private bool z0bbk_dragEventHandled;
        private bool z0bbk_hideCaretWhenHasSelection;
        private bool z0bbk_showingUI;
        private bool z0bbk_webRestoring;
        private string z0bbk_kbLibraryUrl;
        private bool z0bbk_lockScrollPosition;
        private ContextMenuStrip z0bbk_commentMenu;
        private bool z0bbk_enableUIEventStartEditContent = true;
        private bool z0bbk_forcePreProcessMessage;
        private bool z0bbk_grayingDisabledHeaderFooter = true;
        private bool z0bbk_speedLoadContextMenu;
        private bool z0bbk_backgroundMode;
        private bool z0bbk_autoZoom;
        private StringAlignment z0bbk_pageAlignment = StringAlignment.Center;
        private float z0bbk_yZoomRate = 1f;

        /// <summary>The object the host gives the document (z0eek; set: z0hdk).</summary>
        public object ServerObject
        {
            get { return this.z0eek(); }
            set { this.z0hdk(value); }
        }

        /// <summary>The result of the last print (z0iqk; set: z0zfk).</summary>
        public RenraNia.Printing.PrintResult LastPrintResult
        {
            get { return this.z0iqk(); }
            set { this.z0zfk(value); }
        }

        /// <summary>The jump-print start position (z0vwk; set: z0kdk).</summary>
        public float JumpPrintPosition
        {
            get { return this.z0vwk().AbsPosition; }
            set { this.z0kdk(value); }
        }

        /// <summary>The page settings of the document (z0mrk).</summary>
        public RenraNia.Printing.XPageSettings UserPageSettings
        {
            get { return this.z0mrk(); }
            set
            {
                XTextDocument document = this.z0vrk();
                if (document != null)
                {
                    document.PageSettings = value;
                }
            }
        }

        /// <summary>The additional title printed on each page.</summary>
        public string AdditionPageTitle
        {
            get { return this.z0gak(); }
            set { this.z0iyk = value; }
        }

        /// <summary>Whether the view scrolls so that the caret stays visible.</summary>
        public bool AutoScrollCaretInVisibleRange
        {
            get { return this.z0bbk_autoScrollCaret; }
            set { this.z0bbk_autoScrollCaret = value; }
        }

        /// <summary>Whether the current user logs in by itself (z0nak) when a document is loaded.</summary>
        public bool AutoUserLogin
        {
            get { return this.z0bbk_autoUserLogin; }
            set { this.z0bbk_autoUserLogin = value; }
        }

        /// <summary>The file name used once for the next load.</summary>
        public string DebugClientUrl
        {
            get { return this.z0bbk_debugClientUrl; }
            set { this.z0bbk_debugClientUrl = value; }
        }

        /// <summary>Whether the document is disposed with the control.</summary>
        public bool DisposeDocument
        {
            get { return this.z0bbk_disposeDocument; }
            set { this.z0bbk_disposeDocument = value; }
        }

        /// <summary>Whether a drag event was handled by the host.</summary>
        public bool DragEventHandled
        {
            get { return this.z0bbk_dragEventHandled; }
            set { this.z0bbk_dragEventHandled = value; }
        }

        /// <summary>Whether the caret hides while there is a selection.</summary>
        public bool HideCaretWhenHasSelection
        {
            get { return this.z0bbk_hideCaretWhenHasSelection; }
            set { this.z0bbk_hideCaretWhenHasSelection = value; }
        }

        /// <summary>Whether a dialog of the view is showing.</summary>
        public bool IsShowingUI
        {
            get { return this.z0bbk_showingUI; }
            set { this.z0bbk_showingUI = value; }
        }

        /// <summary>Whether the control is being restored by a web page.</summary>
        public bool IsWebRestoring
        {
            get { return this.z0bbk_webRestoring; }
            set { this.z0bbk_webRestoring = value; }
        }

        /// <summary>Where the knowledge-base library is loaded from.</summary>
        public string KBLibraryUrl
        {
            get { return this.z0bbk_kbLibraryUrl; }
            set { this.z0bbk_kbLibraryUrl = value; }
        }

        /// <summary>The knowledge-base library of the document (z0lek).</summary>
        public RenraNia.Writer.Data.KBLibrary FieldKBLibrary
        {
            get { return this.z0lek(); }
        }

        /// <summary>Whether the scroll position is kept while the document changes.</summary>
        public bool LockScrollPosition
        {
            get { return this.z0bbk_lockScrollPosition; }
            set { this.z0bbk_lockScrollPosition = value; }
        }

        /// <summary>The context menu shown over comments.</summary>
        public ContextMenuStrip CommentContextMenuStrip
        {
            get { return this.z0bbk_commentMenu; }
            set { this.z0bbk_commentMenu = value; }
        }

        /// <summary>Whether element events are raised (the behaviour option).</summary>
        public bool EnabledElementEvent
        {
            get { return this.z0ysk().z0gdk().EnableElementEvents; }
            set { this.z0ysk().z0gdk().EnableElementEvents = value; }
        }

        /// <summary>The element under the mouse.</summary>
        public XTextElement HoverElement
        {
            get { return this.z0yok; }
        }

        /// <summary>Whether the current document event counts as handled.</summary>
        public bool Handled { get; set; }

        /// <summary>Whether the host's browser draws extended graphics.</summary>
        public bool ClientSupportExtGraphics { get; set; }

        /// <summary>Whether BeginUpdate holds the view.</summary>
        public bool IsUpdating
        {
            get { return this.z0bbk_updateLevel > 0; }
        }

        /// <summary>Holds layout and painting until EndUpdate.</summary>
        public void BeginUpdate()
        {
            this.z0bbk_updateLevel++;
            this.SuspendLayout();
        }

        /// <summary>Ends a BeginUpdate; the last one lays the document out again and repaints.</summary>
        public void EndUpdate()
        {
            if (this.z0bbk_updateLevel <= 0)
            {
                return;
            }
            this.z0bbk_updateLevel--;
            this.ResumeLayout();
            if (this.z0bbk_updateLevel == 0 && this.z0ttk != null)
            {
                this.z0ndk();
                this.Invalidate();
            }
        }

        /// <summary>The horizontal zoom of the view.</summary>
        public float XZoomRate
        {
            get { return this.ZoomRate; }
        }

        /// <summary>The vertical zoom of the view.</summary>
        public float YZoomRate
        {
            get { return this.GetYZoomRate(); }
        }

        /// <summary>The vertical zoom of the view.</summary>
        public float GetYZoomRate()
        {
            return this.z0bbk_yZoomRate;
        }

        /// <summary>Sets the vertical zoom and repaints.</summary>
        public void SetYZoomRate(float value)
        {
            this.z0bbk_yZoomRate = value;
            this.Invalidate();
        }

        /// <summary>The accepted formats of pasted or dropped data (z0erk; set: z0zfk).</summary>
        public RenraNia.Writer.WriterDataFormats AcceptDataFormats
        {
            get { return this.z0erk(); }
        }

        /// <summary>Sets the accepted formats of pasted or dropped data (z0zfk).</summary>
        public void SetAcceptDataFormats(RenraNia.Writer.WriterDataFormats value)
        {
            this.z0zfk(value);
        }

        /// <summary>The formats the view writes to the clipboard (z0twk).</summary>
        public RenraNia.Writer.WriterDataFormats GetCreationDataFormats()
        {
            return this.z0twk();
        }

        /// <summary>Sets the formats the view writes to the clipboard (z0ldk).</summary>
        public void SetCreationDataFormats(RenraNia.Writer.WriterDataFormats value)
        {
            this.z0ldk(value);
        }

        /// <summary>Whether the view waits (a wait cursor shows) (z0xek).</summary>
        public bool GetWaittingMode()
        {
            return this.z0xek();
        }

        /// <summary>Whether the UI event of starting to edit content is raised.</summary>
        public bool GetEnableUIEventStartEditContent()
        {
            return this.z0bbk_enableUIEventStartEditContent;
        }

        /// <summary>Sets whether the UI event of starting to edit content is raised.</summary>
        public void SetEnableUIEventStartEditContent(bool value)
        {
            this.z0bbk_enableUIEventStartEditContent = value;
        }

        /// <summary>Whether every message goes through PreProcessMessage.</summary>
        public bool GetForcePreProcessMessage()
        {
            return this.z0bbk_forcePreProcessMessage;
        }

        /// <summary>Sets whether every message goes through PreProcessMessage.</summary>
        public void SetForcePreProcessMessage(bool value)
        {
            this.z0bbk_forcePreProcessMessage = value;
        }

        /// <summary>Whether headers and footers show grey while the body is edited.</summary>
        public bool GetGrayingDisabledHeaderFooter()
        {
            return this.z0bbk_grayingDisabledHeaderFooter;
        }

        /// <summary>Sets whether headers and footers show grey while the body is edited.</summary>
        public void SetGrayingDisabledHeaderFooter(bool value)
        {
            this.z0bbk_grayingDisabledHeaderFooter = value;
            this.Invalidate();
        }

        /// <summary>Whether the context menu is built on first use.</summary>
        public void SetSpeedLoadContextMenu(bool value)
        {
            this.z0bbk_speedLoadContextMenu = value;
        }

        /// <summary>Whether the view runs without painting.</summary>
        public bool GetBackgroundMode()
        {
            return this.z0bbk_backgroundMode;
        }

        /// <summary>Sets whether the view runs without painting.</summary>
        public void SetBackgroundMode(bool value)
        {
            this.z0bbk_backgroundMode = value;
        }

        /// <summary>Whether the zoom follows the width of the control (z0pdk).</summary>
        public bool GetAutoZoom()
        {
            return this.z0bbk_autoZoom;
        }

        /// <summary>Sets whether the zoom follows the width of the control (z0pdk).</summary>
        public void SetAutoZoom(bool value)
        {
            this.z0bbk_autoZoom = value;
            if (value)
            {
                this.z0pdk(true);
            }
        }

        /// <summary>Where the pages stand across the view.</summary>
        public StringAlignment GetPageAlignment()
        {
            return this.z0bbk_pageAlignment;
        }

        /// <summary>Sets where the pages stand across the view.</summary>
        public void SetPageAlignment(StringAlignment value)
        {
            this.z0bbk_pageAlignment = value;
            this.Invalidate();
        }

        /// <summary>The global element event templates (z0srk).</summary>
        public RenraNia.Writer.ElementEventTemlateMap GetGlobalEventTemplates()
        {
            return this.z0srk();
        }

        /// <summary>Sets the global element event templates.</summary>
        public void SetGlobalEventTemplates(RenraNia.Writer.ElementEventTemlateMap value)
        {
            this.z0gok = value;
        }

        /// <summary>The event templates of an element (z0zfk).</summary>
        public RenraNia.Writer.ElementEventTemplateList GetElementEventTemplates(XTextElement element)
        {
            return this.z0zfk(element, false);
        }

        /// <summary>Whether the document is read only.</summary>
        public bool GetReadOnly()
        {
            XTextDocument document = this.z0vrk();
            return document != null && document.GetReadonly();
        }

        /// <summary>The document's XML text.</summary>
        public string GetXMLText()
        {
            XTextDocument document = this.z0vrk();
            return document == null ? null : document.XMLText;
        }

        /// <summary>The document's HTML text.</summary>
        public string GetHtmlText()
        {
            XTextDocument document = this.z0vrk();
            return document == null ? null : document.GetHtmlText();
        }

        /// <summary>Loads HTML text into the document (z0tdk).</summary>
        public void LoadFromHtml(string html, string baseUrl)
        {
            this.z0tdk(html);
        }

        /// <summary>
        /// Loads a document from text of a format, with the same steps as loading HTML text
        /// (z0tdk): the text is set, the document is laid out, the containers are reset and
        /// values are validated as the options ask.
        /// </summary>
        public bool LoadDocumentFromString(string text, string format)
        {
            this.z0ldk();
            this.z0crk();
            XTextDocument document = this.z0vrk();
            bool result = document != null && document.LoadFromString(text, format);
            this.z0ndk();
            this.z0ywk();
            this.z0aek();
            this.Invalidate();
            return result;
        }

        /// <summary>Loads a document from a stream without the load events (z0ldk).</summary>
        public bool LoadDocumentFast(System.IO.Stream stream, string format)
        {
            return this.z0ldk(stream, format);
        }

        /// <summary>Saves the document to a file (z0hdk).</summary>
        public bool SaveAs(string url, string format)
        {
            return this.z0hdk(url, format);
        }

        /// <summary>The document saved in a format, as base64 text.</summary>
        public string SaveToBase64String(string format)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                if (this.SaveToStream(ms, format) == false)
                {
                    return null;
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>Undoes the last edit of the document.</summary>
        public void Undo()
        {
            XTextDocument document = this.z0vrk();
            if (document != null && document.z0kek() != null)
            {
                document.z0kek().z0zfk(new XUndoEventArgs());
                document.z0wqk();
            }
        }

        /// <summary>Drops the view's cached values and lays the document out again (z0ndk).</summary>
        public void ClearCache()
        {
            this.z0ndk();
        }

        /// <summary>Invalidates the view for a COM host.</summary>
        public void ComInvalidate()
        {
            this.Invalidate();
        }

        /// <summary>Lays the pages out again for the current size of the view.</summary>
        public void ProcessResizeViewPort(int flags)
        {
            this.OnResize(EventArgs.Empty);
        }

        /// <summary>Moves the caret to an index of the current content.</summary>
        public void MoveToPosition(int index)
        {
            XTextDocument document = this.z0vrk();
            if (document != null)
            {
                document.Content.MoveToPosition(index);
            }
        }

        /// <summary>Sets the document of the view (null clears it).</summary>
        public void SetDocument(XTextDocument document)
        {
            this.z0ttk = document;
            if (document != null)
            {
                this.z0ndk();
            }
            this.Invalidate();
        }

        /// <summary>Clears the view's cached view state (z0ldk with no handle reset).</summary>
        public void ResetView()
        {
            this.z0yok = null;
            this.z0jok = null;
            this.Invalidate();
        }

        /// <summary>Scrolls back to the top left.</summary>
        public void ResetScrollState()
        {
            this.AutoScrollPosition = new Point(0, 0);
        }

        /// <summary>Enables or disables the view.</summary>
        public void SetEnabledState(bool value)
        {
            this.Enabled = value;
        }

        /// <summary>Shows or hides the scroll bars.</summary>
        public void SetScrollBarVisible(bool hScrollBar, bool vScrollBar)
        {
            this.z0zfk(hScrollBar, vScrollBar);
        }

        /// <summary>Scrolls the view to a vertical position in the document (z0ldk).</summary>
        public void ScrollToViewPosition(float viewPosition)
        {
            this.z0ldk(viewPosition);
        }

        /// <summary>The element at a client point (z0zfk).</summary>
        public XTextElement GetElementByPosition(int x, int y)
        {
            return this.z0zfk(x, y);
        }

        /// <summary>The client bounds of an element (z0ldk).</summary>
        public Rectangle GetElementClientBounds(XTextElement element)
        {
            return this.z0ldk(element);
        }

        /// <summary>Moves the caret to a client point (z0ldk).</summary>
        public bool MoveToClientPoint(int clientX, int clientY)
        {
            return this.z0ldk(clientX, clientY);
        }

        /// <summary>The client point where the selection starts (z0kak).</summary>
        public Point GetSelectionStartPosition()
        {
            return this.z0kak();
        }

        /// <summary>The index of the page of the current line (z0nqk).</summary>
        public int GetPageIndexByLocation()
        {
            return this.z0nqk();
        }

        /// <summary>The text telling where the caret stands (z0dwk).</summary>
        public string GetPositionInfoText()
        {
            return this.z0dwk();
        }

        /// <summary>The print position of the last print (z0yek).</summary>
        public int GetPrintPosition()
        {
            return this.z0yek();
        }

        /// <summary>Sets the print position.</summary>
        public void SetPrintPosition(int value)
        {
            if (this.z0iqk() != null)
            {
                this.z0iqk().Position = value;
            }
        }

        /// <summary>Which part of the document (header, body, footer) is current.</summary>
        public RenraNia.Drawing.PageContentPartyStyle CurrentModel
        {
            get
            {
                XTextDocument document = this.z0vrk();
                return document == null ? RenraNia.Drawing.PageContentPartyStyle.Body : document.CurrentContentPartyStyle;
            }
        }

        /// <summary>Makes a part of the document current (z0zfk).</summary>
        public void SetCurrentModel(RenraNia.Drawing.PageContentPartyStyle value)
        {
            this.z0zfk(value);
        }

        /// <summary>Simulates the Backspace key (z0rrk).</summary>
        public bool IntHandleBackspace()
        {
            return this.z0rrk();
        }

        /// <summary>Runs a hot key character as if typed (z0zfk).</summary>
        public void ExecuteHotkey(char c)
        {
            this.z0zfk(c);
        }

        /// <summary>Commits the user trace of the document (z0nek).</summary>
        public bool CommitContentUserTraceById(string id)
        {
            XTextElement element = this.z0qdk(id);
            return element is XTextContainerElement && this.CommitContentUserTrace((XTextContainerElement)element);
        }

        /// <summary>Commits the user trace of the document's content.</summary>
        public bool CommitContentUserTrace(XTextContainerElement element)
        {
            if (element == null)
            {
                return false;
            }
            return this.z0nek();
        }

        /// <summary>Sets the content of an element and raises its changed event (z0hdk).</summary>
        public void RaiseEventElementContentChanged(XTextElement element)
        {
            this.z0hdk(element);
        }

        /// <summary>Scrolls to an element and flashes it.</summary>
        public void FlashElements(XTextElementList elements, bool autoScroll)
        {
            if (elements == null || elements.Count == 0)
            {
                return;
            }
            if (autoScroll)
            {
                this.z0fdk(elements[0]);
            }
            this.z0zfk((System.Collections.IEnumerable)elements);
        }

        /// <summary>The text of the document in XML with its states.</summary>
        public string GetDocumentStructContent()
        {
            return this.GetXMLText();
        }

        /// <summary>The global name of the additional page title file (z0gak).</summary>
        public string GetRegisterCodeFileUrl()
        {
            return this.z0bbk_registerCodeFileUrl;
        }

        private string z0bbk_registerCodeFileUrl;

        /// <summary>Sets where the registration code file is read from.</summary>
        public void SetRegisterCodeFileUrl(string url)
        {
            this.z0bbk_registerCodeFileUrl = url;
        }

        /// <summary>Gives the document the registration code; the licence code decides.</summary>
        public void SetRegisterCode(string registerCode)
        {
            XTextDocument.SetRegisterCode(registerCode);
        }

        /// <summary>Prints the page of the caret (z0zfk with the page's number).</summary>
        public void PrintCurrentPage()
        {
            this.z0zfk(false, Convert.ToString(this.z0nqk()));
        }

        /// <summary>Selects all content of the current part.</summary>
        public void SelectAllInViewMode()
        {
            XTextDocument document = this.z0vrk();
            if (document != null)
            {
                document.Content.SelectAll();
            }
        }

        /// <summary>Switches between insert and overwrite typing.</summary>
        public void ToggleInsertMode()
        {
            this.InsertMode = !this.InsertMode;
        }

        /// <summary>Updates the command states of the toolbar (z0isk).</summary>
        public void UpdateUIState()
        {
            this.UpdateCommandState();
        }

        /// <summary>Lays out an element's content part again.</summary>
        public void UpdateContentElement(XTextDocumentContentElement element)
        {
            XTextDocument document = this.z0vrk();
            if (document != null && element != null)
            {
                element.RefreshContentLayout();
                this.Invalidate();
            }
        }

        /// <summary>Updates the caret without scrolling to it.</summary>
        public void UpdateTextCaretWithoutScroll()
        {
            this.UpdateTextCaret();
        }

        /// <summary>Sets the default font of the document and repaints (z0idk).</summary>
        public void UpdateDefaultFont(bool updateUI)
        {
            this.z0idk(updateUI);
        }

        /// <summary>Frees the document (z0ork).</summary>
        public void DisposeAllResources()
        {
            this.z0ork();
        }

        /// <summary>The data object a paste would use (z0zfk on the clipboard).</summary>
        public IDataObject GetSourceDataObjectForPaste(bool prompt)
        {
            return Clipboard.GetDataObject();
        }

        /// <summary>Logs in a user by id, name and permission level (z0zfk).</summary>
        public bool UserLoginByParameter(string userID, string userName, int permissionLevel)
        {
            RenraNia.Writer.Security.UserLoginInfo info = new RenraNia.Writer.Security.UserLoginInfo();
            info.ID = userID;
            info.Name = userName;
            info.PermissionLevel = permissionLevel;
            return this.z0zfk(info, true);
        }

        /// <summary>Logs in the current user of the host (z0nak).</summary>
        public bool InternalUserLogin()
        {
            return this.z0nak();
        }

        /// <summary>Starts to edit an element's value by its id (z0ldk).</summary>
        public bool BeginEditElementValueById(string id)
        {
            return this.z0ldk(id);
        }

        /// <summary>Starts to edit an element's value (z0gdk).</summary>
        public bool BeginEditElementValue(XTextElement element)
        {
            return this.z0gdk(element);
        }

        /// <summary>Closes the element value editor (z0tqk).</summary>
        public bool CancelEditElementValue()
        {
            bool showing = this.z0fak();
            this.z0tqk();
            return showing;
        }

        /// <summary>Whether the caret stands still (no value editor is showing).</summary>
        public bool IsEditorCaretStanding()
        {
            return this.z0fak() == false;
        }
            private RenraNia.Writer.Data.ListItemsDictionary z0bbk_listItemsBuffer;

        /// <summary>The list items buffered by name for list input fields.</summary>
        public RenraNia.Writer.Data.ListItemsDictionary GetListItemsBuffer()
        {
            if (this.z0bbk_listItemsBuffer == null)
            {
                this.z0bbk_listItemsBuffer = new RenraNia.Writer.Data.ListItemsDictionary();
            }
            return this.z0bbk_listItemsBuffer;
        }

        /// <summary>Buffers list items under a name.</summary>
        public void AddBufferedListItems(string name, RenraNia.Writer.Data.ListItemCollection items, bool globalItems)
        {
            this.GetListItemsBuffer().AddItems(name, items, globalItems);
        }

        /// <summary>Registers a service object with the application host (z0wek) under its type.</summary>
        public void AddServiceInstance(object instance)
        {
            if (instance != null && this.z0wek() != null)
            {
                this.z0wek().GetService().AddService(instance.GetType(), instance);
            }
        }

        /// <summary>Moves the hosted Windows controls to their elements (z0lrk).</summary>
        public void UpdateHostWindowsControlPosition()
        {
            if (this.z0lrk() != null)
            {
                this.z0lrk().UpdateHostWindowsControlPosition();
            }
        }

        /// <summary>A wait indicator over the view (z0zfk).</summary>
        public z0ZzZzncj CreateWaittingUI(bool waitCursor, string message, int delayMilliseconds)
        {
            return this.z0zfk(waitCursor, message, delayMilliseconds);
        }

        /// <summary>
        /// Adds a context-menu item for the element type of a name; an empty type name adds it
        /// for the whole document.
        /// </summary>
        public void AddContextMenuItemByTypeName(string elementTypeName, string name, string commandName, string text)
        {
            Type type = null;
            if (string.IsNullOrEmpty(elementTypeName) == false)
            {
                type = RenraNia.Writer.ControlHelper.GetControlType(elementTypeName, z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0izj));
                if (type == null)
                {
                    throw new NotSupportedException(elementTypeName);
                }
            }
            this.AddContextMenuItem(type, name, commandName, text, null, null);
        }
            /// <summary>Pixels per document unit of the view (z0oe).</summary>
        public float z0mqk()
        {
            return (float)RenraNia.Drawing.GraphicsUnitConvert.GetRate(GraphicsUnit.Pixel, this.z0oe());
        }

        /// <summary>Repaints the view.</summary>
        public void InvokeOnPaint()
        {
            this.Invalidate();
        }

        /// <summary>Goes to sleep: with clearContent the document is freed (z0ork).</summary>
        public void Close(bool clearContent)
        {
            if (clearContent)
            {
                this.z0ork();
            }
            this.Invalidate();
        }
            /// <summary>Loads a document file of a format (z0kdk).</summary>
        public bool LoadDocumentFromFile(string url, string format)
        {
            return this.z0kdk(url, format);
        }

        /// <summary>Saves the document to a file of a format (z0hdk).</summary>
        public bool SaveDocumentToFile(string url, string format)
        {
            return this.z0hdk(url, format);
        }

        /// <summary>Whether the view sits in a designer (z0aqk).</summary>
        public bool InDesignMode()
        {
            return this.z0aqk();
        }

        /// <summary>The words the view does not mark (z0wqk).</summary>
        public string ExcludeKeywords
        {
            get { return this.z0wqk(); }
            set { this.z0ysk().z0gdk().ExcludeKeywords = value; }
        }

        /// <summary>The custom context-menu manager (z0sek; set: z0zfk).</summary>
        public RenraNia.Writer.Controls.IContextMenuStripManager ContextMenuManager
        {
            get { return this.z0sek(); }
            set { this.z0zfk(value); }
        }

        /// <summary>Whether comments stay editable in read-only content (z0vsk; set: z0odk).</summary>
        public bool AllowModifyCommentContentInReadonlyMode
        {
            get { return this.z0vsk(); }
            set { this.z0odk(value); }
        }

        /// <summary>How comments show (z0gdk; set: z0zfk).</summary>
        public RenraNia.Writer.Controls.FunctionControlVisibility TrackCommentsVisibility
        {
            get { return this.z0gdk(); }
            set { this.z0zfk(value); }
        }

        /// <summary>The document of the view (z0vrk).</summary>
        public XTextDocument ContentDocument
        {
            get { return this.z0vrk(); }
        }

        /// <summary>The list items buffered by name.</summary>
        public RenraNia.Writer.Data.ListItemsDictionary ListItemsBuffer
        {
            get { return this.GetListItemsBuffer(); }
        }

        /// <summary>The number of pages of the view.</summary>
        public int PageCount
        {
            get { return this.Pages == null ? 0 : this.Pages.Count; }
        }

        /// <summary>The vertical space between pages.</summary>
        public int PageVSpacing
        {
            get { return this.PageSpacing; }
            set { this.PageSpacing = value; }
        }

        /// <summary>A graphics object of the view in its unit (z0qdk of the page view).</summary>
        public Graphics CreateDCViewGraphics()
        {
            return ((z0ZzZzvph)this).z0qdk();
        }
            private EventHandler z0bbk_hScrollBarPropertyChanged;

        /// <summary>
        /// Adds a handler told when the horizontal scroll range may have changed (the rulers
        /// follow the view's width with it).
        /// </summary>
        public void AddHScrollBarPropertyChangedEventHandler(EventHandler handler)
        {
            this.z0bbk_hScrollBarPropertyChanged += handler;
        }

        /// <summary>Removes a handler added with AddHScrollBarPropertyChangedEventHandler.</summary>
        public void RemoveHScrollBarPropertyChangedEventHandler(EventHandler handler)
        {
            this.z0bbk_hScrollBarPropertyChanged -= handler;
        }

        /// <summary>
        /// Lays the view out; a new AutoScrollMinSize or size comes through here, so the
        /// horizontal scroll-bar handlers are told afterwards.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (this.z0bbk_hScrollBarPropertyChanged != null)
            {
                this.z0bbk_hScrollBarPropertyChanged(this, EventArgs.Empty);
            }
        }
            /// <summary>
        /// Loads the document from the element an XML reader stands on (its outer XML, through
        /// LoadDocumentFromString).
        /// </summary>
        public bool OpenXmlReader(System.Xml.XmlReader reader, string format)
        {
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }
            reader.MoveToContent();
            string xml = reader.ReadOuterXml();
            return this.LoadDocumentFromString(xml, format);
        }

        /// <summary>Moves the caret to a comment's anchor element and scrolls it into view.</summary>
        public void GotoComment(DocumentComment comment, RenraNia.WinForms.ScrollToViewStyle style)
        {
            if (comment == null || comment.AnchorElement == null)
            {
                return;
            }
            comment.AnchorElement.Focus();
            this.ScrollToCaretExt(style);
        }
            /// <summary>
        /// Forgets the answers the start-edit event gave for the containers, so the event is
        /// asked again the next time editing starts in them.
        /// </summary>
        public void ResetUIStartEditContentState()
        {
            XTextDocument document = this.z0ttk;
            if (document == null)
            {
                return;
            }
            ((XTextContainerElement)document).z0fak = z0ZzZzdrj.None;
            foreach (XTextElement element in document.GetElementsByType(typeof(XTextContainerElement)))
            {
                ((XTextContainerElement)element).z0fak = z0ZzZzdrj.None;
            }
        }

        // Members the editor control (WriterControl) asks of the view under their readable
        // names, with the obfuscated members they stand for.

        /// <summary>
        /// Opens the value editor of an element (AppendTextElementView): the editor the extension
        /// service gives for the element; the control's EventEditElementValue handlers see it first and
        /// may take the edit over (Handled). False when there is no document, value editing is off
        /// in the behaviour options, an edit is already open, or no editor shows anything.
        /// </summary>
        /// <param name="element">the element whose value is edited</param>
        /// <param name="disableConnectValueBinding">do not connect the value binding (not used by the editors here)</param>
        /// <param name="activeMode">how the editor is activated</param>
        /// <param name="requireValueEditorVisible">scroll the element into view first</param>
        /// <param name="requireAutoResizeValueEditor">let the editor size itself (the drop-down takes the control's size)</param>
        public bool z0zfk(XTextElement element, bool disableConnectValueBinding, RenraNia.Writer.ValueEditorActiveMode activeMode, bool requireValueEditorVisible, bool requireAutoResizeValueEditor)
        {
            XTextDocument document = this.z0vrk();
            if (element == null || document == null || this.z0ysk().z0gdk().EnableEditElementValue == false)
            {
                return false;
            }
            RenraNia.Writer.Controls.TextWindowsFormsEditorHost host = this.z0qwk();
            if (host == null || host.IsInValueEditing())
            {
                return false;
            }
            RenraNia.Writer.Controls.ElementValueEditor editor = z0ZzZzzdj.z0kdk().z0ldk(element);
            RenraNia.Writer.WriterEditElementValueEventArgs args = new RenraNia.Writer.WriterEditElementValueEventArgs(this.z0mak(), document, element, editor);
            this.z0mak().OnEditElementValue(args);
            if (args.Handled)
            {
                return true;
            }
            if (editor == null)
            {
                return false;
            }
            if (requireValueEditorVisible)
            {
                this.z0fdk(element);
            }
            RenraNia.Writer.Controls.ElementValueEditContext context = new RenraNia.Writer.Controls.ElementValueEditContext(element);
            if (editor.GetEditStyle(host, context) == RenraNia.Writer.Controls.ElementValueEditorEditStyle.None)
            {
                return false;
            }
            return editor.EditValue(host, context) != RenraNia.Writer.Controls.ElementValueEditResult.None;
        }

        /// <summary>Opens the value editor of an element (z0zfk).</summary>
        public bool AppendTextElementView(XTextElement element, bool disableConnectValueBinding, RenraNia.Writer.ValueEditorActiveMode valueEditor, bool requireValueEditorVisible, bool requireAutoResizeValueEditor)
        {
            return this.z0zfk(element, disableConnectValueBinding, valueEditor, requireValueEditorVisible, requireAutoResizeValueEditor);
        }

        /// <summary>
        /// Moves from a table cell to the next visible cell of its table (isGoToNextCell) or the
        /// previous one. Past the last cell, when a new row may be entered and the row allows
        /// Tab to insert a row, the control's EventTableAddNewRowWhenPressTabKey handlers are asked
        /// to add one and the move goes to the cell that follows then. After the move, an
        /// activation mode other than None opens the value editor of the element at the caret.
        /// False when the element is in no table cell or there is no cell to move to.
        /// </summary>
        internal bool MoveToAllTableCell(XTextElement currentCell, bool isGoToNextCell, RenraNia.Writer.ValueEditorActiveMode activeModeChange, bool enterNewRow, bool callFromFuntionKey)
        {
            XTextElement element = currentCell;
            while (element != null && (element is XTextTableCellElement) == false)
            {
                element = element.Parent;
            }
            XTextTableCellElement cell = (XTextTableCellElement)element;
            if (cell == null || cell.OwnerTable == null)
            {
                return false;
            }
            XTextTableElement table = cell.OwnerTable;
            XTextElementList cells = table.VisibleCells;
            int index = cells.IndexOf(cell);
            int target = isGoToNextCell ? index + 1 : index - 1;
            if (target >= cells.Count
                && isGoToNextCell
                && enterNewRow
                && cell.OwnerRow != null
                && cell.OwnerRow.AllowUserPressTabKeyToInsertRowDown)
            {
                this.z0mak().z0kdk(z0ZzZzclf.z0zak, new RenraNia.Writer.WriterEventArgs(this.z0mak(), this.z0vrk(), cell), null, null, null);
                cells = table.VisibleCells;
                index = cells.IndexOf(cell);
                target = index + 1;
            }
            if (index < 0 || target < 0 || target >= cells.Count)
            {
                return false;
            }
            // The caret goes to the first content element of the cell (the content list holds
            // the cells' leaves, not the cells).
            XTextElement first = cells[target].FirstContentElement;
            if (first == null || first.Focus() == false)
            {
                return false;
            }
            if (activeModeChange != RenraNia.Writer.ValueEditorActiveMode.None && this.z0vrk().CurrentElement != null)
            {
                this.z0zfk(this.z0vrk().CurrentElement, false, activeModeChange, true, true);
            }
            this.Invalidate();
            return true;
        }

        /// <summary>
        /// Runs the default method of an element (z0hdk): the event goes from the element up
        /// through its parents until one handles it.
        /// </summary>
        public void ExecuteElementDefaultMethod(XTextElement element)
        {
            this.z0hdk(element);
        }

        /// <summary>Ends the format brush: the style it carries (z0jok) is dropped unused.</summary>
        public void CancelFormatBrush()
        {
            this.z0jok = null;
        }

        /// <summary>
        /// Gives the drag image of a drag-and-drop operation to the shell's drag image helper
        /// (a picture of the view window at the pointer).
        /// </summary>
        public void SetDragImage(IDataObject dataObject)
        {
            if (dataObject == null || this.IsHandleCreated == false)
            {
                return;
            }
            Point position = this.PointToClient(Control.MousePosition);
            DragImageHelper.InitializeFromWindow(this.Handle, position, dataObject);
        }

        /// <summary>
        /// The view's part of the start of printing: the control's EventPrintQueryPageSettings
        /// handlers get the page settings query.
        /// </summary>
        public void DoBeginPrint(RenraNia.Writer.WriterPrintQueryPageSettingsEventArgs e)
        {
            this.z0mak().z0kdk(z0ZzZzbzg.z0gdk, e, null, null, null);
        }

        /// <summary>Shows the about box of the product (WriterControl.StaticShowAboutDialog).</summary>
        public void WriteAboutProductAPP()
        {
            RenraNia.Writer.Controls.WriterControl.StaticShowAboutDialog();
        }

        /// <summary>Raises the editor control's SelectionChanged event for a selection change in the view.</summary>
        public void RaiseViewSelectionChangedEvent(RenraNia.Writer.WriterEventArgs e)
        {
            this.z0mak().OnSelectionChanged(e);
        }

        private HashSet<string> _DisabledCommands;

        /// <summary>
        /// Turns a command off (or on again) below its own state: a command turned off reports
        /// disabled (z0cdk) and is not run (z0zfk). False when there is no command of that name.
        /// </summary>
        public bool SetCommandEnableLowLevel(string commandName, bool enable)
        {
            if (this.z0lak().GetCommand(commandName) == null)
            {
                return false;
            }
            if (this._DisabledCommands == null)
            {
                this._DisabledCommands = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            }
            if (enable)
            {
                this._DisabledCommands.Remove(commandName);
            }
            else
            {
                this._DisabledCommands.Add(commandName);
            }
            this.z0lak().InvalidateCommandState();
            return true;
        }

        /// <summary>Whether SetCommandEnableLowLevel turned the command off.</summary>
        private bool IsCommandDisabledLowLevel(string commandName)
        {
            return commandName != null && this._DisabledCommands != null && this._DisabledCommands.Contains(commandName);
        }

        private RenraNia.Writer.Controls.SpellCheckEventViewItem _SpellCheckItem;

        /// <summary>The spell check item of the view, created on first use.</summary>
        public RenraNia.Writer.Controls.SpellCheckEventViewItem SpellCheckItem
        {
            get
            {
                if (this._SpellCheckItem == null)
                {
                    this._SpellCheckItem = new RenraNia.Writer.Controls.SpellCheckEventViewItem();
                }
                return this._SpellCheckItem;
            }
        }

        /// <summary>
        /// A new document holding the text of the copied data: the data this view or the
        /// application keeps (by the data scope), else the clipboard's; null when it holds no
        /// text.
        /// </summary>
        public XTextDocument CreateDocumentFromClipboard()
        {
            IDataObject data = this.z0lyk ?? z0fik ?? this.z0cdk().GetDataObject(this.z0mak());
            if (data == null)
            {
                return null;
            }
            string text = data.GetData(DataFormats.UnicodeText) as string;
            if (text == null)
            {
                text = data.GetData(DataFormats.Text) as string;
            }
            if (text == null)
            {
                return null;
            }
            XTextDocument document = new XTextDocument();
            document.Text = text;
            return document;
        }

        /// <summary>Repaints an element another element removes, so its old content leaves the view.</summary>
        public void RaiseElementRemoveEvent(XTextElement element, XTextElement sender)
        {
            if (element != null && element.OwnerDocument != null)
            {
                element.OwnerDocument.InvalidateElement(element);
            }
        }

        private bool _UIAutoUpdateDirty = true;

        /// <summary>
        /// Sets whether the user interface may update dirty data by itself; returns the setting it
        /// had. The reason is the caller's note.
        /// </summary>
        public bool SetUIAutoUpdateDirty(string reason, bool value)
        {
            bool old = this._UIAutoUpdateDirty;
            this._UIAutoUpdateDirty = value;
            return old;
        }

        /// <summary>Start-up hook of the lazy mode: the view creates its parts on first use already.</summary>
        public void InitLazyMode()
        {
        }

        /// <summary>Whether the view shows a float toolbar for the document: the view has none.</summary>
        public bool HasFloatToolbar(XTextDocument document)
        {
            return false;
        }

        /// <summary>
        /// Opens the AI assistant at the mouse position after a delay (milliseconds); it needs the
        /// remote content-check service (z0ZzZzxfj), and nothing opens while that is unavailable.
        /// </summary>
        public void OpenAIAssistentForm(int delay)
        {
            if (z0ZzZzxfj.z0jdk() == false)
            {
                return;
            }
        }

        /// <summary>Drops the background image of the view and repaints it.</summary>
        public void ResetBackgroundImage()
        {
            this.BackgroundImage = null;
            this.Invalidate();
        }

        /// <summary>Raises the view's mouse events of the editor control's mouse event (the view's own handlers).</summary>
        internal void RaiseMouseEvent(MouseEventArgs args)
        {
            this.OnMouseMove(args);
        }

        /// <summary>
        /// Reports to the address the view buffered (z0ook) on a background thread, through the
        /// data uploader (z0ZzZzsmg); an unregistered copy passes the uploader's callback
        /// (z0ZzZzwaj.z0ddk). A failure is logged by its message and not rethrown.
        /// </summary>
        private sealed class z0xxk
        {
            /// <summary>The address.</summary>
            public string z0ldk;

            /// <summary>The thread's work.</summary>
            public void z0zfk()
            {
                try
                {
                    z0ZzZzsmg worker = new z0ZzZzsmg();
                    if (XTextDocument.z0tek())
                    {
                        worker.z0zfk(this.z0ldk, null, null);
                    }
                    else
                    {
                        worker.z0zfk(this.z0ldk, null, z0ZzZzwaj.z0ddk as z0ZzZzemg);
                    }
                }
                catch (Exception ex)
                {
                    z0ZzZzbij.z0wdk().z0kdk(ex.Message);
                }
            }
        }

        /// <summary>
        /// The part of the view that is the page view (z0ZzZzvph): the content whose view state
        /// the editor control's RefreshActiveContent sets.
        /// </summary>
        public z0ZzZzvph GetActiveContentRuning()
        {
            return this;
        }

        /// <summary>
        /// Builds the items the view paints over its pages for a paint (z0utk): the notice of an
        /// unlicensed copy at the bottom right and the page labels above the pages, from the
        /// page information z0jdk(0); the object passed in is not used. Registers or removes
        /// the editor control's message panel entries 99 (refresh) and 100 (the features used
        /// without a licence).
        /// </summary>
        private void z0gdk(object state)
        {
            PageInfoClosure closure = new PageInfoClosure();
            closure.Host = this;
            z0ZzZzzvj items = new z0ZzZzzvj();
            // The collection is stored before it is filled, so every early return below leaves an
            // empty collection with only z0ddk set.
            z0utk = items;
            items.z0ddk = z0ZzZzzaj.z0ldk();
            closure.Info = (z0ZzZzxvj)z0jdk(0);
            DocumentBehaviorOptions behaviorOptions = z0ysk().z0gdk();
            // Nothing is built when z0qdk is false, and the id 100 entry is left as it was.
            if (!closure.Info.z0qdk)
            {
                return;
            }
            if (closure.Info.z0qdk && !z0ZzZzznh.z0ldk(closure.Info.z0ddk))
            {
                z0mak().MessagePanel.Add(99, new z0ZzZzznh(closure.Info.z0ddk), new z0ZzZzznh(closure.Info.z0ddk), new EventHandler(closure.OnRefresh), (Bitmap)null);
            }
            bool showContent = false;
            if (closure.Info.z0qdk && closure.Info.z0ndk != null)
            {
                showContent = this.z0zfk(behaviorOptions);
            }
            // Id 100 is registered or removed on every pass, so an entry from an earlier pass does
            // not outlive its condition.
            if (showContent)
            {
                z0mak().MessagePanel.Add(100, new z0ZzZzznh(z0ZzZzxdj.z0bdk(), false), null, new EventHandler(closure.OnContentReady), (Bitmap)null);
            }
            else
            {
                z0mak().MessagePanel.Remove(100);
            }
            z0ZzZzvph view = this;
            z0ZzZzgzj pageHost = this;
            using (DCGraphics graphics = view.z0kdk())
            {
                PageViewMode viewMode = pageHost.z0rdk();
                // In these modes the info is applied once with no page and the method returns, so
                // no notice or page labels are built.
                if (viewMode == default(PageViewMode)
                    || viewMode == PageViewMode.NormalCenter
                    || viewMode == PageViewMode.AutoLine)
                {
                    if (closure.Info.z0qdk)
                    {
                        this.z0zfk((object)closure.Info, (PrintPage)null);
                        return;
                    }
                }
                // Sizes measured below are in pixel units.
                graphics.z0vo(GraphicsUnit.Pixel);
                graphics.z0jp();
                graphics.z0dp();
                bool hasPages = pageHost.z0ldk() != null && pageHost.z0ldk().Count > 0;
                if (hasPages)
                {
                    int[] keyData = new int[6];
                    z0ZzZzpvg.z0zfk((Array)keyData, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0wgj), z0ZzZzmvg.z0vwj);
                    z0ZzZzznh key = new z0ZzZzznh(keyData, false);
                    Point scrollPosition = this.AutoScrollPosition;
                    PrintPage referencePage = pageHost.z0ldk().z0kdk();
                    bool showNotice = z0mak().z0lwk != z0ZzZzvdj.z0kdk.z0hdk();
                    if (showNotice)
                    {
                        z0ZzZzlcj notice = new z0ZzZzlcj();
                        // The notice text is the hidden value as it stands (not decoded).
                        notice.z0rdk = z0ZzZzygf.z0rsk;
                        notice.z0adk = key;
                        notice.z0sdk = Color.Gray;
                        notice.z0fdk = true;
                        notice.z0tdk = true;
                        notice.z0qdk = Color.Transparent;
                        SizeF noticeSize = graphics.z0fp(notice.z0ldk(), XFontValue.z0fdk(), 10000, z0ZzZzqvj.z0idk);
                        float noticeWidth = noticeSize.Width + 4f;
                        float noticeHeight = graphics.z0ey(XFontValue.z0fdk());
                        int visibleBottom = view.z0gsk() - scrollPosition.Y;
                        Size clientSize = this.AutoScrollMinSize;
                        // The notice sits 3px above the bottom of the larger of the visible extent
                        // and the client height, e.g. max(800, 600) - 16 - 3 = 781.
                        float noticeTop = Math.Max(visibleBottom, clientSize.Height) - noticeHeight - 3f;
                        // It is never placed above 3px below the reference page, e.g. a page
                        // bottom of 900 moves it from 781 down to 903.
                        noticeTop = Math.Max(noticeTop, (float)(referencePage.z0lak.Bottom + 3));
                        int viewWidth = view.z0adk();
                        clientSize = this.AutoScrollMinSize;
                        // Right-aligned against the wider of view and client with a 5px margin;
                        // the width already includes 4px of padding.
                        notice.z0wdk = new RectangleF(Math.Max(viewWidth, clientSize.Width) - noticeWidth - 5f, noticeTop, noticeWidth, noticeHeight);
                        items.Add(notice);
                    }
                    // The same notice key is appended to every page label after a "|" separator.
                    string pageText = closure.Info.z0zfk();
                    z0ZzZzlcj pageLabel = new z0ZzZzlcj();
                    pageLabel.z0adk = new z0ZzZzznh(closure.Info.z0zfk() + "|" + key.z0hdk(), false);
                    pageLabel.z0fdk = true;
                    pageLabel.z0qdk = Color.Transparent;
                    if (z0ZzZzwaj.z0tdk == 2)
                    {
                        pageLabel.z0sdk = Color.DimGray;
                    }
                    else
                    {
                        pageLabel.z0sdk = Color.Black;
                    }
                    // Measured once, because every label shows the same text.
                    SizeF labelSize = graphics.z0fp(pageLabel.z0ldk(), XFontValue.z0fdk(), 100000, z0ZzZzqvj.z0idk);
                    int labelWidth = (int)(labelSize.Width + 4f);
                    for (int pageIndex = 0; pageIndex < pageHost.z0ldk().Count; pageIndex++)
                    {
                        // A positive z0sdk caps how many pages are decorated; zero or less means
                        // no cap.
                        if (closure.Info.z0sdk > 0 && pageIndex >= closure.Info.z0sdk)
                        {
                            break;
                        }
                        PrintPage page = pageHost.z0ldk()[pageIndex];
                        if (closure.Info.z0zfk(64) && closure.Info.z0qdk)
                        {
                            Rectangle labelBounds = page.z0lak;
                            // The label sits just above the page top, e.g. top 100 with PageSpacing 24
                            // gives Y 77 and height 22; the height never drops below 18.
                            labelBounds.Y = labelBounds.Top - this.PageSpacing + 1;
                            labelBounds.Height = Math.Max(this.PageSpacing, 20) - 2;
                            labelBounds.Width = labelWidth;
                            // Each page gets its own item with its own bounds; the template
                            // pageLabel is never added itself.
                            z0ZzZzlcj label = pageLabel.z0kdk();
                            label.z0tdk = true;
                            label.z0wdk = labelBounds;
                            items.Add(label);
                        }
                        Rectangle pageBounds = page.z0lak;
                        closure.Info.z0hdk = new z0ZzZzznh(pageText, false);
                        this.z0zfk((object)closure.Info, page);
                        // When z0mdk is set, z0zfk runs twice, with z0rdk 1 and then 8, and both
                        // passes add to the same items.
                        if (closure.Info.z0mdk)
                        {
                            closure.Info.z0rdk = 1;
                            closure.Info.z0zfk(graphics, pageBounds, true, items);
                            closure.Info.z0rdk = 8;
                            closure.Info.z0zfk(graphics, pageBounds, true, items);
                        }
                        else
                        {
                            closure.Info.z0zfk(graphics, pageBounds, true, items);
                        }
                    }
                }
            }
            // Any content still held as a plain string is wrapped the same way as the labels, so
            // all items carry one content type.
            foreach (z0ZzZzlcj item in items)
            {
                if (item.z0adk is string)
                {
                    item.z0adk = new z0ZzZzznh((string)item.z0adk, false);
                }
            }
        }

        /// <summary>
        /// Whether the view lists the features used without a licence
        /// (ShowNoLicenseFunctionRisk of the behaviour options).
        /// </summary>
        private bool z0zfk(RenraNia.Writer.DocumentBehaviorOptions options)
        {
            return options != null && options.ShowNoLicenseFunctionRisk;
        }

        private sealed class PageInfoClosure
        {
            public z0ZzZzxvj Info;
            public z0ZzZzarj Host;

            internal void OnContentReady(object sender, EventArgs e)
            {
                // Info.z0ndk runs on the calling thread; its result is passed as sender to
                // ShowContent, which BeginInvoke runs on the control's thread.
                Host.BeginInvoke(new EventHandler(ShowContent), new object[] { Info.z0ndk.Invoke(), null });
            }

            internal void OnRefresh(object sender, EventArgs e)
            {
                Host.z0rek_jiejie20250110151206();
            }

            internal void ShowContent(object sender, EventArgs e)
            {
                // The dialog is owned by Host and disposed when it closes.
                using (z0ZzZzpej dialog = new z0ZzZzpej())
                {
                    dialog.ShowInTaskbar = false;
                    dialog.z0zfk(Convert.ToString(sender));
                    dialog.ShowDialog(Host);
                }
            }
        }

        /// <summary>
        /// Paints the comment area of the pages in the clip through the comment manager (z0odk);
        /// nothing while comments are hidden or there is no manager. Each page is passed with its
        /// rectangle on the view, moved by the scroll position.
        /// </summary>
        private void z0zfk(RenraNia.Drawing.DCGraphics g, RectangleF clip)
        {
            IDocumentCommentManager manager = this.z0odk();
            RenraNia.Printing.PrintPageCollection pages = this.Pages;
            if (manager == null || pages == null)
            {
                return;
            }
            Point scroll = this.AutoScrollPosition;
            foreach (RenraNia.Printing.PrintPage page in pages)
            {
                RectangleF bounds = page.ClientBounds;
                bounds.Offset(scroll.X, scroll.Y);
                if (clip.IsEmpty == false && bounds.IntersectsWith(clip) == false)
                {
                    continue;
                }
                manager.DrawCommentArea(g, bounds, page, false);
            }
        }

        /// <summary>Whether a drag of the view's content is under way (z0bik).</summary>
        private bool z0ktk()
        {
            return this.z0bik != RenraNia.Writer.Controls.DragOperationState.None;
        }

        /// <summary>Handles a mouse wheel event the editor control passes on as the view's own (OnMouseWheel).</summary>
        public void ProcessMouseWheel(MouseEventArgs e)
        {
            this.OnMouseWheel(e);
        }

        /// <summary>
        /// The step z0hwk runs (with no value and true); nothing calls z0hwk or shows an effect of
        /// it, so the step does nothing.
        /// </summary>
        private void z0kdk(object p0, bool p1)
        {
        }

        /// <summary>Static handler the view keeps (z0fok); nothing is done with the call.</summary>
        private static void z0kdk(object sender, EventArgs e)
        {
        }

        /// <summary>Static handler the view keeps (z0dyk); nothing is done with the call.</summary>
        private static void z0ldk(object sender, EventArgs e)
        {
        }

        /// <summary>Static handler the view keeps (z0cuk); nothing is done with the call.</summary>
        private static void z0zfk(object sender, EventArgs e)
        {
        }
    }
}
