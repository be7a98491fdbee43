/*
 * Part of a document-hosting control. Its largest method fills a decoration list that it keeps in
 * z0utk: a label strip above each page, an optional notice near the lower right of the view, and
 * whatever the page info object draws for each page. The same method registers or removes entries
 * 99 and 100 on the object reached through z0mak().z0zdk(), with handlers from a closure. The rest
 * handles dialog keys, document disposal, undo recording and a few properties. Nested helpers
 * restore insert mode, poll live controls from a shared timer, run a deferred worker and carry
 * state for event handlers.
 */
namespace zzz
{
    using RenraNia.Drawing;
    using RenraNia.Printing;
    using RenraNia.Writer;
    using RenraNia.Writer.Controls;
    using RenraNia.Writer.Dom;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;

    public sealed partial class InnerDocumentHost : BaseControl
    {
        private void BuildPageDecorations(object state)
        {
            // The closure holds the host and the info object, so the handlers registered below can
            // use them after this method returns.
            PageInfoClosure closure = new PageInfoClosure();
            closure.Host = this;
            z0ZzZzzvj items = new z0ZzZzzvj();
            // The new list goes into z0utk before anything else, so every early return still
            // leaves z0utk holding a new, nearly empty list.
            z0utk = items;
            items.z0ddk = z0ZzZzzaj.z0ldk();
            closure.Info = (z0ZzZzxvj)z0jdk(0);
            DocumentBehaviorOptions behaviorOptions = z0ysk().z0gdk();
            if (!closure.Info.z0qdk)
            {
                return;
            }
            // Entry 99 is added only when z0ZzZzznh.z0ldk rejects the info's z0ddk. Both key
            // arguments wrap the same value, and the entry's handler is OnRefresh.
            if (closure.Info.z0qdk && !z0ZzZzznh.z0ldk(closure.Info.z0ddk))
            {
                z0mak().z0zdk().z0zfk(99, new z0ZzZzznh(closure.Info.z0ddk), new z0ZzZzznh(closure.Info.z0ddk), new EventHandler(closure.OnRefresh), (Bitmap)null);
            }
            // showContent stays false unless the info has a z0ndk delegate and z0zfk accepts the
            // behavior options. Otherwise entry 100 is removed, so an entry from an earlier build
            // does not remain.
            bool showContent = false;
            if (closure.Info.z0qdk && closure.Info.z0ndk != null)
            {
                showContent = this.z0zfk(behaviorOptions);
            }
            if (showContent)
            {
                z0mak().z0zdk().z0zfk(100, new z0ZzZzznh(z0ZzZzxdj.z0bdk(), false), null, new EventHandler(closure.OnContentReady), (Bitmap)null);
            }
            else
            {
                z0mak().z0zdk().z0ldk(100);
            }
            z0ZzZzvph view = this;
            z0ZzZzgzj pageHost = this;
            // The graphics object is disposed when this block ends, including on the return inside
            // it.
            using (DCGraphics graphics = view.z0kdk())
            {
                PageViewMode viewMode = pageHost.z0rdk();
                // In the default, NormalCenter and AutoLine modes the info is applied once with no
                // page and the method returns. That skips the per-page decorations and also the
                // string conversion loop at the end.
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
                graphics.z0vo(GraphicsUnit.Pixel);
                graphics.z0jp();
                graphics.z0dp();
                // Per-page work runs only when the page list exists and has at least one page. Its
                // z0kdk page sets the lowest position the notice may take.
                bool hasPages = pageHost.z0ldk() != null && pageHost.z0ldk().Count > 0;
                if (hasPages)
                {
                    // The key is built from a six-int array filled by z0ZzZzpvg.z0zfk. It is
                    // attached to the notice and appended after "|" to the page label text.
                    int[] keyData = new int[6];
                    z0ZzZzpvg.z0zfk((Array)keyData, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0wgj), z0ZzZzmvg.z0vwj);
                    z0ZzZzznh key = new z0ZzZzznh(keyData, false);
                    Point scrollPosition = this.AutoScrollPosition;
                    PrintPage referencePage = pageHost.z0ldk().z0kdk();
                    // The notice is added only when z0lwk differs from the value from
                    // z0ZzZzvdj.z0kdk.z0hdk().
                    bool showNotice = z0mak().z0lwk != z0ZzZzvdj.z0kdk.z0hdk();
                    if (showNotice)
                    {
                        z0ZzZzlcj notice = new z0ZzZzlcj();
                        // The text is a Base64 constant whose first five bytes are XORed with 241
                        // through 245 before UTF-8 decoding, so the decoded array must hold at
                        // least five bytes.
                        byte[] bytes = Convert.FromBase64String(z0ZzZzygf.z0rsk);
                        for (int index = 0; index < 5; index++)
                        {
                            bytes[index] = (byte)(bytes[index] ^ (241 + index));
                        }
                        notice.z0rdk = Encoding.UTF8.GetString(bytes);
                        notice.z0adk = key;
                        notice.z0sdk = Color.Gray;
                        notice.z0fdk = true;
                        notice.z0tdk = true;
                        notice.z0qdk = Color.Transparent;
                        // The width is the measured text plus 4 pixels of padding, and the height
                        // is the font's line height.
                        SizeF noticeSize = graphics.z0fp(notice.z0ldk(), XFontValue.z0fdk(), 10000, z0ZzZzqvj.z0idk);
                        float noticeWidth = noticeSize.Width + 4f;
                        float noticeHeight = graphics.z0ey(XFontValue.z0fdk());
                        int visibleBottom = view.z0gsk() - scrollPosition.Y;
                        Size clientSize = view.z0zfk();
                        // The notice sits 3 pixels above the larger of the visible bottom and the
                        // client height, but never higher than 3 pixels below the reference page.
                        // For example, visibleBottom 800, client height 600 and height 16 give
                        // 781; with a page bottom of 900 the result becomes 903.
                        float noticeTop = Math.Max(visibleBottom, clientSize.Height) - noticeHeight - 3f;
                        noticeTop = Math.Max(noticeTop, (float)(referencePage.z0lak.Bottom + 3));
                        int viewWidth = view.z0adk();
                        clientSize = view.z0zfk();
                        // The notice is right-aligned 5 pixels in from the wider of the view width
                        // and the client width.
                        notice.z0wdk = new RectangleF(Math.Max(viewWidth, clientSize.Width) - noticeWidth - 5f, noticeTop, noticeWidth, noticeHeight);
                        items.Add(notice);
                    }
                    string pageText = closure.Info.z0zfk();
                    z0ZzZzlcj pageLabel = new z0ZzZzlcj();
                    pageLabel.z0adk = new z0ZzZzznh(closure.Info.z0zfk() + "|" + key.z0hdk(), false);
                    pageLabel.z0fdk = true;
                    pageLabel.z0qdk = Color.Transparent;
                    // The label is DimGray when z0ZzZzwaj.z0tdk is 2 and Black otherwise.
                    if (z0ZzZzwaj.z0tdk == 2)
                    {
                        pageLabel.z0sdk = Color.DimGray;
                    }
                    else
                    {
                        pageLabel.z0sdk = Color.Black;
                    }
                    // The template is measured once, so every page label shares labelWidth, which
                    // is the width plus 4, cut to an int.
                    SizeF labelSize = graphics.z0fp(pageLabel.z0ldk(), XFontValue.z0fdk(), 100000, z0ZzZzqvj.z0idk);
                    int labelWidth = (int)(labelSize.Width + 4f);
                    for (int pageIndex = 0; pageIndex < pageHost.z0ldk().Count; pageIndex++)
                    {
                        // A positive z0sdk caps how many pages are processed. Zero or a negative
                        // value processes them all.
                        if (closure.Info.z0sdk > 0 && pageIndex >= closure.Info.z0sdk)
                        {
                            break;
                        }
                        PrintPage page = pageHost.z0ldk()[pageIndex];
                        if (closure.Info.z0zfk(64) && closure.Info.z0qdk)
                        {
                            // The label occupies a strip above the page top: Y is top minus z0wdk
                            // plus 1, and height is the larger of z0wdk and 20, minus 2. With top
                            // 100 and z0wdk 30, Y is 71 and height is 28.
                            Rectangle labelBounds = page.z0lak;
                            labelBounds.Y = labelBounds.Top - base.z0wdk() + 1;
                            labelBounds.Height = Math.Max(base.z0wdk(), 20) - 2;
                            labelBounds.Width = labelWidth;
                            // z0kdk gives each page its own label object, so setting the bounds
                            // does not change the template or earlier labels.
                            z0ZzZzlcj label = pageLabel.z0kdk();
                            label.z0tdk = true;
                            label.z0wdk = labelBounds;
                            items.Add(label);
                        }
                        Rectangle pageBounds = page.z0lak;
                        // z0hdk is reset to the page text on every pass, before z0zfk applies the
                        // info to this page.
                        closure.Info.z0hdk = new z0ZzZzznh(pageText, false);
                        this.z0zfk((object)closure.Info, page);
                        // When z0mdk is set, the info draws twice, with z0rdk set to 1 and then to
                        // 8. z0rdk stays 8 afterwards.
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
            // Any item whose z0adk is still a plain string is wrapped in z0ZzZzznh, so all items
            // carry the same kind of key afterwards.
            foreach (z0ZzZzlcj item in items)
            {
                if (item.z0adk is string)
                {
                    item.z0adk = new z0ZzZzznh((string)item.z0adk, false);
                }
            }
        }

        public void RefreshView()
        {
            // Only marks the control for repaint. Drawing happens on the next paint message.
            this.Invalidate();
        }

        private bool IsJumpPrintEnabled()
        {
            // True only when z0gyk is set and its z0zfk returns 1.
            return z0gyk != null && z0gyk.z0zfk() == 1;
        }

        /// <summary>
        /// Returning false means arrow keys, and Tab or Shift+Tab when AcceptsTab is set, are not
        /// used for dialog navigation and reach the control's own key handling. All other keys go
        /// to the base class.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Left
                || keyData == Keys.Right
                || keyData == Keys.Up
                || keyData == Keys.Down)
            {
                return false;
            }
            if (base.AcceptsTab)
            {
                if (keyData == Keys.Tab || keyData == (Keys.Tab | Keys.Shift))
                {
                    return false;
                }
            }
            return base.ProcessDialogKey(keyData);
        }

        internal void DisposeDocument()
        {
            // z0ttk is set to null after disposal, so a second call does nothing. After that,
            // Selection and BoundsSelectionPrintInfo return null.
            if (z0ttk != null)
            {
                z0ttk.Dispose();
                z0ttk = null;
            }
        }

        public string GetInfoText()
        {
            return z0ZzZzjzg.z0vdk;
        }

        public void RecordUndoStep()
        {
            // Nothing is recorded unless z0ZzZzzaj.z0zfk(56) holds and the document's z0kek
            // container exists.
            if (!z0ZzZzzaj.z0zfk(56))
            {
                return;
            }
            XTextDocument document = z0vrk();
            if (document.z0kek() == null)
            {
                return;
            }
            XUndoEventArgs undoItem = new XUndoEventArgs();
            // z0vrk runs before an empty XUndoEventArgs is added through z0kek, and z0wqk runs
            // after. Keep this order.
            document.z0vrk();
            document.z0kek().z0zfk(undoItem);
            document.z0wqk();
        }

        /// <summary>
        /// Write-only; it sets z0sok.
        /// </summary>
        public bool OptionFlag
        {
            set
            {
                z0sok = value;
            }
        }

        internal WriterControl OwnerWriterControl
        {
            get
            {
                return z0rik;
            }
        }

        internal z0ZzZziaj Helper
        {
            get
            {
                // Created on first read, with no locking.
                if (z0mok == null)
                {
                    z0mok = new z0ZzZziaj(this);
                }
                return z0mok;
            }
        }

        public BoundsSelectionPrintInfo BoundsSelectionPrintInfo
        {
            get
            {
                // Returns null when there is no document. The setter drops the value in that case.
                if (z0ttk == null)
                {
                    return null;
                }
                else
                {
                    return z0ttk.z0vsk();
                }
            }
            set
            {
                if (z0ttk != null)
                {
                    z0ttk.z0ddk(value);
                }
            }
        }

        public WriterAppHost AppHost
        {
            get
            {
                if (z0mak() == null)
                {
                    return null;
                }
                return z0mak().AppHost;
            }
        }

        public XTextSelection Selection
        {
            get
            {
                return z0ttk?.z0ctk();
            }
        }

        /// <summary>
        /// Sets InsertMode to true when built and puts back the earlier z0pwk value on Dispose.
        /// Used in a using block, the mode is restored even when an exception occurs. A null
        /// control throws ArgumentNullException.
        /// </summary>
        private class InsertModeScope : IDisposable
        {
            private readonly InnerDocumentHost control = null;
            private readonly bool oldValue = false;

            public InsertModeScope(InnerDocumentHost ctl)
            {
                if (ctl == null)
                {
                    throw new ArgumentNullException("ctl");
                }
                control = ctl;
                oldValue = control.z0pwk();
                control.InsertMode = true;
            }

            public void Dispose()
            {
                control.InsertMode = oldValue;
            }
        }

        /// <summary>
        /// Stops the shared static timer z0cyk and walks the static weak-reference list z0muk from
        /// the end, so RemoveAt skips no entry. It drops entries that are dead or whose control is
        /// disposed, calls z0fdk on controls that have a handle, then restarts the timer.
        /// </summary>
        [Serializable]
        private sealed class CaretTimerHandler
        {
            /// <summary>
            /// Both fields are static and shared by every host.
            /// </summary>
            public static readonly CaretTimerHandler Instance = new CaretTimerHandler();
            public static EventHandler CachedHandler;

            internal void OnTick(object sender, EventArgs e)
            {
                InnerDocumentHost.z0cyk.Stop();
                for (int i = InnerDocumentHost.z0muk.Count - 1; i >= 0; i--)
                {
                    WeakReference reference = InnerDocumentHost.z0muk[i];
                    if (reference.IsAlive)
                    {
                        InnerDocumentHost control = (InnerDocumentHost)reference.Target;
                        if (control.IsDisposed)
                        {
                            InnerDocumentHost.z0muk.RemoveAt(i);
                        }
                        else if (control.IsHandleCreated)
                        {
                            control.z0fdk((object)null, (EventArgs)null);
                        }
                    }
                    else
                    {
                        InnerDocumentHost.z0muk.RemoveAt(i);
                    }
                }
                InnerDocumentHost.z0cyk.Start();
            }
        }

        /// <summary>
        /// Runs a z0ZzZzsmg worker on Argument. The third argument is null when
        /// XTextDocument.z0tek() is true; otherwise it is z0ZzZzwaj.z0ddk cast with as, which gives
        /// null if the type does not match. Exceptions are logged by message only and not rethrown.
        /// </summary>
        private sealed class DeferredAction
        {
            public string Argument;

            internal void Execute()
            {
                try
                {
                    z0ZzZzsmg worker = new z0ZzZzsmg();
                    if (XTextDocument.z0tek())
                    {
                        worker.z0zfk(Argument, null, null);
                    }
                    else
                    {
                        worker.z0zfk(Argument, null, z0ZzZzwaj.z0ddk as z0ZzZzemg);
                    }
                }
                catch (Exception ex)
                {
                    z0ZzZzbij.z0wdk().z0kdk(ex.Message);
                }
            }
        }

        private sealed class PageInfoClosure
        {
            public z0ZzZzxvj Info;
            public InnerDocumentHost Host;

            internal void OnContentReady(object sender, EventArgs e)
            {
                // z0ndk runs at once on the calling thread. Its result is passed as sender to
                // ShowContent, which BeginInvoke queues to run later on the host's UI thread.
                Host.BeginInvoke(new EventHandler(ShowContent), new object[] { Info.z0ndk.Invoke(), null });
            }

            internal void OnRefresh(object sender, EventArgs e)
            {
                Host.z0rek_jiejie20250110151206();
            }

            internal void ShowContent(object sender, EventArgs e)
            {
                // The dialog is modal, owned by Host, shows Convert.ToString(sender) (empty when
                // sender is null) and is disposed once it closes.
                using (z0ZzZzpej dialog = new z0ZzZzpej())
                {
                    dialog.ShowInTaskbar = false;
                    dialog.z0zfk(Convert.ToString(sender));
                    dialog.ShowDialog(Host);
                }
            }
        }

        private delegate bool BoolCallback();

        internal enum HostMode : int
        {
            Default = 0,
            Mode1 = 1,
            Mode2 = 2,
            Mode3 = 3,
            Mode4 = 4,
            Mode5 = 5,
            Mode6 = 6,
        }

        private delegate void ShowDialogCallback(Form dlg, IWin32Window parent);

        /// <summary>
        /// The values match the Win32 dialog-code flags, so WantAllKeys and WantMessage are both 4.
        /// </summary>
        private enum DialogCodes : int
        {
            WantArrows = 1,
            WantTab = 2,
            WantAllKeys = 4,
            WantMessage = 4,
            HasSetSel = 8,
            DefPushButton = 16,
            UndefPushButton = 32,
            RadioButton = 64,
            WantChars = 128,
            Static = 256,
            Button = 8192,
            All = 65535,
        }
    }
}

