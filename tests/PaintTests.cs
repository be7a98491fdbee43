using System.Drawing;
using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.Writer.Dom;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// Page images (job D3): a document laid out in pages and drawn page by page through its
    /// print document onto a bitmap.
    /// </summary>
    public class PaintTests
    {
        private static int Px(float value, GraphicsUnit unit)
        {
            return (int)GraphicsUnitConvert.Convert(value, unit, GraphicsUnit.Pixel);
        }

        /// <summary>Dark pixels in the rectangle (clipped to the bitmap).</summary>
        private static int Ink(Bitmap bmp, int left, int top, int width, int height)
        {
            int count = 0;
            for (int y = System.Math.Max(0, top); y < System.Math.Min(bmp.Height, top + height); y++)
            {
                for (int x = System.Math.Max(0, left); x < System.Math.Min(bmp.Width, left + width); x++)
                {
                    Color c = bmp.GetPixel(x, y);
                    if (c.R < 128 && c.G < 128 && c.B < 128)
                    {
                        count++;
                    }
                }
            }
            return count;
        }

        [Fact]
        public void PageImageShowsTheTextWhereItsLineLies()
        {
            XTextDocument doc = new XTextDocument();
            doc.Body.Text = "Page image text";
            doc.RefreshPages();
            PrintPage page = doc.Pages[0];
            XTextLine line = doc.Body.PrivateLines[0];
            // The layout measured the characters: the line has a height and its elements widths.
            Assert.True(line.Height > 0);
            Assert.True(line[0].Width > 0);
            using (Bitmap bmp = doc.CreatePageBmp(0, false))
            {
                GraphicsUnit unit = page.GraphicsUnit;
                int left = Px(page.ViewLeftMargin, unit);
                int top = Px(page.BodyTop + line.Top, unit);
                int right = Px(page.Width - page.ViewRightMargin, unit);
                Assert.True(Ink(bmp, left - 2, top - 2, right - left + 4, 40) > 30);
                // Nothing but the text: no ink above the body nor far below its one line.
                Assert.Equal(0, Ink(bmp, 0, 0, bmp.Width, top - 2));
                Assert.Equal(0, Ink(bmp, 0, top + 60, bmp.Width, bmp.Height));
            }
        }

        [Fact]
        public void PageImageShowsATablesCellTextAndBorders()
        {
            XTextDocument doc = new XTextDocument();
            doc.DocumentGraphicsUnit = GraphicsUnit.Pixel;
            doc.Body.Text = "Table";
            XTextTableElement table = new XTextTableElement();
            table.OwnerDocument = doc;
            XTextTableRowElement row = table.CreateRowInstance();
            for (int c = 0; c < 2; c++)
            {
                XTextTableColumnElement column = table.CreateColumnInstance();
                column.Width = 200;
                table.Columns.Add(column);
                XTextTableCellElement cell = table.CreateCellInstance();
                cell.Parent = row;
                row.Cells.Add(cell);
                DocumentContentStyle style = new DocumentContentStyle();
                style.BorderLeft = style.BorderTop = style.BorderRight = style.BorderBottom = true;
                style.BorderWidth = 1;
                style.BorderLeftColor = style.BorderTopColor = style.BorderRightColor = style.BorderBottomColor = Color.Black;
                cell.Style = style;
                cell.SetInnerText(c == 0 ? "" : "Cell");
            }
            table.Rows.Add(row);
            doc.Body.AppendChildElement(table);
            doc.RefreshPages();
            PrintPage page = doc.Pages[0];
            using (Bitmap bmp = doc.CreatePageBmp(0, false))
            {
                int left = (int)page.ViewLeftMargin;
                int top = (int)(page.BodyTop + table.OwnerLine.Top);
                int height = (int)table.Height;
                Assert.True(height > 0);
                // The top border runs across both cells.
                Assert.True(Ink(bmp, left, top - 1, 400, 3) > 350);
                // The second cell shows its text, the first (empty) one none.
                Assert.True(Ink(bmp, left + 203, top + 2, 190, height - 4) > 20);
                Assert.Equal(0, Ink(bmp, left + 3, top + 3, 190, height - 6));
            }
        }
    }
}
