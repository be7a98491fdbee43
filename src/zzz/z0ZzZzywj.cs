/*
 * Undo entry for a table's header rows. Undo passes the old row-to-flag dictionary to the table's
 * EditorSetHeaderRow and Redo passes the new one, both with false. The constructor creates both
 * dictionaries empty, so callers fill them through the getters. The table must be set through
 * z0zfk(XTextTableElement) before Undo or Redo runs.
 */
using RenraNia.Writer.Dom;
using System.Collections.Generic;
namespace zzz
{
    internal class z0ZzZzywj : z0ZzZzmwj
    {
        private readonly Dictionary<XTextTableRowElement, bool> newHeaderRows = null;
        private XTextTableElement table = null;
        private readonly Dictionary<XTextTableRowElement, bool> oldHeaderRows = null;
        public override void Undo(XUndoEventArgs args)
        {
            z0kdk().EditorSetHeaderRow(z0zfk(), false);
        }
        public override void Redo(XUndoEventArgs args)
        {
            z0kdk().EditorSetHeaderRow(z0ldk(), false);
        }
        public Dictionary<XTextTableRowElement, bool> z0zfk()
        {
            return this.oldHeaderRows;
        }
        public Dictionary<XTextTableRowElement, bool> z0ldk()
        {
            return this.newHeaderRows;
        }
        public XTextTableElement z0kdk()
        {
            return this.table;
        }
        public void z0zfk(XTextTableElement p0)
        {
            this.table = p0;
        }
        public z0ZzZzywj()
        {
            table = null;
            // The fields are readonly, so these two instances are the only ones Undo and Redo
            // apply.
            oldHeaderRows = new Dictionary<XTextTableRowElement, bool>();
            newHeaderRows = new Dictionary<XTextTableRowElement, bool>();
        }
    }
}
