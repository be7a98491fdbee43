/*
 * Walks a list of elements, letting the overridable VisitElement act as a filter, then, when a
 * visible range is set, dropping elements whose client bounds overlap it by less than 2 units of
 * height. Accepted elements go to VisitElementWithoutVisibleRange, which is empty and virtual
 * here. Documents, Document, DocumentBody and GetFirstDocument all read or replace one shared
 * document list field, returning null while it is unset.
 */
namespace zzz
{
    /// <summary>
    /// Base class of visitor to for elements.
    /// </summary>
    [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible( false)]
    public class XTextElementVisitor
    {

        /// <summary>
        /// Backing field for CancelVisit; being protected, derived code can set it without going
        /// through the virtual property.
        /// </summary>
        protected bool _CancelVisit = false;
        /// <summary>
        /// Cancel visit action
        /// </summary>
        public virtual bool CancelVisit
        {
            get { return _CancelVisit; }
            set { _CancelVisit = value; }
        }

        /// <summary>
        /// visit element node
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        public virtual bool VisitElement( RenraNia.Writer.Dom.XTextElement element)
        {
            // Returning false makes VisitElements skip the element entirely, before any range
            // check; the default true lets every element through.
            return true;
        }


        /// <summary>
        /// An empty rectangle means no culling, so VisitElements passes every accepted element on.
        /// </summary>
        private System.Drawing.RectangleF
            _VisibleRange = System.Drawing.RectangleF.Empty;

        private RenraNia.Writer.Dom.XTextDocumentList
            _Documents = null;
        /// <summary>
        ///  Document objects
        /// </summary>
        public RenraNia.Writer.Dom.XTextDocumentList Documents
        {
            get { return _Documents; }
            set { _Documents = value; }
        }

        /// <summary>
        ///  The first document object in document objects
        /// </summary>
        internal RenraNia.Writer.Dom.XTextDocument GetFirstDocument()
        {
            // Returns null instead of throwing when no list has been assigned.
            if (_Documents == null)
            {
                return null;
            }
            else
            {
                return _Documents.FirstDocument;
            }
        }

        /// <summary>
        /// Visible range
        /// </summary>
        public System.Drawing.RectangleF VisibleRange
        {
            get { return _VisibleRange; }
            set { _VisibleRange = value; }
        }


        /// <summary>
        ///   The only document object to process
        /// </summary>
        public RenraNia.Writer.Dom.XTextDocument Document
        {
            get
            {
                if( _Documents ==null )
                {
                    return null;
                }
                return _Documents.FirstDocument;
            }
            set
            {
                // Replaces the whole list with a new one holding the given document, so documents
                // previously assigned through Documents are dropped.
                _Documents = new RenraNia.Writer.Dom.XTextDocumentList( value );
            }
        }

        private System.Drawing.PointF
            _ClientLocation = System.Drawing.PointF.Empty;
        /// <summary>
        /// Mouse location in document client rectangly
        /// </summary>
        public System.Drawing.PointF ClientLocation
        {
            get { return _ClientLocation; }
            set { _ClientLocation = value; }
        }

        /// <summary>
        ///  Visit all elements in list
        /// </summary>
        /// <param name="list"></param>
        public void VisitElements( RenraNia.Writer.Dom.XTextElementList list )
        {
            System.Drawing.RectangleF curRectangle = System.Drawing.RectangleF.Empty;
            RenraNia.Writer.Dom.XTextElement element = null;
            using( RenraNia.Common.DCList<RenraNia.Writer.Dom.XTextElement>.Enumerator enumerator = list.GetEnumerator() )
            {
                while ( enumerator.MoveNext())
                {
                    element = enumerator.Current;
                    // Rejected elements are neither range-checked nor passed to
                    // VisitElementWithoutVisibleRange.
                    if( this.VisitElement( element) == false )
                    {
                        continue;
                    }
                    System.Drawing.RectangleF intersect = this.VisibleRange;
                    // RectangleF.IsEmpty is true when width or height is zero or negative, which
                    // turns culling off.
                    if (intersect.IsEmpty)
                    {
                        VisitElementWithoutVisibleRange(element);
                    }
                    else
                    {
                        // Example: visible range (0,0,100,50) and bounds (0,49,10,20) intersect
                        // with height 1, so the element is skipped; bounds (0,40,10,20) give
                        // height 10 and are visited. With no overlap at all, Intersect returns an
                        // empty rectangle of height 0, which is also skipped. Width is not tested.
                        curRectangle = System.Drawing.RectangleF.Intersect(this.VisibleRange, element.ClientBounds);
                        if (curRectangle.Height < 2)
                        {
                            continue;
                        }
                        VisitElementWithoutVisibleRange( element);
                    }
                }
            }
        }

        /// <summary>
        /// Visit element without visible range check
        /// </summary>
        /// <param name="element"></param>
        public virtual void VisitElementWithoutVisibleRange( RenraNia.Writer.Dom.XTextElement element )
        {
        }

        /// <summary>
        ///  Set visible range directly
        /// </summary>
        /// <param name="r"></param>
        internal void SetVisibleRangeInternal( System.Drawing.RectangleF r )
        {
            // Has the same effect as the VisibleRange setter, which is not virtual.
            this._VisibleRange = r;
        }

        /// <summary>
        /// The first document object to process
        /// </summary>
        public RenraNia.Writer.Dom.XTextDocument DocumentBody
        {
            // Read-only; returns the same first document as the Document getter, or null while no
            // list is set.
            get
            {
                if (_Documents == null)
                {
                    return null;
                }
                return _Documents.FirstDocument;
            }
        }
    }
}
