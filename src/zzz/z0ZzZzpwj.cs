/*
 * Switches a table column between two stored widths: Redo passes newWidth and Undo passes oldWidth
 * to column.z0zfk, both with false and widthOption.
 */
using RenraNia.Writer.Dom;
using zzz;

namespace zzz{ 
internal class z0ZzZzpwj : z0ZzZzmwj
{
    private float newWidth;
    private float oldWidth;
    private bool widthOption;
    private RenraNia.Writer.Dom.XTextTableColumnElement column;

    public override void Redo(XUndoEventArgs args)
    {
        this.column.z0zfk(this.newWidth, false, this.widthOption);
    }

    public override void Undo(XUndoEventArgs args)
    {
        this.column.z0zfk(this.oldWidth, false, this.widthOption);
    }

    
}
 
}
