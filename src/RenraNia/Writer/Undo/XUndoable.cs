/*
 * Base undo step with no-op Undo and Redo and a null description, which subclasses override. It
 * holds the owning document in dd, which either SetDocument or SetOwnerDocument can set.
 * GetUndoList and GetDocumentUndoList both read that document's undo list, so one of those setters
 * must run first or the null dd throws. InGroup and SetInGroup share the m_InGroup flag.
 */
namespace RenraNia.Writer.Undo
{
    using RenraNia.Writer;
    using RenraNia.Writer.Dom;
    using RenraNia.Writer.Dom.Undo;
    using RenraNia.Writer.Undo;
    using zzz;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    public class XUndoable : IUndoable
    {
        /// <summary>
        /// Written by both SetInGroup and the InGroup setter; within this class only the getter
        /// reads it.
        /// </summary>
        private bool m_InGroup = false;
        protected XTextDocument dd = null;

        [SpecialName]
        public virtual string GetDescription()
        {
            return null;
        }

        public virtual void Redo(XUndoEventArgs args)
        {
        }

        internal void SetInGroup(bool value)
        {
            this.m_InGroup = value;
        }

        [SpecialName]
        public void SetDocument(RenraNia.Writer.Dom.XTextDocument document)
        {
            this.dd = document;
        }

        [SpecialName]
        public RenraNia.Writer.Dom.XTextDocument GetDocument()
        {
            return this.dd;
        }

        [SpecialName]
        public XTextDocumentUndoList GetUndoList()
        {
            return this.dd.GetUndoList();
        }

        internal void SetOwnerDocument(XTextDocument document)
        {
            this.dd = document;
        }

        internal XTextDocumentUndoList GetDocumentUndoList()
        {
            return this.dd.GetUndoList();
        }

        public virtual void Undo(XUndoEventArgs args)
        {
        }

        public bool InGroup
        {
            get
            {
                return this.m_InGroup;
            }
            set
            {
                this.m_InGroup = value;
            }
        }
    }
}
