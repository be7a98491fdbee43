using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using RenraNia.Drawing;
using RenraNia.Writer.Dom;

namespace zzz
{
    public sealed partial class z0ZzZzarj : z0ZzZzvrj
    {
        /// <summary>
        /// What input the view is handling: nothing (z0zfk) or a key press (z0ldk). While a key
        /// is handled, the view keeps its own state changes from being taken as user edits.
        /// </summary>
        internal enum z0mxk
        {
            z0zfk,
            z0ldk
        }

        /// <summary>
        /// A call posted to the view's thread with no arguments.
        /// </summary>
        private delegate void z0bxk();

        /// <summary>
        /// A call that shows a form owned by a window, posted to the window's thread.
        /// </summary>
        private delegate void z0nxk(Form form, IWin32Window owner);

        // Shared by every editor view (set up in the static constructor).
        private static Timer z0cyk;
        private static List<WeakReference> z0muk;
        private static object[] z0xtk;
        private static int z0sik;
        private static EventHandler z0fok;
        private static EventHandler z0dyk;
        private static EventHandler z0cuk;
        private static int z0yyk;
        private static object z0iok;
        private static z0ZzZzznh z0wuk;
        private static string z0huk;
        private static IDataObject z0fik;
        private static int z0yuk;
        private static bool z0etk;

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern int SetFocus(IntPtr hWnd);

        // The document and the objects working on it.
        private XTextDocument z0ttk;
        private IDocumentControler z0cik;
        private RenraNia.Writer.DocumentOptions z0pik;
        private RenraNia.Writer.Commands.WriterCommandControler z0ntk;
        private List<RenraNia.Writer.Commands.WriterCommandControler> z0ouk;
        private RenraNia.Writer.Controls.WriterControl z0rik;
        private IDocumentCommentManager z0guk;
        private RenraNia.Writer.ElementEventTemlateMap z0gok;
        private RenraNia.Writer.ElementEventTemplateList z0uik;
        private RenraNia.Writer.UserTrackInfoList z0pok;
        private RenraNia.Writer.DocumentNavigator z0eok;
        private RenraNia.Printing.JumpPrintInfo z0gyk;
        private RenraNia.Printing.PrintResult z0hok;
        private DocumentComment z0zyk;
        private CurrentContentStyleInfo z0jok;
        private XTextElement z0yok;
        private z0ZzZzocj z0aik;
        private Dictionary<string, Dictionary<string, object>> z0aok;

        // Helpers of the view.
        private RenraNia.Writer.Controls.IContextMenuStripManager z0eik;
        private RenraNia.Writer.Controls.TextWindowsFormsEditorHost z0mtk;
        private z0ZzZzerj z0gik;
        private z0ZzZzjrj z0pyk;
        private z0ZzZzfdj z0juk;
        private z0ZzZziaj z0mok;
        private z0ZzZzfrj z0tyk;
        private z0ZzZzzph z0qyk;
        private z0ZzZznph z0dik;
        private z0ZzZzmrj z0ctk;
        private z0ZzZzprj z0vyk;
        private z0ZzZzamj z0xyk;
        private RenraNia.WinForms.Controls.DCTitleListDocument z0zuk;
        private ToolTip z0byk;
        private Timer z0wok;
        private IDisposable z0luk;
        private IDisposable z0nuk;
        private IDataObject z0lyk;
        private StringBuilder z0otk;
        private byte[] z0ook;
        private List<Rectangle> z0fuk;
        private object z0utk;
        private object z0wtk;
        private object z0lok;
        private object z0myk;
        private object z0buk;

        // State.
        private z0mxk z0auk;
        private RenraNia.Writer.Controls.DragOperationState z0bik;
        private RenraNia.Drawing.PageTitlePosition z0iik;
        private DateTime z0uok;
        private DateTime z0vuk;
        private long z0kuk;
        private long z0uuk;
        private int z0kok;
        private int z0qik;
        private int z0quk;
        private int z0vik = -1;
        private int z0jik;
        private int z0wik;
        private long z0nik;
        private int z0yik;
        private int z0wyk;
        private string z0oik;
        private string z0ryk;
        private long z0ptk;
        private string z0ayk;
        private string z0xok;
        private string z0iyk;
        private string z0bok;
        private bool z0cok;
        private bool z0dok;
        private bool z0eyk;
        private bool z0euk;
        private bool z0fyk;
        private bool z0hik;
        private bool z0hyk;
        private bool? z0itk;
        private bool z0iuk;
        private bool z0kik;
        private bool z0kyk;
        private bool z0mik;
        private bool z0nok;
        private bool z0nyk;
        private bool z0oyk;
        private bool z0puk;
        private bool z0qok;
        private bool z0rok;
        private bool z0rtk;
        private bool z0ruk;
        private bool z0sok;
        private bool z0suk;
        private bool z0syk;
        private bool z0tok;
        private bool z0tuk;
        private bool z0duk;
        private bool z0btk;
        private bool z0vok;
        private bool z0xik;
        private bool z0xuk;
        private bool z0zik;
        private bool z0ztk;
        private bool z0vtk_caldavel20250110151206;
        private bool z0vtk_jiejie20250110151206;

        /// <summary>
        /// How the comment area shows (the getter of the comment visibility that z0zfk sets).
        /// </summary>
        internal new RenraNia.Writer.Controls.FunctionControlVisibility z0gdk()
        {
            return this.z0ysk().z0gdk().CommentVisibility;
        }

        /// <summary>
        /// The document's controller.
        /// </summary>
        internal IDocumentControler z0uqk()
        {
            return this.z0ttk != null ? this.z0ttk.DocumentControler : null;
        }

        /// <summary>
        /// A view for the WriterControl that holds it.
        /// </summary>
        internal z0ZzZzarj(RenraNia.Writer.Controls.WriterControl p0)
        {
            z0rik = p0;
        }

        internal RenraNia.Writer.Controls.WriterControl z0mak()
        {
            return z0rik;
        }

        internal z0ZzZziaj z0gek()
        {
            if (z0mok == null)
            {
                z0mok = new z0ZzZziaj(this);
            }
            return z0mok;
        }

        public object z0eek()
        {
            return this.z0wtk;
        }

        /// <summary>
        /// 获得或设置编辑操作参数
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public RenraNia.Writer.DocumentOptions z0ysk()
        {
            // While this flag is set the field is returned as it is, possibly null, and nothing is
            // created.
            if (this.z0vtk_jiejie20250110151206)
            {
                return this.z0pik;
            }
            if ((this.z0pik == null))
            {
                this.z0pik = new RenraNia.Writer.DocumentOptions();
                this.z0pik.SetDocumentHost(this);
                return this.z0pik;
            }
            return this.z0pik;
        }

        public void z0idk(string p0)
        {
            // A null or empty value clears z0vyk.
            if (p0 == null || p0.Length == 0)
            {
                z0vyk = null;
                return;
            }
            z0vyk = new z0ZzZzprj();
            z0vyk.z0ldk(p0);
        }

        public XTextDocument z0vrk()
        {
            if (base.IsDisposed)
            {
                return null;
            }
            if (this.z0vtk_jiejie20250110151206)
            {
                return this.z0ttk;
            }
            if (this.z0ttk == null)
            {
                this.z0ttk = XTextDocument.z0crk();
                this.z0ttk.z0wdk();
                try
                {
                    this.z0ttk.z0ddk(this.z0ysk());
                    this.z0ttk.z0ddk(this.z0mak());
                    this.z0ttk.DocumentControler = this.z0uqk();
                    if (this.z0vok)
                    {
                        this.z0idk(false);
                    }
                }
                finally
                {
                    this.z0ttk.z0nrk();
                }
            }
            else if (!this.z0ttk.z0qwk().z0zfk() && !this.z0ttk.z0qwk().PrintPreviewing)
            {
                this.z0ttk.z0ddk(this.z0ysk());
                this.z0ttk.z0ddk(this.z0rik);
                this.z0ttk.DocumentControler = this.z0cik;
            }
            // Document and ServerObject are reassigned on every call, not only on creation.
            if (this.z0cik != null)
            {
                this.z0cik.Document = this.z0ttk;
            }
            this.z0ttk.ServerObject = this.z0eek();
            return this.z0ttk;
        }

        /// <summary>
        /// Gives the document the control's font and fore colour as its default (when
        /// AutoSetDocumentDefaultFont is on); refreshView repaints or lays out as the change needs.
        /// </summary>
        private RenraNia.Writer.ContentEffects z0idk(bool refreshView)
        {
            return this.z0zfk(this.z0kqk(), this.ForeColor, refreshView);
        }

        [Browsable(false)]
        [ EditorBrowsable( EditorBrowsableState.Advanced )]
        public RenraNia.Writer.ContentEffects z0zfk( RenraNia.Drawing.XFontValue font , System.Drawing.Color color , bool refreshView )
        {
            if( ! z0ZzZzzaj.z0zfk( 21 ) )
            {
                return RenraNia.Writer.ContentEffects.None;
            }
            if( this.z0ttk == null )
            {
                return RenraNia.Writer.ContentEffects.None;
            }
            RenraNia.Writer.ContentEffects result = this.z0ttk.SetDefaultFont( font , color , ! this.z0vek() );
            // Without a refresh request or a window handle the font is still applied, but None is
            // returned and nothing is redrawn.
            if( ! ( refreshView && this.IsHandleCreated ) )
            {
                return RenraNia.Writer.ContentEffects.None;
            }
            // Display changes need only a repaint. Layout changes go through z0ndk().
            if( result == RenraNia.Writer.ContentEffects.Display )
            {
                this.Invalidate();
            }
            else if( result == RenraNia.Writer.ContentEffects.Layout )
            {
                this.z0ndk();
            }
            return result;
        }

        private XFontValue z0kqk()
        {
            return new XFontValue(this.Font, true);
        }

        internal bool z0vek()
        {
            return this.z0nok;
        }

        public void z0ndk()
        {
            this.z0hqk();
            this.z0ldk( true ,true);
        }

        internal void z0hqk()
        {
            bool isDisposed = this.IsDisposed;
            if (isDisposed)
            {
                throw new ObjectDisposedException(z0ZzZzsjf.z0qdk);
            }
        }

        public void z0ldk(bool p0, bool p1)
        {
            // Cached values are reset even when no handle exists yet.
            z0yok = null;
            z0jok = null;
            if (!IsHandleCreated)
            {
                return;
            }
            z0yrk();
            this.ClearSnapshot();
            ((z0ZzZzvph)this).z0gdk();
            XTextDocument document = z0vrk();
            z0hqk();
            if (z0mok != null)
            {
                z0mok.z0hdk();
            }
            if (z0mtk != null)
            {
                z0mtk.CancelValueEditing();
            }
            if (z0gik != null)
            {
                z0gik.z0kdk();
            }
            ((z0ZzZzvph)this).z0hdk(false);
            z0xyk = null;
            document.z0udk(false);
            document.z0xsk();
            if (base.z0sdk())
            {
                document.z0qwk().z0zfk(DocumentFocusMode.TextBoxFocused);
            }
            else
            {
                document.z0qwk().z0zfk(DocumentFocusMode.None);
            }
            document.z0ddk(p0, p1, this);
        }

        private void z0yrk()
        {
            if (RenraNia.Writer.Dom.XTextDocument.cs)
            {
                XTextDocument.z0qdk(true);
            }
            else
            {
                XTextDocument.z0qdk(false);
            }
        }
    }
}
