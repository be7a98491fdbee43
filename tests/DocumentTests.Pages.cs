using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.Writer.Dom;
using Xunit;
using zzz;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// Page layout, page images and printing (job D3): a document laid out in pages and drawn page
    /// by page through its print document onto a bitmap; page settings and page labels; printing
    /// through XPrintDocument and its preview (F1). System.Drawing's Print on Mono needs an
    /// installed printer (tests/printer.sh adds a CUPS queue); the sheets go to bitmaps here. The
    /// preview test needs a display (Xvfb). Without a printer the preview shows the program's modal
    /// "no printer" message instead (z0ZzZzyzj), so each printing test checks for one first.
    /// </summary>
    public partial class DocumentTests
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

            [Fact]
        public void PageSettingsTextLoadsBackAndHidesHeaderFooterOnListedPages()
        {
            XPageSettings settings = new XPageSettings();
            settings.Landscape = true;
            settings.LeftMargin = 55;
            settings.PaperKind = System.Drawing.Printing.PaperKind.A5;
            settings.PageIndexsForHideHeaderFooter = "0,2-3";
            settings.DocumentGridLine = new DCGridLineInfo { Enable = true, GridNumInOnePage = 10 };

            StringWriter text = new StringWriter();
            new System.Xml.Serialization.XmlSerializer(typeof(XPageSettings)).Serialize(text, settings);
            XPageSettings read = new XPageSettings();
            read.LoadXml(text.ToString());

            Assert.True(read.Landscape);
            Assert.Equal(55, read.LeftMargin);
            Assert.Equal(System.Drawing.Printing.PaperKind.A5, read.PaperKind);
            Assert.False(read.ShowHeaderFooter(0));
            Assert.True(read.ShowHeaderFooter(1));
            Assert.False(read.ShowHeaderFooter(3));
            // Ten grid lines share the body of the landscape page: paper width less top and
            // bottom margins, in document units (1/300 inch).
            read.DocumentGridLine.RefreshRuntimeSettings(read, System.Drawing.GraphicsUnit.Document, null);
            Assert.Equal((827 - 100 - 100) * 3f / 10f, read.DocumentGridLine.Step, 3);
        }

        private class PagedDocument : z0ZzZzzxj
        {
            public readonly PrintPageCollection Pages = new PrintPageCollection();
            public readonly List<RectangleF> BodyClips = new List<RectangleF>();
            public int Overlays;

            public PagedDocument(int count)
            {
                XPageSettings settings = new XPageSettings();
                for (int index = 0; index < count; index++)
                {
                    PrintPage page = new PrintPage(this, settings, GraphicsUnit.Document, index * 2000f, 2000f);
                    page.PageIndex = index;
                    this.Pages.Add(page);
                }
            }

            public PrintPageCollection z0ldk() { return this.Pages; }

            public void z0zfk(z0ZzZzcxj args) { this.BodyClips.Add(args.z0ldk().GetGraphics().ClipBounds); }

            public void z0ldk(z0ZzZzcxj args) { this.Overlays++; }

            public JumpPrintInfo z0zfk(float position)
            {
                int index = this.Pages.GetIndexAt(position, -1);
                if (index < 0)
                {
                    return null;
                }
                JumpPrintInfo info = new JumpPrintInfo();
                info.Page = this.Pages[index];
                info.z0ldk(index);
                info.z0zfk(position - this.Pages[index].Top);
                return info;
            }
        }

        private class BitmapPrintController : PrintController
        {
            public readonly List<Bitmap> Sheets = new List<Bitmap>();
            private Graphics graphics;

            public override Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e)
            {
                Bitmap sheet = new Bitmap(850, 1100);
                this.Sheets.Add(sheet);
                this.graphics = Graphics.FromImage(sheet);
                return this.graphics;
            }

            public override void OnEndPage(PrintDocument document, PrintPageEventArgs e)
            {
                this.graphics.Dispose();
            }
        }

        private static void NeedPrinter()
        {
            Assert.True(PrinterSettings.InstalledPrinters.Count > 0, "no printer installed (run tests/printer.sh)");
        }

        [Fact]
        public void PrintsEveryPageOnItsOwnSheetThroughItsDocument()
        {
            NeedPrinter();
            PagedDocument document = new PagedDocument(3);
            XPrintDocument print = new XPrintDocument(document.Pages);
            BitmapPrintController controller = new BitmapPrintController();
            print.PrintController = controller;
            print.Print();
            Assert.Equal(3, controller.Sheets.Count);
            Assert.Equal(3, document.Overlays);
            Assert.Equal(3, print.z0vdk.Count);
            Assert.Equal(3, print.CurrentPrintResult.Position);
            Assert.Equal(new float[] { 0f, 2000f, 4000f }, document.BodyClips.ConvertAll(c => c.Top).ToArray());
        }

        [Fact]
        public void GivenPagesAndJumpPrintCutWhatIsPrinted()
        {
            NeedPrinter();
            PagedDocument document = new PagedDocument(3);
            XPrintDocument print = new XPrintDocument(document.Pages);
            print.Options.SetSpecifyPageIndexsByString("2-3");
            JumpPrintInfo jump = new JumpPrintInfo();
            jump.z0ldk(1);
            jump.z0zfk(500f);
            print.Options.JumpPrint = jump;
            BitmapPrintController controller = new BitmapPrintController();
            print.PrintController = controller;
            print.Print();
            Assert.Equal(2, controller.Sheets.Count);
            Assert.Equal(1, print.z0bdk[0][0].PageIndex);
            // The start page is cut above the start position, 500 below the top of its body.
            Assert.Equal(new RectangleF(0f, 2500f, document.Pages[1].BodyWidth, 1500f), document.BodyClips[0]);
        }

        [Fact]
        public void PreviewShowsEverySheetAndSetsJumpPrintFromAPosition()
        {
            NeedPrinter();
            PagedDocument document = new PagedDocument(3);
            using (System.Windows.Forms.Form form = new System.Windows.Forms.Form())
            {
                PrintPagePreviewControl preview = new PrintPagePreviewControl();
                form.Controls.Add(preview);
                form.Show();
                preview.SetDocument(new XPrintDocument(document.Pages));
                preview.InvalidatePreview();
                Assert.Equal(3, preview.GetPageCount());
                preview.GetOptions().JumpPrint = new JumpPrintInfo();
                // 2500 over all the pages is 500 into the body of the second page.
                preview.JumpPrintPosition = 2500f;
                Assert.Equal(1, preview.GetOptions().JumpPrint.z0ldk());
                Assert.Equal(500f, preview.GetOptions().JumpPrint.z0gdk());
            }
        }

        [Fact]
        public void PageListStringGivesZeroBasedPagesAndSomePages()
        {
            DCPrintDocumentOptions options = new DCPrintDocumentOptions();
            options.SetSpecifyPageIndexsByString("4, 1,2-3,x");
            Assert.Equal(new[] { 0, 1, 2, 3 }, options.SpecifyPageIndexs.ToArray());
            Assert.Equal(PrintRange.SomePages, options.PrintRange);
        }

        [Fact]
        public void LayoutMarksTheDocumentLaidOut()
        {
            XTextDocument document = new XTextDocument();
            document.Body.Text = "abc";
            Assert.False(document.GetLayoutInfo().Layouted);
            document.ExecuteLayout();
            Assert.True(document.GetLayoutInfo().Layouted);
        }

        [Fact]
        public void PageLabelOfAPageIsTheLastLabelAtOrBeforeIt()
        {
            var labels = new PageLabelTextList();
            labels.Add(new PageLabelText { PageIndex = 7, Text = "seven" });
            labels.Add(new PageLabelText { PageIndex = 0, Text = "zero" });
            labels.Add(new PageLabelText { PageIndex = 3, Text = "three" });

            Assert.Equal("three", labels.COM_GetPageLabel(5, false));
            Assert.Equal("seven", labels.COM_GetPageLabel(9, false));
            // Only a label set on the page itself counts when asked for that.
            Assert.Null(labels.COM_GetPageLabel(5, true));
            Assert.Equal("three", labels.COM_GetPageLabel(3, true));
        }

        [Fact]
        public void CommentReportsThePageItsAnchorIsLaidOutOn()
        {
            XTextDocument doc = new XTextDocument();
            doc.Body.Text = "Commented text";
            doc.RefreshPages();
            DocumentComment comment = new DocumentComment();
            comment.AnchorElement = doc.Body.Elements[0];
            Assert.Same(doc.Pages[0], comment.OwnerPage);
        }
    }
}
