/*
 * Undo entry for the editor's default font and color. Undo passes the stored old font and color to
 * WriterControl.EditorSetDefaultFont, and Redo passes the new ones; both pass true as the third
 * argument.
 */
using RenraNia.Drawing;
using RenraNia.Writer.Controls;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
namespace zzz
{
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class z0ZzZztwj : z0ZzZzmwj
    {
        private XFontValue newFont = null;
        private Color oldColor;
        private Color newColor;
        private XFontValue oldFont = null;
        private WriterControl control = null;
        public override void Redo(XUndoEventArgs args)
        {
            control.EditorSetDefaultFont(newFont, newColor, true);
        }
        public override void Undo(XUndoEventArgs args)
        {
            control.EditorSetDefaultFont(oldFont, oldColor, true);
        }
    }
}
