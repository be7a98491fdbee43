using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using RenraNia.Drawing;
using RenraNia.Writer.Dom;
using Xunit;

namespace RenraNia.Writer.Tests
{
    public partial class ShapeChartTests
    {
        [Fact]
        public void PieElementWithItsDefaultStyleDrawsItsSlicesAndWholeLabelsInThePageImage()
        {
            XTextDocument doc = new XTextDocument();
            XTextPieElement pie = new XTextPieElement();
            pie.Width = 1200;
            pie.Height = 900;
            string[] texts = { "Apples", "Bananas", "Cherries" };
            pie.AddDataItem(texts[0], 30);
            pie.AddDataItem(texts[1], 50);
            pie.AddDataItem(texts[2], 20);
            doc.Body.AppendChildElement(pie);
            doc.RefreshPages();
            Dictionary<int, int> counts = new Dictionary<int, int>();
            using (Bitmap bmp = doc.CreatePageBmp(0, false))
            {
                for (int y = 0; y < bmp.Height; y++)
                {
                    for (int x = 0; x < bmp.Width; x++)
                    {
                        int argb = bmp.GetPixel(x, y).ToArgb();
                        counts[argb] = counts.TryGetValue(argb, out int n) ? n + 1 : 1;
                    }
                }
            }
            // Three slices, each of its own colour, their areas as their values (50 : 30 : 20).
            int[] slices = counts.Where(c => c.Key != Color.White.ToArgb() && c.Key != SystemColors.Info.ToArgb())
                .Select(c => c.Value).OrderByDescending(n => n).Take(3).ToArray();
            Assert.True(slices[2] > 2000);
            Assert.InRange((double)slices[0] / slices[2], 2.2, 2.8);
            Assert.InRange((double)slices[1] / slices[2], 1.3, 1.7);
            // The labels' boxes (the label style's back colour, less the text's ink) are about as large
            // as their whole texts; labels cut to their first letter have boxes a tenth of that.
            float area = 0;
            using (Bitmap one = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(one))
            {
                foreach (string text in texts)
                {
                    SizeF size = g.MeasureString(text, new XFontValue().Value);
                    area += size.Width * size.Height;
                }
            }
            counts.TryGetValue(SystemColors.Info.ToArgb(), out int labels);
            Assert.True(labels > area / 2, labels + " of " + area);
        }
    }
}
