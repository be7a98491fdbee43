/*
 * An undo step that changes no content and only forces a redraw. It keeps a list of elements and
 * calls InvalidateView on each of them in both Undo and Redo.
 */
namespace RenraNia.Writer.Undo
{
    using RenraNia.Writer;
    using RenraNia.Writer.Dom;
    using RenraNia.Writer.Dom.Undo;
    using zzz;
    internal class XUndoInvalidateView : XUndoable
    {
        private RenraNia.Writer.Dom.XTextElementList m_Elements = null;

        public XUndoInvalidateView(RenraNia.Writer.Dom.XTextElement element)
        {
            // A null element leaves m_Elements null, and both Undo and Redo then do nothing.
            if (element != null)
            {
                this.m_Elements = new RenraNia.Writer.Dom.XTextElementList(element);
            }
        }

        public XUndoInvalidateView(RenraNia.Writer.Dom.XTextElementList elements)
        {
            this.m_Elements = elements;
        }

        public override void Redo(XUndoEventArgs args)
        {
            // An empty or null list is skipped; otherwise every element in it is invalidated in
            // list order.
            if ((this.m_Elements != null) && (this.m_Elements.Count > 0))
            {
                using (RenraNia.Common.DCList<RenraNia.Writer.Dom.XTextElement>.Enumerator enumerator = this.m_Elements.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        RenraNia.Writer.Dom.XTextElement current = enumerator.Current;
                        current.InvalidateView();
                    }
                }
            }
        }

        public override void Undo(XUndoEventArgs args)
        {
            // Identical to Redo, since invalidating a view has no direction.
            if ((this.m_Elements != null) && (this.m_Elements.Count > 0))
            {
                using (RenraNia.Common.DCList<RenraNia.Writer.Dom.XTextElement>.Enumerator enumerator = this.m_Elements.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        RenraNia.Writer.Dom.XTextElement current = enumerator.Current;
                        current.InvalidateView();
                    }
                }
            }
        }
    }
}
