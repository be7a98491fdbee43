/*
 * Undo entry for a named document property, with the name and its old and new values given to the
 * constructor. Undo and Redo act only when the name is z0ZzZzgff.z0hsk, and they apply the value
 * through EditorSetDefaultStyle.
 */
using RenraNia.Writer.Dom;
namespace zzz
{
    internal class z0ZzZzuwj : z0ZzZzmwj
    {
        private object newValue = null;
        private string propertyName = null;
        private object oldValue = null;
        private XTextDocument document = null;
        public z0ZzZzuwj(XTextDocument p0, string p1, object p2, object p3)
        {
            document = p0;
            propertyName = p1;
            oldValue = p2;
            newValue = p3;
        }
        public override void Redo(XUndoEventArgs args)
        {
            string text = propertyName;
            string text2 = text;
            // Any other property name returns without a change. The value is cast to
            // DocumentContentStyle, so a value of another type throws InvalidCastException.
            if (!(text2 == z0ZzZzgff.z0hsk))
            {
                return;
            }
            document.EditorSetDefaultStyle((DocumentContentStyle)newValue, false);
        }
        public override void Undo(XUndoEventArgs args)
        {
            string text = propertyName;
            string text2 = text;
            if (!(text2 == z0ZzZzgff.z0hsk))
            {
                return;
            }
            document.EditorSetDefaultStyle((DocumentContentStyle)oldValue, false);
        }
    }
}
