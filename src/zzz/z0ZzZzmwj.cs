using RenraNia.Writer.Dom;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Undo;

namespace zzz
{
    /// <summary>
    /// Base of the undo steps that change the document: each knows its document and, through
    /// it, the document's undo list.
    /// </summary>
    internal abstract class z0ZzZzmwj : XUndoable
    {
        /// <summary>Sets the document of the step.</summary>
        internal void z0zfk(XTextDocument document)
        {
            this.SetOwnerDocument(document);
        }

        /// <summary>The undo list of the step's document.</summary>
        internal XTextDocumentUndoList z0zfk()
        {
            return this.GetDocumentUndoList();
        }

        /// <summary>The step's document.</summary>
        internal XTextDocument z0ldk()
        {
            return this.GetDocument();
        }

        /// <summary>A text describing the step; null by default.</summary>
        public virtual string z0ar()
        {
            return this.GetDescription();
        }
    }

    /// <summary>
    /// Base of the undo steps that restore document-wide state.
    /// </summary>
    internal abstract class z0ZzZzjsj : z0ZzZzmwj
    {
    }

    /// <summary>
    /// Kinds of element property changes recorded for undo by number: 2 is the element size.
    /// </summary>
    internal enum z0ZzZzawj
    {
    }
}
