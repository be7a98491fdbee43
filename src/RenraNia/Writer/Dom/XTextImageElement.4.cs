using System.Drawing;

namespace RenraNia.Writer.Dom
{
    public partial class XTextImageElement
    {
        /// <summary>
        /// Draws the image stretched over the element's client bounds; nothing without an image.
        /// </summary>
        public override void DrawContent(DocumentPaintEventArgs args)
        {
            RenraNia.Drawing.XImageValue image = this.Image;
            if (image == null || image.Value == null)
            {
                return;
            }
            RectangleF bounds = args.ClientViewBounds;
            if (bounds.Width <= 0 || bounds.Height <= 0)
            {
                return;
            }
            args.Graphics.DrawImage(image.Value, bounds.Left, bounds.Top, bounds.Width, bounds.Height);
        }
    }
}
