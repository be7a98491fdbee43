/*
 * Combines several undoable steps into one. Redo replays them in insertion order and Undo reverts
 * them in reverse, so later steps are undone before the earlier ones. Each step is marked InGroup
 * when added and again before every replay.
 */
using System.Collections.Generic;
using RenraNia.Writer.Undo;

namespace zzz
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class XUndoGroup : IUndoable
    {
        protected List<IUndoable> undoList = new List<IUndoable>();

        public virtual void Redo(XUndoEventArgs args)
        {
            foreach (IUndoable undo in undoList)
            {
                undo.InGroup = true;
                undo.Redo(args);
            }
        }

        public virtual void Add(IUndoable p0)
        {
            // A null step throws NullReferenceException here; duplicates are not checked.
            p0.InGroup = true;
            undoList.Add(p0);
        }

        private bool inGroup = false;

        public bool InGroup
        {
            set
            {
                this.inGroup = value;
            }
            get
            {
                return this.inGroup;
            }

        }

        public virtual void Undo(XUndoEventArgs args)
        {
            // For steps A, B, C this runs C, then B, then A.
            for (int i = undoList.Count - 1; i >= 0; i--)
            {
                IUndoable undo = undoList[i];
                undo.InGroup = true;
                undo.Undo(args);
            }
        }

    }

}
