using System;
using System.Drawing;
using RenraNia.TemperatureChart;
using Xunit;

namespace RenraNia.Writer.Tests
{
    public partial class TemperatureChartTests
    {
        /// <summary>Dark pixels from x1 to x2 in the rows of the header label.</summary>
        private static int LabelInk(Bitmap bmp, HeaderLabelInfo label, float x1, float x2)
        {
            int n = 0;
            for (int y = (int)label.Top; y < (int)Math.Ceiling(label.Top + label.Height); y++)
            {
                for (int x = (int)Math.Ceiling(x1); x < (int)x2; x++)
                {
                    Color c = bmp.GetPixel(x, y);
                    if (c.R < 128 && c.G < 128 && c.B < 128)
                    {
                        n++;
                    }
                }
            }
            return n;
        }

        [Fact]
        public void HeaderLabelsDrawTheirValueAfterTheTitleAndOneWithoutAValueDrawsItsTitle()
        {
            TemperatureDocument doc = new TemperatureDocument();
            HeaderLabelInfo name = new HeaderLabelInfo();
            name.Title = "Name";
            doc.HeaderLabels.Add(name);
            HeaderLabelInfo bed = new HeaderLabelInfo();
            bed.Title = "Bed";
            doc.HeaderLabels.Add(bed);
            // A new chart whose labels hold no value yet draws their titles.
            float titleWidth;
            using (Bitmap page = doc.CreatePageBmp(0))
            {
                titleWidth = name.Width;
                Assert.True(LabelInk(page, name, name.Left, name.Left + titleWidth) > 20);
            }
            Assert.True(doc.SetHeaderLableValue("Name", "WWWW"));
            using (Bitmap page = doc.CreatePageBmp(0))
            {
                // The value stands after the title and separator; the label without a value shows its title.
                Assert.True(name.Width > titleWidth + 20);
                Assert.True(LabelInk(page, name, name.Left + titleWidth, name.Left + name.Width) > 40);
                Assert.True(LabelInk(page, bed, bed.Left, bed.Left + bed.Width) > 20);
            }
        }

        [Fact]
        public void AHeaderLabelTallerThanItsTextDrawsItsTitleOnce()
        {
            TemperatureDocument doc = new TemperatureDocument();
            HeaderLabelInfo name = new HeaderLabelInfo();
            name.Title = "Name";
            doc.HeaderLabels.Add(name);
            doc.SetHeaderLableValue("Name", "WWWW");
            doc.Config.HeaderLabelMaxHeight = 60;
            using (Bitmap page = doc.CreatePageBmp(0))
            {
                // The title's first letter has ink in the rows of one line of text only.
                int rows = 0;
                for (int y = (int)name.Top; y < (int)(name.Top + name.Height); y++)
                {
                    for (int x = (int)name.Left; x < (int)name.Left + 10; x++)
                    {
                        if (page.GetPixel(x, y).R < 128)
                        {
                            rows++;
                            break;
                        }
                    }
                }
                Assert.InRange(rows, 5, 14);
            }
        }
    }
}
