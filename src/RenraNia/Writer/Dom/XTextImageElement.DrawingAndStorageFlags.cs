using System.Drawing;
using System.ComponentModel;

namespace RenraNia.Writer.Dom
{
    public partial class XTextImageElement
    {
        /// <summary>
        /// Width divided by height that a resize keeps: the image's own when KeepWidthHeightRate
        /// is set.
        /// </summary>
        internal override double z0bu()
        {
            return this.KeepWidthHeightRate && this.Height > 0 ? (double) this.Width / this.Height : 0;
        }

        /// <summary>
        /// Whether the HTML writer writes the image's native source instead of its data; nothing in
        /// the library sets it, so images are written from their data.
        /// </summary>
        internal new bool z0rdk()
        {
            return false;
        }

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

        private bool _z0zqj = true;
        /// <summary>
        /// True/false value the storage formats keep under the attribute key z0zqj (true when not set;
        /// the writers write it only when false)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool z0ydk()
        {
            return this._z0zqj;
        }

        /// <summary>
        /// Set the true/false value kept under the attribute key z0zqj
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0jdk(bool value)
        {
            this._z0zqj = value;
        }
    }
}
