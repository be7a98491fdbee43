using System.Windows.Forms;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer.Controls
{
    // Members the element event handler (zzz.DocumentElementEventHandler) asks of the control
    // under the names it uses.
    public partial class WriterControl
    {
        /// <summary>
        /// Opens the value editor of an element (the view's z0zfk with the same arguments); false
        /// when no view is there or no editor opened.
        /// </summary>
        internal bool z0jdk(XTextElement element, bool disableConnectValueBinding, ValueEditorActiveMode activeMode, bool requireValueEditorVisible, bool requireAutoResizeValueEditor)
        {
            zzz.z0ZzZzarj view = this.GetInnerViewControl();
            return view != null && view.z0zfk(element, disableConnectValueBinding, activeMode, requireValueEditorVisible, requireAutoResizeValueEditor);
        }

        /// <summary>
        /// The page part of the view at a point in document units (for the drag rectangle of an
        /// object), or null.
        /// </summary>
        internal zzz.z0ZzZzocj z0kdk(float x, float y)
        {
            zzz.z0ZzZzarj view = this.GetInnerViewControl();
            return view == null ? null : view.z0zfk(x, y);
        }

        /// <summary>
        /// Cursor over the left edge of a row's first cell, where a click selects the row.
        /// </summary>
        internal static Cursor z0odk()
        {
            return Cursors.Arrow;
        }

        /// <summary>
        /// Cursor over the selection band at the left of a cell, where a click selects the cell.
        /// </summary>
        internal static Cursor z0lak()
        {
            return Cursors.Arrow;
        }

        /// <summary>
        /// Cursor over a column border, which a drag moves.
        /// </summary>
        internal static Cursor z0hak()
        {
            return Cursors.VSplit;
        }

        /// <summary>
        /// Cursor over a row border, which a drag moves.
        /// </summary>
        internal static Cursor z0ask()
        {
            return Cursors.HSplit;
        }
    }
}
