using System.ComponentModel;
using RenraNia.Common;
using RenraNia.Printing;

namespace RenraNia.Writer.Dom
{
    public partial class XTextTableCellElement
    {
        /// <summary>
        /// For a cell that shows its content on both pages it is split over
        /// (MirrorViewForCrossPage) and that runs past the page's body, runs the handler the
        /// page writer gives for such a cell and answers true; otherwise answers false and the
        /// writer writes the content itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal bool z0ldk(PrintPage page, VoidEventHandler handler)
        {
            if (!this.MirrorViewForCrossPage || page == null || handler == null)
            {
                return false;
            }
            float top = this.GetAbsTop();
            float bottom = top + this.Height;
            if (top >= page.GetY() && bottom <= page.z0xdk())
            {
                return false;
            }
            handler();
            return true;
        }
    }
}
