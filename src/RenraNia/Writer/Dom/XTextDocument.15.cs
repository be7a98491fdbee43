using System.Drawing;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// The members the PDF exporter (z0ZzZzbfj) asks of the document under its own names.
    /// </summary>
    public partial class XTextDocument
    {
        /// <summary>
        /// Whether a line is drawn under a header that has content: the document's own
        /// ShowHeaderBottomLine, or the view option of that name when the document inherits it.
        /// </summary>
        internal bool z0nwk()
        {
            DCBooleanValue value = this.DocumentInfo.ShowHeaderBottomLine;
            if (value == DCBooleanValue.Inherit)
            {
                return this.ViewOptions.ShowHeaderBottomLine;
            }
            return value == DCBooleanValue.True;
        }

        /// <summary>
        /// Bitmap of the page at pageIndex drawn at zoomRate (see CreatePageBmp); the page is
        /// drawn through the print path whatever the render mode asked.
        /// </summary>
        internal Bitmap z0ddk(int pageIndex, bool showMarginLine, float zoomRate, DocumentRenderMode mode)
        {
            return this.CreatePageBmpZoom(pageIndex, showMarginLine, zoomRate);
        }
    }
}
