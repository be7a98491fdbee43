using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using RenraNia.Printing;
using Xunit;
using zzz;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// Printing (job D3) through XPrintDocument and its preview (F1). System.Drawing's Print on
    /// Mono needs an installed printer (tests/printer.sh adds a CUPS queue); the sheets go to
    /// bitmaps here. The preview test needs a display (Xvfb). Without a printer the preview shows
    /// the program's modal "no printer" message instead (z0ZzZzyzj), so each test checks for one first.
    /// </summary>
    public class KprintTests
    {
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
    }
}
