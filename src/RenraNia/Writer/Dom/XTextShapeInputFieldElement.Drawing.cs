using System.Drawing;
using RenraNia.Drawing;
using RenraNia.ShapeEditor.Dom;

namespace RenraNia.Writer.Dom
{
    // The shape field's drawing: a field that holds shapes lies in its line as one element of the
    // size of its shape page and paints the image of its shapes (CreateContentImage, the image
    // the RTF and HTML writers put out for it); a field without shapes shows its text.
    public partial class XTextShapeInputFieldElement
    {
        /// <summary>
        /// Collects the field's content elements: the field itself when it holds shapes, its
        /// border and text elements otherwise.
        /// </summary>
        public override void z0at(z0vbk args)
        {
            if (this._ShapeDocument == null)
            {
                base.z0at(args);
                return;
            }
            args.z0ldk.Add(this);
        }

        /// <summary>
        /// A field with shapes takes the size of its shape page, in the document's unit.
        /// </summary>
        public override void InnerCalculateLayoutInfo(DocumentPaintEventArgs args)
        {
            base.InnerCalculateLayoutInfo(args);
            if (this._ShapeDocument == null || this.OwnerDocument == null)
            {
                return;
            }
            SizeF size = GraphicsUnitConvert.Convert(this._ShapeDocument.z0xk().Size, this._ShapeDocument.DocumentGraphicsUnit, this.OwnerDocument.z0lwk());
            this.Width = size.Width;
            this.Height = size.Height;
        }

        /// <summary>
        /// Paints the image of the field's shapes in its bounds.
        /// </summary>
        public override void z0rt(zzz.z0ZzZzbaj args)
        {
            XImageValue image = this.CreateContentImage();
            if (image == null)
            {
                base.z0rt(args);
                return;
            }
            using (image)
            {
                args.z0yqk.DrawImage(image, args.z0edk());
            }
        }

        /// <summary>
        /// The image of the field's shapes, one pixel a screen pixel, drawn as the shape edit
        /// control draws them without the selection; null when the field has no shapes.
        /// </summary>
        public override XImageValue CreateContentImage()
        {
            ShapeDocument document = this._ShapeDocument;
            if (document == null)
            {
                return null;
            }
            float rate = (float) GraphicsUnitConvert.GetRate(GraphicsUnit.Pixel, document.DocumentGraphicsUnit);
            SizeF size = document.z0xk().Size;
            Bitmap bitmap = new Bitmap(System.Math.Max(1, (int) (size.Width * rate)), System.Math.Max(1, (int) (size.Height * rate)));
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.ScaleTransform(rate, rate);
                using (DCGraphics dc = new DCGraphics(g))
                {
                    zzz.z0ZzZzfvg paint = new zzz.z0ZzZzfvg();
                    paint.z0zfk(document);
                    paint.z0zfk(dc);
                    paint.z0zfk(document.Options.ViewOptions);
                    paint.z0zfk(new zzz.z0ZzZzgvg());
                    paint.z0zfk(new RectangleF(PointF.Empty, size));
                    paint.z0zfk(1f);
                    paint.z0zfk(false);
                    document.z0ok(paint);
                }
            }
            return new XImageValue(bitmap);
        }
    }
}
