using System;

namespace RenraNia.Writer.Dom
{
    public partial class XTextDocument
    {
        private float _JumpPrintOffset = 0f;

        /// <summary>
        /// The offset the view keeps in offset jump-print mode: the document position where
        /// printing starts; 0 when there is none.
        /// </summary>
        internal float z0jrk()
        {
            return this._JumpPrintOffset;
        }

        /// <summary>
        /// Sets the offset the view keeps in offset jump-print mode (read by z0jrk()).
        /// </summary>
        internal void z0ddk(float offset)
        {
            this._JumpPrintOffset = offset;
        }

        /// <summary>
        /// The jump-print position of an element in the document: its top, or its bottom when
        /// useTopPosition is false.
        /// </summary>
        internal float z0sdk(XTextElement element, bool useTopPosition)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            return useTopPosition ? element.AbsTop : element.AbsTop + element.Height;
        }

        private RenraNia.Printing.BoundsSelectionPrintInfo _BoundsSelectionPrintInfo = null;

        /// <summary>
        /// The bounds-selection print information the view set (z0ddk); null when none.
        /// </summary>
        internal new RenraNia.Printing.BoundsSelectionPrintInfo z0vsk()
        {
            return this._BoundsSelectionPrintInfo;
        }

        /// <summary>
        /// Sets the bounds-selection print information (read by z0vsk()).
        /// </summary>
        internal void z0ddk(RenraNia.Printing.BoundsSelectionPrintInfo info)
        {
            this._BoundsSelectionPrintInfo = info;
        }
    }
}
