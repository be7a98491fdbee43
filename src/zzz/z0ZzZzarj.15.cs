using System;
using System.Drawing;
using System.Windows.Forms;
using RenraNia.Writer.Dom;

namespace zzz
{
    public sealed partial class z0ZzZzarj
    {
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
