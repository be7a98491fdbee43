using System;
using System.Drawing;
using RenraNia.Drawing;

namespace RenraNia.Writer.Dom
{
    public partial class XTextHorizontalLineElement
    {
        /// <summary>
        /// 生成对象的图像: the line across the middle of the element's box, in its text colour and
        /// line style, as a bitmap of the element's size in pixels (the RTF writer writes a
        /// horizontal line as this picture).
        /// </summary>
        public override XImageValue CreateContentImage()
        {
            SizeF size = GraphicsUnitConvert.Convert(new SizeF(this.Width, this.Height), GraphicsUnit.Document, GraphicsUnit.Pixel);
            int width = Math.Max(1, (int)size.Width);
            int height = Math.Max(1, (int)size.Height);
            Bitmap bmp = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.Transparent);
                RuntimeDocumentContentStyle style = this.RuntimeStyle;
                Color color = style == null || style.Color.A == 0 ? Color.Black : style.Color;
                using (Pen pen = new Pen(color, 1))
                {
                    pen.DashStyle = this.LineStyle;
                    g.DrawLine(pen, 0, height / 2, width, height / 2);
                }
            }
            return new XImageValue(bmp);
        }
    }
}
