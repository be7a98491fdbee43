using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using RenraNia.Writer.Dom;

namespace zzz
{
    public sealed partial class z0ZzZzarj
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
        private int z0nik;
        private int z0yik;
        private int z0wyk;
        private string z0oik;
        private string z0ryk;
        private int z0ptk;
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
        /// Sends a mouse event of the view to the document: the pointer becomes the position in
        /// the view (z0ldk), the document raises the event on its elements (z0st), and on a move
        /// the cursor and the tooltip the handlers chose are shown.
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
    }
}
