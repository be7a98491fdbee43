/*
 * Records a table change for undo as two z0ZzZzuqj snapshots, an old one and a new one. Undo gets
 * the table from the old snapshot through z0zfk() and passes that snapshot to the table's z0gdk.
 * Redo does the same with the new snapshot. Both snapshots must be set before Undo or Redo runs,
 * through the setters or the z0kdk/z0jdk overloads. z0kdk() compares the two snapshots and passes
 * null to z0zfk on every pair of matching cells whose element arrays are identical.
 */
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using System.Runtime.CompilerServices;
namespace zzz
{
    internal class z0ZzZzrwj : z0ZzZzmwj
    {
        private z0ZzZzuqj newState = null;
        private z0ZzZzuqj oldState = null;
        internal z0ZzZzuqj z0zfk()
        {
            return oldState;
        }
        internal void z0zfk(z0ZzZzuqj p0)
        {
            oldState = p0;
        }
        internal z0ZzZzuqj z0ldk()
        {
            return newState;
        }
        internal void z0ldk(z0ZzZzuqj p0)
        {
            newState = p0;
        }
        /// <summary>
        /// The target table comes from newState itself, so Redo acts on whichever table the new
        /// snapshot names.
        /// </summary>
        public override void Redo(XUndoEventArgs args)
        {
            newState.z0zfk().z0gdk(z0ldk());
        }
        public override void Undo(XUndoEventArgs args)
        {
            XTextTableElement table = z0zfk().z0zfk();
            table.z0gdk(z0zfk());
        }
        internal void z0kdk()
        {
            if (oldState != null && newState != null)
            {
                // Each old cell is matched to a new cell with an equal z0hdk() value. Only the
                // first new row that holds a match is examined, because of the break at the end of
                // the row loop. Old cells with no match are left alone.
                foreach (z0ZzZziqj oldRow in oldState.z0hdk())
                {
                    foreach (z0ZzZzpqj oldCell in oldRow.z0jdk())
                    {
                        foreach (z0ZzZziqj newRow in newState.z0hdk())
                        {
                            bool found = false;
                            z0ZzZzpqj newCell = default(z0ZzZzpqj);
                            foreach (z0ZzZzpqj cell in newRow.z0jdk())
                            {
                                if (oldCell.z0hdk() == cell.z0hdk())
                                {
                                    newCell = cell;
                                    found = true;
                                    break;
                                }
                            }
                            if (!found)
                            {
                                continue;
                            }
                            XTextElement[] oldElements = oldCell.z0ldk();
                            XTextElement[] newElements = newCell.z0ldk();
                            // Two null arrays count as different, but two empty arrays count as
                            // equal. Elements are compared with != at the same index, so order
                            // matters: old {a,b} against new {b,a} stays different.
                            bool same = oldElements != null
                                && newElements != null
                                && oldElements.Length == newElements.Length;
                            if (same)
                            {
                                for (int index = 0; index < oldElements.Length; index++)
                                {
                                    if (oldElements[index] != newElements[index])
                                    {
                                        same = false;
                                        break;
                                    }
                                }
                                if (same)
                                {
                                    oldCell.z0zfk(null);
                                    newCell.z0zfk(null);
                                }
                            }
                            break;
                        }
                    }
                }
            }
        }
        internal void z0kdk(z0ZzZzuqj p0)
        {
            oldState = p0;
        }
        internal void z0jdk(z0ZzZzuqj p0)
        {
            newState = p0;
        }
    }
}
