/*
 * Wraps an inner view control and a WinForms writer control with a thin public surface, and holds
 * helper types used by that control. WriterViewControlPackage keeps one view-control reference
 * from its constructor and forwards nearly every member to it, so it has no state of its own.
 * WriterControl's properties read through `_ViewControl` or `GetViewControl()` and fall back to
 * fixed values when no view exists. ErrorInfoManager keeps a short list of error entries, blinks
 * an indicator with a timer and builds a context menu from the list on demand. ExtInfoPanel sizes
 * itself beside the widest page and passes document events to its child controls by reflection.
 */
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.Script;
using RenraNia.Writer;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Script;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

using DCViewControl = zzz.z0ZzZzarj;

namespace RenraNia.Writer.Controls
{
    [ComVisible(false)]
    public partial class WriterViewControlPackage
    {
        public HScrollProperties HorizontalScroll
        {
            get
            {
                return _ctl.HorizontalScroll;
            }
        }

        public Point AutoScrollPosition
        {
            get
            {
                return _ctl.AutoScrollPosition;
            }
            set
            {
                _ctl.AutoScrollPosition = value;
            }
        }

        /// <summary>
        /// The one piece of state in the package; every forwarding member below reads it, so it
        /// must be non-null for any call to work, and it is fixed at construction.
        /// </summary>
        private readonly DCViewControl _ctl = null;
        /// <summary>
        /// Internal, so only code in this assembly can wrap a view control; the package neither
        /// creates nor disposes the control it is given.
        /// </summary>
        internal WriterViewControlPackage(DCViewControl ctl)
        {
            _ctl = ctl;
        }

        public IntPtr Handle
        {
            get
            {
                return _ctl.Handle;
            }
        }

        public VScrollProperties VerticalScroll
        {
            get
            {
                return _ctl.VerticalScroll;
            }
        }

        public int Width
        {
            get
            {
                return _ctl.Width;
            }
            set
            {
                _ctl.Width = value;
            }
        }

        public int Height
        {
            get
            {
                return _ctl.Height;
            }
            set
            {
                _ctl.Height = value;
            }
        }

        public Size AutoScrollMinSize
        {
            get
            {
                return _ctl.AutoScrollMinSize;
            }
            set
            {
                _ctl.AutoScrollMinSize = value;
            }
        }

        public void Invalidate()
        {
            _ctl.Invalidate();
        }

        /// <summary>
        /// This overload does not go through the wrapped view control at all; it needs a non-null,
        /// enumerable range and repaints only the elements that range yields.
        /// </summary>
        public void Invalidate(RenraNia.Writer.Dom.XTextRange range)
        {
            // The view repaints the range by repainting each element of it.
            foreach (RenraNia.Writer.Dom.XTextElement element in range)
            {
                element.InvalidateView();
            }
        }

        public bool Focus()
        {
            return _ctl.Focus();
        }

        public void Select()
        {
            _ctl.Select();
        }

        public void UpdateTextCaret()
        {
            _ctl.UpdateTextCaret();
        }

        public bool LoadDocument(System.IO.Stream stream, string format)
        {
            return _ctl.LoadDocument(stream, format);
        }

        public bool SaveDocument(System.IO.Stream stream, string format)
        {
            return _ctl.SaveDocument(stream, format);
        }

        public bool SaveDocument(string fileName, string format)
        {
            return _ctl.SaveDocument(fileName, format);
        }

        public NavigateNode GetCurrentNavigateNode()
        {
            return _ctl.GetCurrentNavigateNode();
        }

        /// <summary>
        /// Passes the range string to `z0hdk` unchanged and returns whatever dictionary it
        /// produces; nothing is filtered or copied here.
        /// </summary>
        public Dictionary<string, object> GetExpressionFunctionDictionary(string range)
        {
            return _ctl.z0hdk(range);
        }

        public bool SetCommandEnableLowLevel(string commandName, bool enable)
        {
            return _ctl.SetCommandEnableLowLevel(commandName, enable);
        }

        public object ExecuteCommand(string commandName, bool showUI, object parameter)
        {
            return _ctl.ExecuteCommand(commandName, showUI, parameter);
        }

        public bool IsCommandSupported(string commandName)
        {
            return _ctl.IsCommandSupported(commandName);
        }

        /// <summary>
        /// Passes the clip rectangle and page part straight to `z0zfk`; it draws nothing itself.
        /// </summary>
        public void DrawCurrentPageClipBounds(RectangleF clipbounds, PageContentPartyStyle part)
        {
            _ctl.z0zfk(clipbounds, part);
        }

        public Color CurrentPageBorderColor
        {
            get { return _ctl.CurrentPageBorderColor; }
            set { _ctl.CurrentPageBorderColor = value; }
        }

        public PrintResult LastPrintResult
        {
            get { return _ctl.LastPrintResult; }
            set { _ctl.LastPrintResult = value; }
        }

        public void AddContextMenuItem(string text, string commandName)
        {
            _ctl.AddContextMenuItem(text, commandName);
        }

        public ToolStripSeparator AddContextMenuSeparator(Type elementType)
        {
            return _ctl.AddContextMenuSeparator(elementType);
        }

        public bool ShowTooltip
        {
            get { return _ctl.ShowTooltip; }
            set { _ctl.ShowTooltip = value; }
        }

        public MoveFocusHotKeys MoveFocusHotKey
        {
            get { return _ctl.MoveFocusHotKey; }
            set { _ctl.MoveFocusHotKey = value; }
        }

        public JumpPrintInfo JumpPrintInfo
        {
            get { return _ctl.JumpPrintInfo; }
        }

        public float JumpPrintEndPosition
        {
            get { return _ctl.JumpPrintEndPosition; }
            set { _ctl.JumpPrintEndPosition = value; }
        }

        /// <summary>
        /// The returned flag comes from the view control as is; the two flags choose whether the
        /// end page index is also set and whether the element's top edge is used as the position.
        /// </summary>
        public bool SetJumpPrintEndPositionTo(XTextElement element, bool autoSetEndPageIndex, bool useTopPosition)
        {
            return _ctl.SetJumpPrintEndPositionTo(element, autoSetEndPageIndex, useTopPosition);
        }

        public void SetRegisterCode(string registerCode)
        {
            _ctl.SetRegisterCode(registerCode);
        }

        public string GetRegisterCodeFileUrl()
        {
            return _ctl.GetRegisterCodeFileUrl();
        }

        public void SetRegisterCodeFileUrl(string url)
        {
            _ctl.SetRegisterCodeFileUrl(url);
        }

        /// <summary>
        /// The `globalItems` flag and the name are passed through unchanged, so buffering rules
        /// live entirely in the view control.
        /// </summary>
        public void AddBufferedListItems(string name, RenraNia.Writer.Data.ListItemCollection items, bool globalItems)
        {
            _ctl.AddBufferedListItems(name, items, globalItems);
        }

        public DateTime LastUIEventTime
        {
            get { return _ctl.LastUIEventTime; }
        }

        public bool CommitDocumentUserTrace()
        {
            return _ctl.CommitDocumentUserTrace();
        }
    }



    /// <summary>
    /// 可用于ASP.NET中的文字处理控件
    /// </summary>
    public partial class WriterControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 高亮度显示区域
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DCPublishAPI]
        public HighlightInfo HighlightRange
        {
            // Reads come from the view control's own HighlightRange property, but writes go
            // through SetObject, the same call the JumpPrint, BoundsSelection and DocumentOptions
            // setters use.
            get
            {
                return this.GetViewControl().HighlightRange;
            }
            set
            {
                this.GetViewControl().SetObject(value);
            }
        }

        [DCPublishAPI]
        [Description("增强型鼠标按键单击事件")]
        public event WriterMouseEventHandler EventMouseClickExt
        {
            // A lock-free add: it reads the current delegate, builds the combined one and swaps it
            // in only if the field still holds what was read. If another thread changed the field
            // in the meantime, CompareExchange returns that newer value and the loop retries, so
            // no subscription is lost.
            add
            {
                WriterMouseEventHandler d3;
                WriterMouseEventHandler o0 = this.EventMouseClickExtDelegate;
                do
                {
                    d3 = o0;
                    WriterMouseEventHandler e = (WriterMouseEventHandler)Delegate.Combine(d3, value);
                    o0 = Interlocked.CompareExchange<WriterMouseEventHandler>(ref this.EventMouseClickExtDelegate, e, d3);
                }
                while ((object)o0 != (object)d3);
            }
            // Same compare-and-swap retry as the add accessor, using Delegate.Remove; removing a
            // handler that was never added leaves the field unchanged and the loop ends on the
            // first pass.
            remove
            {
                WriterMouseEventHandler d3;
                WriterMouseEventHandler o0 = this.EventMouseClickExtDelegate;
                do
                {
                    d3 = o0;
                    WriterMouseEventHandler e = (WriterMouseEventHandler)Delegate.Remove(d3, value);
                    o0 = Interlocked.CompareExchange<WriterMouseEventHandler>(ref this.EventMouseClickExtDelegate, e, d3);
                }
                while ((object)o0 != (object)d3);
            }
        }

        /// <summary>
        /// Appends the full exception text (message, type and stack) directly after `message` with
        /// no separator, then cuts the result to 0x3e8 (1000) characters. For example, a
        /// 1500-character result is shown as its first 1000 characters in a modal box owned by this
        /// control.
        /// </summary>
        private void ShowException(string message,Exception ex)
        {
            string str = message + ex.ToString();
            if (str.Length > 0x3e8)
            {
                str = str.Substring(0, 0x3e8);
            }
            MessageBox.Show((IWin32Window)this, str, My.Resources.Resource1.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Delegate type for a method that takes an element, a detect-only flag, the source
        /// activation mode and two check flags, and returns a bool.
        /// </summary>
        private delegate bool ParseTextBoxTagDelegate(
            XTextElement element , 
            bool detectOnly  , ValueEditorActiveMode sourceMode , 
            bool checkActiveMode , bool checkRecursion);

        [ComVisible(true)]
        public void COMDisposeImage(int imageIndex)
        {
            this.GetDocument().COMDisposeImage(imageIndex);
        }

        /// <summary>
        /// Passes the mouse-click arguments on to the event control, so event-control handlers run
        /// for clicks on view items.
        /// </summary>
        internal void EventViewItem_MouseClick(WriterEventArgs e)
        {
            this.GetEventControl().OnMouseClick(e);
        }

        [ComVisible(true), DCPublishAPI]
        public bool SetInputFieldInnerValue(string id, string newValue)
        {
            // Returns the document's own result; the lookup by id and the write are done in the
            // document.
            return this.GetDocument().SetInputFieldInnerValue(id, newValue);
        }

        /// <summary>
        /// 文档
        /// </summary>
        [DCPublishAPI, Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XTextDocument Document
        {
            // Returns null instead of throwing when no view control exists yet, so callers must
            // check the result.
            get
            {
                if (this._ViewControl != null)
                {
                    return this._ViewControl.Document;
                }
                return null;
            }
            // When there is no view control the assigned document is dropped without error.
            set
            {
                if (this._ViewControl != null)
                {
                    this._ViewControl.Document = value;
                }
            }
        }

        [DCPublishAPI, Browsable(false), DefaultValue(PageViewMode.Page)]
        public PageViewMode ViewMode
        {
            // Falls back to Page when there is no view control, which matches the DefaultValue
            // attribute.
            get
            {
                if (this._ViewControl == null)
                {
                    return PageViewMode.Page;
                }
                return this._ViewControl.ViewMode;
            }
            set
            {
                // Goes through SetViewMode rather than writing the view control directly.
                this.SetViewMode(value);
            }
        }

        [DCPublishAPI, Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Advanced)]
        public RenraNia.Printing.JumpPrintInfo JumpPrint
        {
            get
            {
                return this.GetViewControl().JumpPrint;
            }
            set
            {
                this.GetViewControl().SetObject(value);
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RenraNia.Printing.BoundsSelectionPrintInfo BoundsSelection
        {
            get
            {
                return this.GetViewControl().BoundsSelection;
            }
            set
            {
                this.GetViewControl().SetObject(value);
            }
        }

        /// <summary>
        /// 文档参数对象
        /// </summary>
        [DCPublishAPI,ComVisible(true), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DocumentOptions DocumentOptions
        {
            // Returns null when there is no view control; the setter instead goes through
            // GetViewControl and skips the write when that returns null.
            get
            {
                if (this._ViewControl == null)
                {
                    return null;
                }
                return this._ViewControl.Options;
            }
            set
            {
                if (this.GetViewControl() != null)
                {
                    this.GetViewControl().SetObject(value);
                }
            }
        }

        internal BuildInTextEventViewItem EventExtInfoViewItem
        {
            // Created lazily on first read and cached in the field, so every later read returns
            // the same instance bound to this control.
            get
            {
                if (this.eventExtInfoViewItem == null)
                {
                    this.eventExtInfoViewItem = new BuildInTextEventViewItem(this);
                }
                return this.eventExtInfoViewItem;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public SpellCheckEventViewItem SpellCheckViewItem
        {
            get
            {
                // The null-conditional gives null when GetViewControl returns null.
                return this.GetViewControl()?.SpellCheckItem;
            }
        }

        /// <summary>
        /// 判断控件是否处于异步更新状态中
        /// </summary>
        [Browsable(false)]
        public bool IsUpdating
        {
            // Reports true when there is no view control, so callers that wait for `!IsUpdating`
            // (such as the error indicator's blink timer) do nothing until a view exists.
            get
            {
                if (this._ViewControl == null)
                {
                    return true;
                }
                return this._ViewControl.IsUpdating;
            }
        }

        /// <summary>
        /// 是否启用控件本身事件定义
        /// </summary>
        [ComVisible(true), DCPublishAPI, DefaultValue(true), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool EnabledControlEvent
        {
            get
            {
                return this._EnabledControlEvent;
            }
            set
            {
                this._EnabledControlEvent = value;
            }
        }

        /// <summary>
        /// 自动保存管理器
        /// </summary>
        [DCPublishAPI, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComVisible(false), Browsable(false)]
        public IAutoSaveManager AutoSaveManager
        {
            get
            {
                return this._AutoSaveManager;
            }
            // Any value whose runtime type is not the one named by
            // KnownTypeNames.DefaultAutoSaveManager is stored directly, and null is also stored,
            // which clears the manager. For that one type, the value is stored only when
            // `zzz.z0ZzZzzaj.z0zfk(15)` returns true; otherwise the setter returns and the
            // previous manager stays in place.
            set
            {
                if (value != null && value.GetType().FullName == KnownTypeNames.DefaultAutoSaveManager)
                {
                    if (!zzz.z0ZzZzzaj.z0zfk(15))
                    {
                        return;
                    }
                }
                this._AutoSaveManager = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public class ElementRangeInfo
        {
            public XTextElement StartElement { get; set; }

            public XTextElement EndElement { get; set; }

            public XTextContainerElement Container { get; set; }

            public string Text { get; set; }
        }

        /// <summary>
        /// Adapts the command framework to this control: Execute sends the event arguments to
        /// ExecuteControlCommand on the control given at construction.
        /// </summary>
        private class WriterControlCommand : WriterCommand
        {
            public override void Execute(WriterCommandEventArgs args)
            {
                _control.ExecuteControlCommand(args);
            }

            private readonly WriterControl _control = null;

            public WriterControlCommand(WriterControl control)
            {
                _control = control;
            }
        }

        /// <summary>
        /// 错误信息管理器
        /// </summary>
        internal sealed class ErrorInfoManager : IDisposable
        {
            /// <summary>
            /// The menu is a cache built from `_items` by GetContextMenu. Add, Remove and Clear
            /// dispose it and set it to null, so the next request rebuilds it from the current
            /// list.
            /// </summary>
            private ContextMenuStrip _menu = null;
            private List<ErrorInfoItem> _items = null;
            /// <summary>
            /// Number of blink ticks left; Add resets it to 10 and each timer tick decrements it.
            /// </summary>
            private int _blinkCount = 0;
            private System.Windows.Forms.Timer _timer = null;
            private WriterControl _control = null;

            public ErrorInfoManager(WriterControl control)
            {
                _control = control;
            }

            public void Dispose()
            {
                Clear();
            }

            /// <summary>
            /// Entries with an id of zero or more are unique: a second Add with the same id
            /// overwrites the old entry in place, moves it to the front and returns it. A new id of
            /// zero or more is appended at the end, and negative ids are always inserted at the
            /// front, so they can repeat. The first entry ever added starts the list. Every call
            /// discards the cached menu and restarts the blink.
            /// </summary>
            public ErrorInfoItem Add(int id, object text, object toolTip, EventHandler handler, Bitmap image = null)
            {
                ErrorInfoItem item = new ErrorInfoItem();
                item.Id = id;
                item.Text = text;
                item.ToolTip = toolTip;
                item.Handler = handler;
                item.Image = image;
                if (_items == null)
                {
                    _items = new List<ErrorInfoItem>();
                    _items.Insert(0, item);
                }
                else if (id >= 0)
                {
                    // Searches for an existing entry with this id; the loop breaks as soon as the
                    // list is changed, before enumeration could continue over a modified list.
                    bool found = false;
                    foreach (ErrorInfoItem old in _items)
                    {
                        if (old.Id == id)
                        {
                            found = true;
                            old.Id = id;
                            old.Text = text;
                            old.ToolTip = toolTip;
                            old.Handler = handler;
                            old.Image = image;
                            if (_items[0] != old)
                            {
                                _items.Remove(old);
                                _items.Insert(0, old);
                            }
                            item = old;
                            break;
                        }
                    }
                    // On this path the list is kept to at most 30 entries by dropping the last one
                    // after the append.
                    if (!found)
                    {
                        _items.Add(item);
                        if (_items.Count > 30)
                        {
                            _items.RemoveAt(_items.Count - 1);
                        }
                    }
                }
                else
                {
                    _items.Insert(0, item);
                }
                if (_menu != null)
                {
                    _menu.Dispose();
                    _menu = null;
                }
                // Ten ticks at 500 ms give about five seconds of blinking. If the timer is already
                // running, only the counter is reset, which extends the current blink.
                _blinkCount = 10;
                if (_timer == null)
                {
                    _timer = new System.Windows.Forms.Timer();
                    _timer.Interval = 500;
                    _timer.Tick += new EventHandler(OnTimerTick);
                    _timer.Start();
                }
                return item;
            }

            /// <summary>
            /// Linear search by id; a null list means no entries and returns false.
            /// </summary>
            public bool Contains(int id)
            {
                if (_items != null)
                {
                    foreach (ErrorInfoItem item in _items)
                    {
                        if (item.Id == id)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }

            /// <summary>
            /// Zero when the list has never been created or has been cleared, because Clear sets
            /// the list to null.
            /// </summary>
            public int Count
            {
                get
                {
                    if (_items == null)
                    {
                        return 0;
                    }
                    return _items.Count;
                }
            }

            /// <summary>
            /// Stores `ex.ToString()` in the entry's Tag, which the menu click later passes to
            /// ShowErrorDetails as its sender. Any exception thrown here, including a null `ex`
            /// failing on `ex.Message`, is caught and ignored, so reporting an error never throws.
            /// </summary>
            public void AddException(int id, Exception ex)
            {
                try
                {
                    Add(id, ex.Message, null, new EventHandler(ShowErrorDetails), WriterImages.ErrorInfo).Tag = ex.ToString();
                }
                catch (Exception)
                {
                }
            }

            /// <summary>
            /// Sets the list to null rather than emptying it, so Count and Contains fall back to
            /// their null branches. It also stops the timer and disposes the menu; Dispose relies
            /// on this to release both.
            /// </summary>
            public void Clear()
            {
                _items = null;
                if (_timer != null)
                {
                    _timer.Dispose();
                    _timer = null;
                }
                if (_menu != null)
                {
                    _menu.Dispose();
                    _menu = null;
                }
            }

            /// <summary>
            /// Paints the error indicator straight onto the inner view's surface without a full
            /// repaint. Once `_blinkCount` drops below zero the timer is released, though the
            /// current tick still paints.
            /// </summary>
            private void OnTimerTick(object sender, EventArgs e)
            {
                // This checks whether the control or its view has been disposed: the timer is then
                // released and the tick ends, so nothing draws into a disposed window.
                if (_control.IsDisposed || _control._ViewControl == null || _control._ViewControl.IsDisposed)
                {
                    _timer.Dispose();
                    _timer = null;
                    return;
                }
                _blinkCount--;
                if (_blinkCount < 0)
                {
                    _timer.Dispose();
                    _timer = null;
                }
                // Painting happens only when the control has a handle, is not updating, the
                // error-info control exists and is visible with a handle, and the
                // `_ErrorInfoVisible` flag is set; otherwise the tick only counts down.
                if (_control.IsHandleCreated
                    && !_control.IsUpdating
                    && _control._ErrorInfoControl != null
                    && _control._ErrorInfoControl.Visible
                    && _control._ErrorInfoControl.IsHandleCreated
                    && _control._ErrorInfoVisible)
                {
                    Bitmap image = null;
                    // The image alternates with the parity of the counter: even values draw
                    // ErrorInfo and odd values draw ErrorInfoBlink. For example, counts 9, 8, 7
                    // give blink, normal, blink.
                    if (_blinkCount % 2 == 0)
                    {
                        image = WriterImages.ErrorInfo;
                    }
                    else
                    {
                        image = WriterImages.ErrorInfoBlink;
                    }
                    using (Graphics g = _control.GetInnerViewControl().CreateGraphics())
                    {
                        Rectangle bounds = _control.GetErrorInfoBounds();
                        // The area is cleared with the view's back color before drawing, so the
                        // two images never overlap. An empty rectangle from GetErrorInfoBounds
                        // skips drawing for this tick.
                        if (!bounds.IsEmpty)
                        {
                            using (SolidBrush brush = new SolidBrush(_control.GetInnerViewControl().BackColor))
                            {
                                g.FillRectangle(brush, bounds);
                            }
                            g.DrawImage(image, bounds, new Rectangle(0, 0, image.Width, image.Height), GraphicsUnit.Pixel);
                            // The border is one pixel smaller than the bounds on each axis so its
                            // right and bottom edges fall inside the rectangle.
                            g.DrawRectangle(Pens.DimGray, new Rectangle(bounds.Left, bounds.Top, bounds.Width - 1, bounds.Height - 1));
                        }
                    }
                }
            }

            /// <summary>
            /// Expects `sender` to be the entry's Tag string; the menu click handler passes
            /// `info.Tag` as the sender, and AddException fills Tag with the exception text.
            /// </summary>
            private void ShowErrorDetails(object sender, EventArgs e)
            {
                using (MessageDetailDialog dlg = new MessageDetailDialog())
                {
                    dlg.Text = "发生错误-示例软件";
                    dlg.ReadOnly = true;
                    dlg.MessageText = (string)sender;
                    dlg.ShowInTaskbar = false;
                    dlg.ShowDialog((IWin32Window)_control);
                }
            }

            private void ShowAbout(object sender, EventArgs e)
            {
                _control.ShowAboutDialog();
            }

            /// <summary>
            /// Returns the cached menu, or builds it when there is none and the list has entries;
            /// with no entries it returns null. Items follow list order, so the most recently
            /// re-reported ids and negative-id entries come first.
            /// </summary>
            public ContextMenuStrip GetContextMenu()
            {
                if (_menu == null && _items != null && _items.Count > 0)
                {
                    _menu = new ContextMenuStrip();
                    foreach (ErrorInfoItem item in _items)
                    {
                        ToolStripMenuItem menuItem = new ToolStripMenuItem();
                        menuItem.Tag = item;
                        menuItem.BackColor = Color.Yellow;
                        menuItem.ForeColor = Color.Black;
                        if (item.Image != null)
                        {
                            menuItem.Image = item.Image;
                        }
                        // Labels are cut to 20 characters plus "...": a 25-character message shows
                        // its first 20 characters followed by the ellipsis. The full text is not
                        // kept on the menu item; the tooltip text is the entry's ToolTip.
                        string text = (string)item.Text ?? string.Empty;
                        if (text.Length > 20)
                        {
                            text = text.Substring(0, 20) + "...";
                        }
                        menuItem.Text = text;
                        menuItem.ToolTipText = (string)item.ToolTip ?? string.Empty;
                        if (item.Handler != null)
                        {
                            // The entry is read back from the clicked item's Tag, not captured
                            // from the loop, and its Handler gets the entry's Tag as sender rather
                            // than the menu item.
                            menuItem.Click += delegate (object sender, EventArgs args)
                            {
                                ErrorInfoItem info = (ErrorInfoItem)((ToolStripMenuItem)sender).Tag;
                                info.Handler(info.Tag, args);
                            };
                        }
                        else
                        {
                            // Entries without a handler open the about dialog when clicked.
                            menuItem.Click += new EventHandler(ShowAbout);
                        }
                        _menu.Items.Add(menuItem);
                    }
                    // The extra item that clears all entries is left out when
                    // GlobalSettings.DisableClearErrorInfo is set.
                    if (!GlobalSettings.DisableClearErrorInfo)
                    {
                        ToolStripMenuItem clearItem = new ToolStripMenuItem();
                        clearItem.Text = My.Resources.Resource1.ClearErrorInfo;
                        clearItem.Click += new EventHandler(OnClearMenuClick);
                        _menu.Items.Add(clearItem);
                    }
                }
                return _menu;
            }

            /// <summary>
            /// Compile errors always use id 10 and runtime errors id 11, so a new script error of
            /// the same kind replaces the earlier entry and moves it to the front instead of adding
            /// another. The click handler ignores its sender and opens a dialog on the error's
            /// engine.
            /// </summary>
            internal void AddScriptError(DCScriptError error)
            {
                string text = null;
                int id = 0;
                if (error.Style == DCScriptErrorStyle.Compile)
                {
                    id = 10;
                    text = "脚本编译错误 | " + error.Message;
                }
                else
                {
                    id = 11;
                    text = "脚本运行错误 | " + error.Message;
                }
                Add(id, text, null, delegate (object sender, EventArgs args)
                {
                    using (ScriptErrorDialog dlg = new ScriptErrorDialog())
                    {
                        dlg.Engine = error.Engine;
                        _control.ShowDialogForm(dlg, null, null);
                    }
                }, WriterImages.ScriptError);
            }

            /// <summary>
            /// After clearing, the inner view is invalidated without its child controls so the
            /// indicator disappears on the next paint.
            /// </summary>
            private void OnClearMenuClick(object sender, EventArgs e)
            {
                Clear();
                _control.GetInnerViewControl().Invalidate(false);
            }

            /// <summary>
            /// Negative ids are never removed here, because only ids of zero or more are unique. At
            /// most one entry is removed, and enumeration stops right after the removal. The view
            /// is repainted only while the control has a handle and is not disposed.
            /// </summary>
            public void Remove(int id)
            {
                if (id >= 0 && _items != null && _items.Count > 0)
                {
                    foreach (ErrorInfoItem item in _items)
                    {
                        if (item.Id == id)
                        {
                            _items.Remove(item);
                            if (_menu != null)
                            {
                                _menu.Dispose();
                                _menu = null;
                            }
                            if (_control.IsHandleCreated && !_control.IsDisposed)
                            {
                                _control.GetInnerViewControl().Invalidate(false);
                            }
                            break;
                        }
                    }
                }
            }

            /// <summary>
            /// Plain data for one entry. An Id of -1 marks an entry added without a unique id. Text
            /// and ToolTip are read as strings when the menu is built, and Tag is what the Handler
            /// receives as sender.
            /// </summary>
            internal sealed class ErrorInfoItem
            {
                public EventHandler Handler = null;
                public Bitmap Image = null;
                public int Id = -1;
                public object Text = null;
                public object Tag = null;
                public object ToolTip = null;
            }
        }

        /// <summary>
        /// 扩展信息显示面板
        /// </summary>
        [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
        public class ExtInfoPanel : System.Windows.Forms.Panel
        {
            /// <summary>
            /// Read-only and set only by its initializer, so it stays 0.
            /// </summary>
            private readonly int _lastPageWidth = 0;
            private WriterControl _owner = null;

            public ExtInfoPanel(WriterControl owner)
            {
                _owner = owner;
                this.BorderStyle = BorderStyle.None;
                this.BackColor = SystemColors.Window;
            }

            /// <summary>
            /// Throws ObjectDisposedException after disposal and ArgumentNullException for a null
            /// control; otherwise it adds the control as a child with no layout or ordering of its
            /// own.
            /// </summary>
            [DCPublishAPI, ComVisible(false)]
            public void AddExtInfoControl(Control ctl)
            {
                if (this.IsDisposed)
                {
                    throw new ObjectDisposedException("this");
                }
                if (ctl == null)
                {
                    throw new ArgumentNullException("ctl");
                }
                this.Controls.Add(ctl);
            }

            /// <summary>
            /// Calls a public, parameterless instance method named DocumentContentChanged on each
            /// child that has one; children without it are skipped. A child that overloads that
            /// name makes GetMethod throw AmbiguousMatchException.
            /// </summary>
            public void NotifyDocumentContentChanged()
            {
                foreach (Control ctl in this.Controls)
                {
                    MethodInfo method = ctl.GetType().GetMethod("DocumentContentChanged", BindingFlags.Public | BindingFlags.Instance);
                    if (method != null)
                    {
                        method.Invoke(ctl, null);
                    }
                }
            }

            /// <summary>
            /// The owner reference is dropped after base disposal; UpdateLayoutState reads
            /// `_owner`, so it should not run after this.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                base.Dispose(disposing);
                _owner = null;
            }

            /// <summary>
            /// Same reflection dispatch as NotifyDocumentContentChanged, for a method named
            /// DocumentLoad.
            /// </summary>
            public void NotifyDocumentLoad()
            {
                foreach (Control ctl in this.Controls)
                {
                    MethodInfo method = ctl.GetType().GetMethod("DocumentLoad", BindingFlags.Public | BindingFlags.Instance);
                    if (method != null)
                    {
                        method.Invoke(ctl, null);
                    }
                }
            }

            /// <summary>
            /// Hides the panel when the owner disables it or the view mode is not Page. Otherwise
            /// it sets the width to the client area left beside the widest page. The `pageWidth`
            /// argument is replaced by the widest page's view width before it is used.
            /// </summary>
            internal void UpdateLayoutState(int pageWidth = 0)
            {
                if (!_owner._ExtInfoPanelEnabled)
                {
                    this.Visible = false;
                }
                else
                {
                    if (pageWidth > 0 && pageWidth == _lastPageWidth)
                    {
                        return;
                    }
                    if (_owner.GetViewControl() != null)
                    {
                        if (_owner.GetCurrentViewMode() != PageViewMode.Page)
                        {
                            if (this.Visible)
                            {
                                this.Visible = false;
                            }
                            return;
                        }
                        int maxWidth = 0;
                        foreach (PrintPage page in _owner.Pages)
                        {
                            if (maxWidth < page.ViewBounds.Width)
                            {
                                maxWidth = page.ViewBounds.Width;
                            }
                        }
                        Control parent = this.Parent;
                        pageWidth = maxWidth;
                        Size clientSize = parent.ClientSize;
                        // Example: client width 1200, widest page 800, PageSpacing 20 and a
                        // 17-pixel scrollbar give 1200 - 800 - 20 - 20 - 5 - 17 = 338. With the
                        // ruler visible this becomes 314, and an ExtInfoPixelWidth of 200 then
                        // caps it at 200.
                        int width = clientSize.Width - pageWidth - _owner.PageSpacing - _owner.PageSpacing - 5 - SystemInformation.VerticalScrollBarWidth;
                        if (_owner.RuleVisible)
                        {
                            width -= 24;
                        }
                        int maxPixelWidth = _owner.GetDocumentOptions().ViewOptions.ExtInfoPixelWidth;
                        if (maxPixelWidth > 0 && width > maxPixelWidth)
                        {
                            width = maxPixelWidth;
                        }
                        // The panel is shown only when more than 40 pixels are left; at 40 or less
                        // it is hidden rather than squeezed.
                        if (width > 40)
                        {
                            this.Width = width;
                            if (!this.Visible)
                            {
                                this.Visible = true;
                            }
                        }
                        else
                        {
                            if (this.Visible)
                            {
                                this.Visible = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The fixed GUID gives this COM-visible delegate a stable identity for COM clients; the
        /// key and modifiers are passed as plain integers.
        /// </summary>
        [Guid("B9290895-6E4C-4C97-9E1C-4F3FD80F92FE"), ComVisible(true)]
        public delegate void WriterKeyEventExtHandler(object eventSender, int keyCode, int modifiers);

        [Guid("72E3DA9C-C679-44E7-B878-6134B532E2B2"), ComVisible(true)]
        public delegate void WriterKeyPressEventExtHandler(object eventSender, int keyCode);

        /// <summary>
        /// Hidden from COM and editors; its signature carries a parent window, a message and a
        /// separate details string.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
        public delegate void ShowErrorMessageHandler(IWin32Window parentWindow, string message, string details);
    }

    /// <summary>
    /// Passes one input-field editing request to handlers. It carries the control, document,
    /// element, edit context and the control's editor host, and takes back a Result, which starts
    /// as Nothing.
    /// </summary>
    [ComVisible(false),DCPublishAPI]
    public class InputFieldElementEditorEventArgs
    {
        private readonly TextWindowsFormsEditorHost _EditorHost;
        private readonly ElementValueEditContext _Context;
        private readonly WriterControl _WriterControl;
        private readonly RenraNia.Writer.Dom.XTextDocument _Document;
        private ElementValueEditResult _Result = ElementValueEditResult.Nothing;
        private readonly RenraNia.Writer.Dom.XTextInputFieldElement _Element;

        /// <summary>
        /// 初始化对象; the editor host is the control's.
        /// </summary>
        public InputFieldElementEditorEventArgs(
            WriterControl writerControl,
            RenraNia.Writer.Dom.XTextDocument document,
            RenraNia.Writer.Dom.XTextInputFieldElement element,
            ElementValueEditContext context)
        {
            this._WriterControl = writerControl;
            // The host is fetched once here; with a null control it stays null, and CloseDropDown
            // then has no host to call.
            this._EditorHost = writerControl == null ? null : writerControl.EditorHost();
            this._Document = document;
            this._Element = element;
            this._Context = context;
        }

        /// <summary>
        /// 返回的处理结果
        /// </summary>
        public ElementValueEditResult Result
        {
            get
            {
                return this._Result;
            }
            set
            {
                this._Result = value;
            }
        }

        /// <summary>
        /// 需要编辑值的文档元素
        /// </summary>
        public RenraNia.Writer.Dom.XTextInputFieldElement Element
        {
            get {
                return this._Element;
            }
        }

        /// <summary>
        /// 关联的编辑器控件
        /// </summary>
        public WriterControl WriterControl
        {
            get { return this._WriterControl; }
        }

        /// <summary>
        /// 需要显示值编辑器的Html宿主
        /// </summary>
        public TextWindowsFormsEditorHost EditorHost
        {
            get
            {
                return this._EditorHost;
            }
        }

        /// <summary>
        /// 关闭值编辑器下拉框
        /// </summary>
        public void CloseDropDown()
        {
            // Needs the args to have been built with a non-null WriterControl, because it calls
            // the host captured in the constructor without a null check.
            this._EditorHost.CloseDropDown();
        }

        /// <summary>
        /// 编辑器中的文档对象
        /// </summary>
        public RenraNia.Writer.Dom.XTextDocument Document
        {
            get { return this._Document; }
        }

        /// <summary>
        /// 编辑环境信息
        /// </summary>
        public ElementValueEditContext Context
        {
            get 
            {
                return this._Context;
            }
        }
    }
}
