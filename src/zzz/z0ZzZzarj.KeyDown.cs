/*
 * Handles key presses for an editor control and adds a set of small accessors and helpers.
 * OnKeyDown passes each key through base handling, then the hosted input-field editor, then the
 * outer writer control's key events; only a key none of them handles reaches the Escape cases,
 * then the object in z0ttk, its navigator and the hot-key command table. During that last dispatch
 * z0auk holds a marker value and z0ttk's z0wak() call is paired with z0ptk() in a finally block.
 * Several getters create their helper on first use unless z0vtk_jiejie20250110151206 is set.
 */
namespace zzz
{
    public sealed partial class z0ZzZzarj : z0ZzZzvrj
    {
        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            // z0qok is reset on every key press, before any early return.
            z0qok = false;
            // When z0rsk() is true the key is dropped before the timestamp and before base
            // handling.
            if (z0rsk())
            {
                return;
            }
            z0uok = System.DateTime.Now;
            // Without a window handle nothing else runs, not even base.OnKeyDown.
            if (this.IsHandleCreated == false)
            {
                return;
            }
            base.OnKeyDown(e);
            if (e.Handled)
            {
                return;
            }
            // Backspace and ProcessKey (the IME key) are timestamped in z0vuk only when the outer
            // writer control sits inside a host container.
            bool backOrProcessKey = (e.KeyCode == System.Windows.Forms.Keys.Back || e.KeyCode == System.Windows.Forms.Keys.ProcessKey) && z0mak() != null && z0mak().IsInsideHostContainer();
            if (backOrProcessKey)
            {
                z0vuk = System.DateTime.Now;
            }
            // z0qwk() may create the editor host on first use and rebinds it to the current
            // control and document on each call.
            System.Windows.Forms.Control editorControl = z0qwk().z0sdk();
            // The active field editor sees the key before the writer control does; if it marks the
            // key handled, processing stops here.
            if (editorControl is RenraNia.Writer.Controls.IInputFieldElementEditorControl2021)
            {
                ((RenraNia.Writer.Controls.IInputFieldElementEditorControl2021)editorControl).OnWriterControlKeyDown(e);
                if (e.Handled)
                {
                    return;
                }
            }
            if (e.Handled == false || z0irk())
            {
                // The outer writer control gets its base KeyDown and a raised key event, and its
                // handlers may mark the key handled.
                z0mak().InvokeBaseKeyDown(e);
                z0mak().RaiseKeyEvent(e);
            }
            // A handled key, or z0irk() being true, keeps the key away from the Escape logic and
            // the document dispatch below.
            if (e.Handled || z0irk())
            {
                return;
            }
            if (z0ttk == null)
            {
                return;
            }
            // Escape calls z0jsk() first and then tries one case at a time, stopping at the first
            // that applies; if none applies, Escape falls through to normal dispatch like any
            // other key.
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                z0jsk();
                if (z0nwk() != null)
                {
                    System.Windows.Forms.Form form = z0nwk();
                    // The stored form reference is cleared before the form is closed and disposed,
                    // so z0nwk() never returns the disposed form.
                    this.z0zfk((z0ZzZznph)null);
                    form.Close();
                    form.Dispose();
                    e.Handled = true;
                    return;
                }
                if (z0fak())
                {
                    z0tqk();
                    e.Handled = true;
                    return;
                }
                if (z0jok != null)
                {
                    // This case returns without setting e.Handled, unlike the two cases above.
                    z0fdk();
                    return;
                }
                // Leaving bounds selection switches back to Normal view and calls RefreshLayout(0) before
                // z0tdk().
                if (z0jrk() == RenraNia.Writer.Controls.WriterControlExtViewMode.BoundsSelection)
                {
                    this.z0zfk(RenraNia.Writer.Controls.WriterControlExtViewMode.Normal);
                    this.RefreshLayout(0);
                    z0tdk();
                    return;
                }
            }
            RenraNia.Writer.Dom.DocumentEventArgs eventArgs = RenraNia.Writer.Dom.DocumentEventArgs.z0zfk(z0ttk, e);
            try
            {
                // z0auk keeps this marker value only while the document handles the key; the
                // finally block restores the other value and calls z0ptk() to pair with z0wak(),
                // even on an early return or an exception.
                z0auk = z0ZzZzarj.z0mxk.z0ldk;
                z0ttk.z0wak();
                z0ttk.z0st(eventArgs);
                // When z0ddk() reports true on the event args, navigation and hot keys are
                // skipped; the finally block still runs.
                if (eventArgs.z0ddk())
                {
                    return;
                }
                bool hasNavigator = z0ttk.z0fak() != null;
                if (hasNavigator)
                {
                    RenraNia.Writer.Dom.XTextElement currentElement = z0ttk.CurrentElement;
                    if (currentElement != null)
                    {
                        // The navigator picks a target from the current element, key code and
                        // Shift state; a non-null result takes focus and the hot-key lookup is
                        // skipped.
                        RenraNia.Writer.Dom.XTextElement nextElement = z0ttk.z0fak().z0zfk(currentElement, e.KeyCode, e.Shift, e);
                        if (nextElement != null)
                        {
                            z0adk(true);
                            nextElement.Focus();
                            return;
                        }
                    }
                }
                if (e.Handled == false)
                {
                    // Hot keys are looked up only for keys no earlier step handled.
                    RenraNia.Writer.Commands.WriterCommand command = z0wek().CommandContainer.GetCommandByHotKey(z0mak(), z0ttk, e);
                    if (command != null)
                    {
                        this.z0zfk(command.Name, true, null);
                        e.Handled = true;
                        bool isItalicShortcut = e.Control && e.KeyCode == System.Windows.Forms.Keys.I;
                        if (isItalicShortcut)
                        {
                            z0adk(true);
                        }
                    }
                    else if (e.KeyCode == System.Windows.Forms.Keys.F12 && e.Shift)
                    {
                        z0rek_jiejie20250110151206();
                    }
                }
            }
            finally
            {
                z0auk = z0ZzZzarj.z0mxk.z0zfk;
                z0ttk.z0ptk();
            }
        }
        protected override void OnFontChanged(System.EventArgs e)
        {
            // Base handling runs first so font-change subscribers are notified even when the rest
            // is skipped.
            base.OnFontChanged(e);
            if (z0aqk())
            {
                return;
            }
            if (z0ttk != null && z0cik != null)
            {
                if (z0vok)
                {
                    // z0zrk() runs only when z0idk(true) returns a non-zero value, and only with
                    // z0ttk and z0cik set and z0vok true.
                    if (z0idk(true) != 0)
                    {
                        z0zrk();
                    }
                }
            }
        }
        private static void z0zfk(System.Windows.Forms.Form p0, System.Windows.Forms.IWin32Window p1)
        {
            // Shows p0 modally with p1 as owner and blocks until the dialog closes.
            p0.ShowDialog(p1);
        }
        /// <summary>
        /// Read-once value: returns z0oik and clears it, so a second call returns null until z0oik
        /// is set again.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public string z0fwk()
        {
            string result = z0oik;
            z0oik = null;
            return result;
        }
        private void z0zfk(z0ZzZzlcj p0)
        {
            // Builds a method name by Base64-decoding a stored string, XORing the first 16 bytes
            // with 0xa0 plus their index (byte 0 with 0xa0, byte 15 with 0xaf) and reading the
            // result as UTF-8; this runs outside both try blocks and needs at least 16 decoded
            // bytes.
            const int KeyLength = 16;
            string encoded = z0ZzZzgjf.z0ddk;
            byte[] bytes = System.Convert.FromBase64String(encoded);
            for (int index = 0; index < KeyLength; index++)
            {
                bytes[index] ^= (byte)(0xa0 + index);
            }
            string methodName = System.Text.Encoding.UTF8.GetString(bytes);
            // A handler returned by z0ldk(this) is invoked with p0 and null as arguments, its
            // exception message goes to the logger, and the name-based path below is skipped.
            object handler = z0ZzZzybh.z0ldk(this);
            if (handler != null)
            {
                try
                {
                    z0zfk(this, (System.EventHandler)handler, new object[] { p0, null });
                }
                catch (System.Exception ex)
                {
                    z0ZzZzbij.z0wdk().z0kdk(ex.Message);
                }
                return;
            }
            try
            {
                // Binds a delegate to the named instance method on this, ignoring case; with
                // throwOnBindFailure false it returns null when no method matches, and then
                // nothing is invoked.
                System.Delegate target = System.Delegate.CreateDelegate(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0paj), this, methodName, true, false);
                if (target != null)
                {
                    z0zfk(this, target, new object[] { p0, null });
                }
            }
            catch (System.Exception ex)
            {
                z0ZzZzbij.z0wdk().z0kdk(ex.Message);
            }
        }
        /// <summary>
        /// Builds status text from the format string, giving a 1-based page number (PageIndex 0
        /// shows as "1") followed by z0oek() and z0bek(); returns null when there is no current
        /// line or the line has no page.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string z0dwk()
        {
            RenraNia.Writer.Dom.XTextLine line = z0ttk?.Content?.CurrentLine;
            if (line != null && line.z0kdk_jiejie20250110151206() != null)
            {
                string text = string.Format(zzz.z0ZzZzxdj.z0fdk(), System.Convert.ToString(line.z0kdk_jiejie20250110151206().PageIndex + 1), System.Convert.ToString(z0oek()), System.Convert.ToString(z0bek()));
                return text;
            }
            return null;
        }
        /// <summary>
        /// z0uuk is a deadline in ticks: zero or less means no deadline and returns true; before
        /// the deadline calls return false; the first call after it clears the deadline and returns
        /// true, so later calls also return true.
        /// </summary>
        internal bool z0swk()
        {
            if (z0uuk > 0)
            {
                if (System.DateTime.Now.Ticks > z0uuk)
                {
                    z0uuk = 0;
                    return true;
                }
                return false;
            }
            return true;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public bool z0awk()
        {
            bool result = z0xuk;
            return result;
        }
        /// <summary>
        /// With z0vtk_jiejie20250110151206 set, this returns the cached host, possibly null,
        /// without creating or rebinding it; a disposed control gets null; otherwise a missing host
        /// is created once, and a null from the factory throws.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public RenraNia.Writer.Controls.TextWindowsFormsEditorHost z0qwk()
        {
            if (this.z0vtk_jiejie20250110151206)
            {
                return z0mtk;
            }
            if (this.IsDisposed)
            {
                return null;
            }
            if (z0mtk == null)
            {
                z0mtk = z0ZzZzzdj.z0kdk().z0ddk();
                if (z0mtk == null)
                {
                    throw new System.Exception(z0ZzZzyzg.z0ssk);
                }
            }
            z0mtk.z0zfk(z0mak(), z0vrk());
            return z0mtk;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public bool z0wwk()
        {
            bool result = z0rtk;
            return result;
        }
        /// <summary>
        /// Creates the navigator once, bound to the writer control and refreshed; with
        /// z0vtk_jiejie20250110151206 set it returns whatever is cached, possibly null.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public RenraNia.Writer.DocumentNavigator z0ewk()
        {
            if (z0eok == null && !z0vtk_jiejie20250110151206)
            {
                z0eok = new RenraNia.Writer.DocumentNavigator();
                z0eok.WriterControl = z0mak();
                z0eok.Refresh();
            }
            RenraNia.Writer.DocumentNavigator navigator = z0eok;
            return navigator;
        }
        /// <summary>
        /// Returns true when the load check is turned off; otherwise it shows a message box while
        /// z0hik is false and returns z0hik.
        /// </summary>
        private bool z0rwk()
        {
            if (!(z0ysk().z0gdk().EnableCheckControlLoaded))
            {
                return true;
            }
            if (!z0hik)
            {
                System.Windows.Forms.MessageBox.Show(this, z0ZzZzxdj.z0bsk(), z0ZzZzxdj.z0rsk(), System.Windows.Forms.MessageBoxButtons.OK, (System.Windows.Forms.MessageBoxIcon)z0ZzZzmvg.z0xik);
            }
            bool loaded = z0hik;
            return loaded;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public void z0fdk(int p0)
        {
            // The int is cast straight to DockStyle; z0owk() performs the reverse cast.
            this.Dock = (System.Windows.Forms.DockStyle)p0;
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal RenraNia.Writer.WriterDataFormats z0twk()
        {
            RenraNia.Writer.WriterDataFormats result = z0ysk().z0gdk().CreationDataFormats;
            return result;
        }
        /// <summary>
        /// After z0mak().z0osk(), it resets z0fak to its default on every container element in the
        /// document; it returns early when the list is null or empty.
        /// </summary>
        public void z0ywk()
        {
            z0mak().z0osk();
            RenraNia.Writer.Dom.XTextElementList containers = z0vrk().z0hdk<RenraNia.Writer.Dom.XTextContainerElement>();
            if (containers == null || containers.z0isk() <= 0)
            {
                return;
            }
            using (RenraNia.Common.DCList<RenraNia.Writer.Dom.XTextElement>.z0rkj enumerator = containers.z0vsk())
            {
                while (enumerator.MoveNext())
                {
                    RenraNia.Writer.Dom.XTextContainerElement container = (RenraNia.Writer.Dom.XTextContainerElement)enumerator.Current;
                    container.z0fak = default(z0ZzZzdrj);
                }
            }
        }
        /// <summary>
        /// Page list and widths are set before ExecuteLayout so layout uses them: AutoLine uses one
        /// PrintPage at origin and a width of z0adk() times z0fdk(); other modes refresh pages and
        /// use ViewClientWidth.
        /// </summary>
        private void z0uwk()
        {
            RenraNia.Writer.Dom.XTextDocument document = z0vrk();
            if (((z0ZzZzgzj)this).z0rdk() == RenraNia.Printing.PageViewMode.AutoLine)
            {
                document.z0rrk_jiejie20250110151206().Clear();
                document.z0rrk_jiejie20250110151206().Add(new RenraNia.Printing.PrintPage(document, document.PageSettings, this.z0oe(), 0f, 0f));
            }
            else
            {
                document.RefreshPages();
            }
            document.PageViewMode = ((z0ZzZzgzj)this).z0rdk();
            if (((z0ZzZzgzj)this).z0rdk() == RenraNia.Printing.PageViewMode.AutoLine)
            {
                document.z0vqk().Width = (float)(((z0ZzZzvph)this).z0adk() * ((z0ZzZzvph)this).z0fdk());
                document.Width = (float)(((z0ZzZzvph)this).z0adk() * ((z0ZzZzvph)this).z0fdk());
            }
            else
            {
                document.z0vqk().Width = document.PageSettings.ViewClientWidth;
                document.Width = document.PageSettings.ViewClientWidth;
            }
            document.ExecuteLayout();
            // Only Page mode calls z0ksk() after layout.
            if (((z0ZzZzgzj)this).z0rdk() != RenraNia.Printing.PageViewMode.Page)
            {
                return;
            }
            z0ksk();
        }
        public object z0zfk(string p0, bool p1, object p2, bool p3)
        {
            // z0zfk ignores the result of z0rwk(), so the command runs even after the not-loaded
            // message; the snapshot is cleared once the command returns.
            this.z0ldk();
            z0rwk();
            var result = this.z0lak().z0zfk(
                p0, p1, p2, p3);
            this.z0uqk().ClearSnapshot();
            return result;
        }
        /// <summary>
        /// Debounce for auto insert: each call stops and restarts a 200 ms timer, so z0sdk fires
        /// once, 200 ms after the last call; the timer and its Tick handler are created only once.
        /// </summary>
        public void z0iwk()
        {
            if (!(this.IsHandleCreated && !this.IsDisposed))
            {
                return;
            }
            if (!(z0ysk().z0gdk().AutoAssistInsertString))
            {
                return;
            }
            if (z0wok == null)
            {
                z0wok = new System.Windows.Forms.Timer();
                z0wok.Tick += new System.EventHandler(z0sdk);
            }
            z0wok.Interval = 200;
            z0wok.Stop();
            z0wok.Start();
        }
        [System.Runtime.CompilerServices.SpecialName]
        public int z0owk()
        {
            int result = (int)this.Dock;
            return result;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public bool z0pwk()
        {
            bool result = z0ruk;
            return result;
        }
        /// <summary>
        /// Moves to the first element in the track info: switches the current content element and
        /// repaints if it differs, moves the caret when the element's position is zero or more,
        /// then focuses; returns false for null or an empty list.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public bool z0zfk(RenraNia.Writer.UserTrackInfo p0)
        {
            if (p0 != null && p0.z0zfk() != null && p0.z0zfk().z0isk() > 0)
            {
                RenraNia.Writer.Dom.XTextDocument document = z0vrk();
                RenraNia.Writer.Dom.XTextElement element = p0.z0zfk()[0].FirstContentElement;
                if (document.CurrentContentElement != element.DocumentContentElement)
                {
                    document.CurrentContentElement = element.DocumentContentElement;
                    this.Invalidate();
                }
                if (element.z0pdk() >= 0)
                {
                    document.z0bwk().MoveToPosition(element.z0pdk());
                    z0adk();
                }
                this.Focus();
                z0zrk();
                return true;
            }
            return false;
        }
        private object z0mwk()
        {
            // A cached document not in AutoLine mode gets z0uk() and is dropped, so the block
            // below runs again.
            RenraNia.Writer.Dom.XTextDocument document = z0utk as RenraNia.Writer.Dom.XTextDocument;
            if (document != null && document.PageViewMode != RenraNia.Printing.PageViewMode.AutoLine)
            {
                document.z0uk();
                z0utk = null;
            }
            if (z0utk == null)
            {
                if (z0ZzZzzvj.z0ldk() == null)
                {
                    z0ZzZzzvj.z0zfk(RenraNia.Writer.Controls.WriterControl.GetCustomCursor());
                }
                RenraNia.Printing.PrintSnapshot snapshot = new RenraNia.Printing.PrintSnapshot();
                z0gdk(snapshot);
                if (snapshot.Count > 0)
                {
                    using (RenraNia.Drawing.DCGraphics graphics = ((z0ZzZzvph)this).z0kdk())
                    {
                        // The snapshot is drawn 200 pixels wide at top 10, with its left edge 220
                        // pixels short of z0adk(); with z0adk() of 800 the rectangle starts at x
                        // 580.
                        int size = 200;
                        snapshot.z0zfk(graphics, new System.Drawing.Rectangle(
                ((z0ZzZzvph)this).z0adk() - size - 20, 10, size, ((z0ZzZzvph)this).z0gsk()), z0kqk(), 4, System.Drawing.StringAlignment.Far);
                    }
                }
            }
            // Returns z0utk as it stands, and this method only ever assigns it null.
            object result = z0utk;
            return result;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public z0ZzZznph z0nwk()
        {
            return z0dik;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public RenraNia.Writer.Dom.HighlightInfo z0bwk()
        {
            // Yields null when z0ttk or its z0qrk() result is null.
            return z0ttk?.z0qrk()?.z0zfk();
        }
        [System.Runtime.CompilerServices.SpecialName]
        public RenraNia.Printing.JumpPrintInfo z0vwk()
        {
            // Created on first call unless z0vtk_jiejie20250110151206 is set, in which case the
            // cached value, possibly null, is returned.
            if (z0gyk == null && z0vtk_jiejie20250110151206 == false)
            {
                z0gyk = new RenraNia.Printing.JumpPrintInfo();
            }
            RenraNia.Printing.JumpPrintInfo result = z0gyk;
            return result;
        }
    }
}
