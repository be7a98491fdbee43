/*
 * Glue for a document editor control covering context menus, message preprocessing, keyboard,
 * painting and navigation. It lazily creates a context menu manager and passes window messages to
 * WndProc when the control sits inside a host container. Key-up events go to an embedded field
 * editor, then the base control, the host and the document, in that order. Printed-page views get
 * a watermark drawn over them. Most members wrap the document returned by z0vrk, the cached
 * document z0ttk or the options from z0ysk, and static state is set once in the static
 * constructor.
 */
namespace zzz
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.IO.Ports;
    using System.Management;
    using System.Net.Cache;
    using System.Net.Security;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.Versioning;
    using System.Security.Principal;
    using System.Text;
    using System.Web;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using RenraNia.Drawing;
    using RenraNia.Writer;
    using RenraNia.Writer.Commands;
    using RenraNia.Writer.Controls;
    using RenraNia.Writer.Dom;
    using zzz;

    public sealed partial class z0ZzZzarj : z0ZzZzvrj
    {
        /// <summary>
        /// Creates the manager on first use from z0ZzZzzdj.z0kdk() for the host returned by z0mak
        /// and caches it in z0eik. While the z0vtk_jiejie20250110151206 flag is set, the cached
        /// value is returned as is, even when null, so nothing is created.
        /// </summary>
        public IContextMenuStripManager z0sek()
        {
            if (this.z0vtk_jiejie20250110151206)
            {
                return this.z0eik;
            }
            if (this.z0eik == null)
            {
                this.z0eik = z0ZzZzzdj.z0kdk().z0sdk(this.z0mak());
            }
            return this.z0eik;
        }

        private void UpdateDocumentState()
        {
            this.z0vrk().z0lqk();
        }

        /// <summary>
        /// Parses p0 into a DocumentOptions through z0ZzZzcbj.z0zfk and passes the control's
        /// options object to its z0zfk. When parsing yields null, nothing else happens.
        /// </summary>
        public void z0vdk(string p0)
        {
            DocumentOptions options;
            if ((options = (DocumentOptions) z0ZzZzcbj.z0zfk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0krj), p0, null)) != null)
            {
                options.z0zfk(this.z0ysk());
            }
        }

        /// <summary>
        /// Stores an absolute value: the current reading of z0ZzZzeoj.z0ldk() plus the offset. A
        /// reading of 1000 and p0 = 500 stores 1500.
        /// </summary>
        public void z0zfk(long p0)
        {
            this.z0nik = z0ZzZzeoj.z0ldk() + p0;
        }

        /// <summary>
        /// Invalidates the z0pak area both before and after the swap, so the old element's region
        /// and the new one's both repaint. Assigning the same element does nothing, and no repaint
        /// is requested without a window handle or for an empty rectangle.
        /// </summary>
        public void z0sdk(XTextElement p0)
        {
            if (this.z0yok != p0)
            {
                if ((this.z0yok != null) && this.IsHandleCreated)
                {
                    Rectangle clientRectangle = this.z0pak();
                    if (!clientRectangle.IsEmpty)
                    {
                        this.Invalidate(clientRectangle);
                    }
                }
                this.z0yok = p0;
                if ((this.z0yok != null) && this.IsHandleCreated)
                {
                    Rectangle rectangle = this.z0pak();
                    if (!rectangle.IsEmpty)
                    {
                        this.Invalidate(rectangle);
                    }
                }
            }
        }

        public string z0qek()
        {
            return z0ZzZzcbj.z0zfk(this.z0ysk());
        }

        /// <summary>
        /// Marshals a call to the EventHandler-shaped z0sdk overload onto the control's thread,
        /// passing null as both sender and arguments.
        /// </summary>
        private void InvokeOnUIThread(object p0, EventArgs p1)
        {
            this.Invoke(new EventHandler(this.z0sdk), new object[2]);
        }

        /// <summary>
        /// Outside a host container, messages take the normal base path. Inside one, z0jik works as
        /// a mode: 100 means re-entry was detected, a negative value means another stack probe is
        /// still due, and any other non-negative value means probing ended without detection.
        /// </summary>
        public override bool PreProcessMessage(ref Message msg)
        {
            if (this.z0mak() == null)
            {
                return base.PreProcessMessage(ref msg);
            }
            if (!this.z0mak().IsInsideHostContainer())
            {
                return base.PreProcessMessage(ref msg);
            }
            // When z0wwk reports true, the message is handled directly and marked as processed.
            if (this.z0wwk())
            {
                this.WndProc(ref msg);
                return true;
            }
            // In re-entry mode the first z0wik messages are swallowed. After that, every message
            // goes straight to WndProc.
            if (this.z0jik == 100)
            {
                if (this.z0wik > 0)
                {
                    this.z0wik--;
                    return true;
                }
                this.WndProc(ref msg);
                return true;
            }
            if (this.z0jik >= 0)
            {
                return false;
            }
            // Each probe moves z0jik one step towards zero. Once it reaches zero without
            // detection, later calls return false and preprocessing continues elsewhere.
            this.z0jik++;
            StackTrace trace = new StackTrace();
            int num = 0;
            MethodBase base2 = null;
            // Finds the first frame whose method has the name held in z0ZzZzpkf.z0qdk, then counts
            // every frame running that same method. Two or more hits mean this path has been
            // re-entered through it.
            for (int num2 = 0; num2 < trace.FrameCount; num2++)
            {
                StackFrame frame = trace.GetFrame(num2);
                MethodBase method = frame.GetMethod();
                if (base2 == null)
                {
                    if (method.Name == z0ZzZzpkf.z0qdk)
                    {
                        base2 = method;
                        num++;
                    }
                }
                else if (base2 == method)
                {
                    num++;
                }
            }
            // With 3 hits, z0jik becomes 100 and z0wik becomes 2, so the next two messages are
            // swallowed before direct handling starts.
            if (num >= 2)
            {
                this.z0jik = 100;
                this.z0wik = num - 1;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns null rather than throwing when no host is present.
        /// </summary>
        internal WriterAppHost z0wek()
        {
            if (this.z0mak() == null)
            {
                return null;
            }
            return this.z0mak().AppHost;
        }

        /// <summary>
        /// Makes sure property p1 of p0 holds an object. When it is readable and currently null, it
        /// creates an instance of the control type named by p2, or of the property's own type when
        /// p2 is empty, assigns it and returns true. It returns false when the property already has
        /// a value or cannot be read.
        /// </summary>
        public bool z0zfk(object p0, string p1, string p2)
        {
            if (p0 == null)
            {
                throw new ArgumentNullException(z0ZzZzzzg.z0edk);
            }
            if (string.IsNullOrEmpty(p1))
            {
                throw new ArgumentNullException(z0ZzZzsff.z0psk);
            }
            Type controlType = null;
            // An unknown type name is rejected before the property is looked up.
            if (!string.IsNullOrEmpty(p2) && ((controlType = ControlHelper.GetControlType(p2, null)) == null))
            {
                throw new ArgumentOutOfRangeException(string.Format(z0ZzZzxdj.z0vsk(), p2));
            }
            PropertyInfo info = p0.GetType().GetProperty(p1, (BindingFlags) z0ZzZzmvg.z0jlj);
            if (info == null)
            {
                throw new ArgumentOutOfRangeException(string.Format(z0ZzZzxdj.z0zqk(), p0.GetType().FullName, p1));
            }
            // A null value on a read-only property cannot be filled, so that case throws.
            // Activator.CreateInstance needs a public parameterless constructor on the chosen
            // type.
            if (info.CanRead && (info.GetValue(p0, Type.EmptyTypes) == null))
            {
                if (!info.CanWrite)
                {
                    throw new Exception(p0.GetType().FullName + z0ZzZzxhf.z0qdk + p1 + z0ZzZzdjf.z0rqk);
                }
                object obj2 = Activator.CreateInstance(controlType ?? info.PropertyType);
                info.SetValue(p0, obj2, Type.EmptyTypes);
                return true;
            }
            return false;
        }

        [ComVisible(true)]
        public bool z0cdk(string p0)
        {
            // All three checks must pass, and they run left to right, so later checks are skipped
            // once one fails. Without a window handle every command reports disabled.
            return (this.IsHandleCreated && this.IsCommandDisabledLowLevel(p0) == false && this.z0lak().IsCommandEnabled(p0));
        }

        [Browsable(false)]
        public override float GetContentHeight()
        {
            return this.z0vrk().z0vqk().Height;
        }


        /// <summary>
        /// Runs once per type load and sets shared state. z0wuk is built from a seven-entry table
        /// filled by z0ZzZzpvg.z0zfk, and z0huk receives a fresh GUID string, so it differs each
        /// time the type is loaded.
        /// </summary>
        static z0ZzZzarj()
        {
            z0cyk = null;
            z0muk = new List<WeakReference>();
            z0xtk = new object[2];
            z0sik = 0;
            z0fok = new EventHandler(z0ZzZzarj.z0kdk);
            z0dyk = new EventHandler(z0ZzZzarj.z0ldk);
            z0cuk = new EventHandler(z0ZzZzarj.z0zfk);
            z0yyk = 0;
            z0iok = null;
            int[] c1 = new int[7];
            z0ZzZzpvg.z0zfk(c1, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0yvk), z0ZzZzmvg.z0vwj);
            z0wuk = new z0ZzZzznh(c1, false);
            z0huk = Guid.NewGuid().ToString();
            z0fik = null;
            z0yuk = 0;
            z0etk = false;
        }

        /// <summary>
        /// The loop ends early when the document has no highlight holder or already holds an equal
        /// highlight. When document.z0cdk() is true, each existing highlight's z0zfk value goes to
        /// document.z0ddk before replacement. A second pass runs only in that case and only while
        /// the stored highlight is non-null; it then stops at the equality check once p0 is stored.
        /// </summary>
        public void z0zfk(HighlightInfo p0)
        {
            while (true)
            {
                XTextDocument document = this.z0vrk();
                if (document.z0qrk() == null)
                {
                    return;
                }
                if (HighlightInfo.z0zfk(document.z0qrk().z0zfk(), p0))
                {
                    return;
                }
                bool flag = document.z0cdk();
                if (flag && (document.z0qrk().z0jdk() != null))
                {
                    foreach (HighlightInfo info in document.z0qrk().z0jdk())
                    {
                        document.z0ddk(info.z0zfk());
                    }
                }
                document.z0qrk().z0zfk(p0);
                if (!flag || (document.z0qrk().z0zfk() == null))
                {
                    return;
                }
            }
        }

        internal string z0rek_jiejie20250110151206()
        {
            // Each output character is the sum of two table entries 130 apart. The table length
            // from z0ZzZzmvg.z0iok must therefore be at least 260, or indexing throws.
            int[] numArray = new int[z0ZzZzmvg.z0iok];
            z0ZzZzpvg.z0zfk(numArray, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0bwk), z0ZzZzmvg.z0vwj);
            StringBuilder builder = new StringBuilder();
            for (int num = 0; num < 130; num++)
            {
                builder.Append((char) (numArray[num] + numArray[num + 130]));
            }
            string str = builder.ToString();
            // Calls the static z0zfk with this control, a value that z0ZzZzvzh.z0ldk derives from
            // the runtime type, and an argument array holding the control, before returning the
            // built string.
            z0zfk(this, z0ZzZzvzh.z0ldk(this.GetType()), new object[] { this, null });
            return str;
        }

        internal void z0tek()
        {
            // A non-empty controller list takes precedence. An empty or missing list falls back to
            // the single controller in z0ntk, if there is one.
            if ((this.z0ouk != null) && (this.z0ouk.Count > 0))
            {
                foreach (WriterCommandControler controler in this.z0ouk)
                {
                    controler.UpdateInvalidatedCommandState();
                }
            }
            else if (this.z0ntk != null)
            {
                this.z0ntk.UpdateInvalidatedCommandState();
            }
        }

        /// <summary>
        /// Draws nothing, not even the base page, when the page object or graphics is null. p0 must
        /// be a PrintPage, or the cast throws.
        /// </summary>
        protected override void DrawPage(object p0, DCGraphics p1, Rectangle p2, bool p3)
        {
            if ((p0 != null) && (p1 != null))
            {
                base.DrawPage(p0, p1, p2, p3);
                RenraNia.Printing.PrintPage page = (RenraNia.Printing.PrintPage) p0;
                z0ZzZzxvj pageInfo = (z0ZzZzxvj) this.z0jdk(page.PageIndex);
                if (pageInfo != null)
                {
                    WatermarkInfo info = pageInfo.z0ldk();
                    if (info != null)
                    {
                        // The object from z0wo is handed back to z0co after drawing, bracketing
                        // the unit switch to pixels and the z0jp call. The page bounds are shifted
                        // down by z0jsk, and the watermark is drawn only when they overlap the
                        // clip rectangle p2.
                        object obj2 = p1.z0wo();
                        p1.z0vo(GraphicsUnit.Pixel);
                        p1.z0jp();
                        Rectangle rectangle2 = page.z0lak;
                        rectangle2.Y += this.z0jsk();
                        if (rectangle2.IntersectsWith(p2))
                        {
                            info.Draw(rectangle2, p1, p2);
                        }
                        p1.z0co(obj2);
                    }
                }
            }
        }

        /// <summary>
        /// Reports 0 both when there is no progress object and when the user has cancelled, so
        /// callers cannot tell those apart from position 0.
        /// </summary>
        public int z0yek()
        {
            if ((this.z0iqk() == null) || this.z0iqk().UserCancel)
            {
                return 0;
            }
            return this.z0iqk().Position;
        }

        public bool z0uek()
        {
            return this.z0ysk().z0gdk().ShowTooltip;
        }

        internal string z0iek()
        {
            return this.z0vrk().XMLTextUnFormatted;
        }

        internal bool z0sdk(string p0, string p1)
        {
            return this.z0kdk(p0, p1);
        }

        /// <summary>
        /// Each missing link (no document, no z0bwk result, no current line) yields -1.
        /// </summary>
        public int z0oek()
        {
            XTextLine currentLine;
            if (this.z0ttk == null)
            {
                currentLine = null;
            }
            else if (this.z0ttk.z0bwk() == null)
            {
                currentLine = null;
            }
            else
            {
                currentLine = this.z0ttk.z0bwk().CurrentLine;
            }
            if (currentLine == null)
            {
                return -1;
            }
            return currentLine.IndexInPage;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Painting goes through z0zfk with a wrapper around the graphics and clip rectangle,
            // unless z0ZzZzrbj.z0zfk reports true for the runtime type.
            if (!z0ZzZzrbj.z0zfk(base.GetType()))
            {
                this.z0zfk(new z0ZzZzpvj(e.Graphics, e.ClipRectangle));
            }
        }

        [Browsable(false)]
        public bool z0pek()
        {
            // The control also counts as focused while the z0btk flag is set, even without real
            // keyboard focus.
            if (this.Focused)
            {
                return true;
            }
            return this.z0btk;
        }

        [ComVisible(true)]
        public void z0ldk(float p0)
        {
            // Clamps p0 into the content height before scrolling a 10 by 10 area at x = 0 to the
            // middle of the view. With a height of 800, p0 = 900 becomes 799 and -5 becomes 0;
            // exactly 800 is kept, because only values above the height are reduced.
            if (p0 <= 0f)
            {
                p0 = 0f;
            }
            if (p0 > this.z0vrk().z0vqk().Height)
            {
                p0 = this.z0vrk().z0vqk().Height - 1f;
            }
            this.z0zfk(0, (int) p0, 10, 10, RenraNia.WinForms.ScrollToViewStyle.Middle);
        }

        internal bool z0mek()
        {
            // Compares the shared XTextDocument counter with the copy this control saw last. On a
            // change it stores the new value, calls z0htk, repaints everything and returns false;
            // it returns true only when nothing changed.
            int num = XTextDocument.z0zsk();
            if (num != this.z0wyk)
            {
                this.z0wyk = num;
                XTextDocument.z0htk();
                this.Invalidate();
                return false;
            }
            return true;
        }

        [ComVisible(true)]
        public bool z0nek()
        {
            // Only when committing the user trace reports a change does the document get marked
            // modified, z0ldk(false, true) run and the host hear of a content change. The method
            // returns true in every case.
            if (this.z0vrk().CommitUserTrace())
            {
                this.z0vrk().Modified = true;
                this.z0ldk(false, true);
                this.z0mak().OnDocumentContentChanged(null);
                this.z0mak().OnDocumentContentChanged((EventArgs)null);
            }
            return true;
        }

        public void z0zfk(RenraNia.Printing.PrintResult p0)
        {
            this.z0hok = p0;
        }

        public override bool UpdateCurrentPageFromView()
        {
            if (this.z0ttk == null)
            {
                return false;
            }
            // Finds the page holding the current line and lets the base class select it. Without a
            // current line the base logic decides, and without a document the result is false.
            XTextLine currentLine = this.z0ttk.Content.CurrentLine;
            if (currentLine != null)
            {
                RenraNia.Printing.PrintPage page = currentLine.z0kdk_jiejie20250110151206();
                return base.z0ldk(page);
            }
            return base.UpdateCurrentPageFromView();
        }

        private void SetWaitingMessage(z0ZzZzncj p0, string p1)
        {
            // The z0fwk text takes precedence, then p1, then an empty string. The chosen text
            // fills the z0hsk template, and z0gdk is called afterwards.
            string str = this.z0fwk();
            if (string.IsNullOrEmpty(str))
            {
                if (string.IsNullOrEmpty(p1))
                {
                    p0.z0zfk(string.Format(z0ZzZzxdj.z0hsk(), string.Empty));
                }
                else
                {
                    p0.z0zfk(string.Format(z0ZzZzxdj.z0hsk(), p1));
                }
            }
            else
            {
                p0.z0zfk(string.Format(z0ZzZzxdj.z0hsk(), str));
            }
            p0.z0gdk();
        }

        /// <summary>
        /// Returns false for a null node, when z0ZzZzrbj.z0ldk() is true, or for a negative
        /// position. z0fdk(true) runs before the position check, so it also runs for a rejected
        /// position.
        /// </summary>
        public bool z0zfk(NavigateNode p0)
        {
            if (p0 == null)
            {
                return false;
            }
            if (z0ZzZzrbj.z0ldk())
            {
                return false;
            }
            this.z0vrk().z0bwk().z0fdk(true);
            if (p0.Position < 0)
            {
                return false;
            }
            // The move and the scroll to the top happen between base.z0ldk(false) and
            // base.z0ldk(true) while z0kyk is set. The finally block restores both even if moving
            // throws.
            base.z0ldk(false);
            this.z0kyk = true;
            try
            {
                this.z0vrk().z0bwk().MoveToPosition(p0.Position);
                this.z0zfk(RenraNia.WinForms.ScrollToViewStyle.Top);
            }
            finally
            {
                this.z0kyk = false;
                base.z0ldk(true);
            }
            return true;
        }

        public string z0xdk(string p0)
        {
            // A waiting indicator from z0zfk(false, null, 500) stays up while the document is
            // encoded. The finally block releases it, when one was created, even if saving throws.
            z0ZzZzncj j = this.z0zfk(false, null, 500);
            try
            {
                return this.z0vrk().SaveToBase64String(p0);
            }
            finally
            {
                if (j != null) z0ZzZzpvg.z0zfk(j);
            }
        }

        public int z0bek()
        {
            XTextDocument document = this.z0ttk;
            // Each missing link (no document, no z0bwk result, no current element) gives -1.
            XTextElement element = (document == null) ? null : ((document.z0bwk() == null) ? null : document.z0bwk().CurrentElement);
            return ((element == null) ? -1 : element.ColumnIndex);
        }


        public MoveFocusHotKeys z0cek()
        {
            return this.z0ysk().z0gdk().MoveFocusHotKey;
        }

        public bool z0xek()
        {
            return z0ZzZzncj.z0zfk(this);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            // z0qok is cleared before any early exit. The time of this key release goes into z0uok
            // only once z0rsk reports false.
            this.z0qok = false;
            if (this.z0rsk())
            {
                return;
            }
            this.z0uok = DateTime.Now;
            if (!this.IsHandleCreated)
            {
                return;
            }
            // Inside a host container, Backspace more than one second after the time in z0vuk runs
            // the command bound to that key and stops. At 1200 ms the command runs; at 400 ms
            // normal key-up handling continues.
            if ((e.KeyCode == Keys.Back) && (this.z0mak() != null) && this.z0mak().IsInsideHostContainer())
            {
                TimeSpan span = DateTime.Now - this.z0vuk;
                if (span.TotalMilliseconds > 1000.0)
                {
                    WriterCommand command = this.z0wek().CommandContainer.GetCommandByHotKey(this.z0mak(), this.z0ttk, e);
                    if (command != null)
                    {
                        this.z0zfk(command.Name, true, null);
                    }
                    return;
                }
            }
            this.z0adk(false);
            // An embedded field editor sees the key first. If it marks the event handled, or z0irk
            // reports true, nothing further runs.
            Control control = this.z0qwk().z0sdk();
            bool flag = (control != null) && (control is IInputFieldElementEditorControl2021);
            if (flag)
            {
                ((IInputFieldElementEditorControl2021) control).OnWriterControlKeyUp(e);
                if (e.Handled || this.z0irk())
                {
                    return;
                }
            }
            base.OnKeyUp(e);
            // The host's key handling and key event run when the base left the event unhandled,
            // and also whenever z0irk is true.
            if (!e.Handled || this.z0irk())
            {
                this.z0mak().BaseOnKeyUp(e);
                this.z0mak().RaiseKeyEvent(e);
            }
            if (e.Handled || this.z0irk())
            {
                return;
            }
            // The document receives the key event last, and only if no earlier stage handled it.
            if (this.z0ttk != null)
            {
                this.z0ttk.z0st(RenraNia.Writer.Dom.DocumentEventArgs.z0ldk(this.z0ttk, e));
            }
        }

        public void z0adk(string p0, string p1)
        {
            // Passes p1 and p0 as the third and fourth arguments of AddContextMenuItem. Without a
            // menu manager the call does nothing.
            if (this.z0sek() != null)
            {
                this.z0sek().AddContextMenuItem(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0izj), null, p1, p0, null, null);
            }
        }
    }
}
