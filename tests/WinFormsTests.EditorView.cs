using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using RenraNia.Drawing;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using Xunit;
using zzz;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// The editor view of a WriterControl (F1): its page areas (view pixels to document units and
    /// back), the page frame it draws, typed text repainted, and a click under real X input placing
    /// the caret.
    /// </summary>
    public partial class WinFormsTests
    {
        /// <summary>An area showing document bounds doc at view bounds view.</summary>
        private static z0ZzZzocj Area(RectangleF view, RectangleF doc, int pageIndex)
        {
            z0ZzZzocj area = new z0ZzZzocj();
            area.z0ldk(pageIndex);
            area.z0zfk(2);
            area.z0kdk(view);
            area.z0jdk(doc);
            return area;
        }

        /// <summary>
        /// Two pages at half size, 20 pixels apart: a view point maps through the page under it,
        /// and back; a point in the gap between the pages maps to nothing.
        /// </summary>
        [Fact]
        public void AreaListMapsThroughThePageUnderThePoint()
        {
            z0ZzZzscj areas = new z0ZzZzscj();
            areas.z0zfk(Area(new RectangleF(0, 0, 400, 500), new RectangleF(0, 0, 800, 1000), 0));
            areas.z0zfk(Area(new RectangleF(0, 520, 400, 500), new RectangleF(0, 1000, 800, 1000), 1));
            Assert.Equal(2, areas.z0kdk());

            Point doc = areas.z0gq(100, 600);
            Assert.Equal(new Point(200, 1160), doc);
            Assert.Equal(new Point(100, 600), areas.z0sq(doc.X, doc.Y));
            Assert.Equal(new Point(50, 40), areas.z0gq(25, 20));

            Assert.Equal(Point.Empty, areas.z0gq(100, 510));
            Assert.True(areas.z0qq(100, 600));
            Assert.False(areas.z0qq(100, 510));
            Assert.Equal(1, areas.z0zfk(300f, 1500f).z0idk());
        }

        /// <summary>
        /// Offsetting the list (scrolling) moves every area's view bounds; taking the offset back
        /// restores them.
        /// </summary>
        [Fact]
        public void ScrollOffsetMovesTheAreasAndComesBack()
        {
            z0ZzZzscj areas = new z0ZzZzscj();
            z0ZzZzocj page = Area(new RectangleF(10, 10, 400, 500), new RectangleF(0, 0, 800, 1000), 0);
            areas.z0zfk(page);
            areas.SetOffset(0, -100, true);
            Assert.Equal(new RectangleF(10, -90, 400, 500), page.z0sdk());
            Assert.Equal(new Point(0, 0), areas.z0gq(10, -90));
            areas.z0zfk();
            Assert.Equal(new RectangleF(10, 10, 400, 500), page.z0sdk());
        }

        /// <summary>
        /// The page frame: background, border, and margin marks outside the corners of the
        /// content area; nothing outside the clip.
        /// </summary>
        [Fact]
        public void PageFrameDrawsBorderAndMarginMarks()
        {
            using (Bitmap bmp = new Bitmap(200, 200))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.Blue);
                    z0ZzZzqcj frame = new z0ZzZzqcj();
                    frame.z0ldk(new Rectangle(20, 20, 150, 150));
                    frame.z0zfk(new System.Drawing.Printing.Margins(30, 30, 30, 30));
                    frame.z0kdk(true);
                    frame.z0kdk(Color.White);
                    frame.z0ldk(Color.Black);
                    frame.z0kdk(1);
                    frame.z0ldk(true);
                    frame.z0zfk(new DCGraphics(g), Rectangle.Empty);
                }
                Assert.Equal(Color.Blue.ToArgb(), bmp.GetPixel(10, 10).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(20, 100).ToArgb());
                Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(100, 100).ToArgb());
                // The content area starts at (50, 50); its top-left mark runs left and up from there.
                Assert.Equal(Color.Gray.ToArgb(), bmp.GetPixel(40, 50).ToArgb());
                Assert.Equal(Color.Gray.ToArgb(), bmp.GetPixel(50, 40).ToArgb());
                Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(60, 60).ToArgb());
            }
            using (Bitmap bmp = new Bitmap(200, 200))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.Blue);
                    z0ZzZzqcj frame = new z0ZzZzqcj();
                    frame.z0ldk(new Rectangle(20, 20, 50, 50));
                    frame.z0kdk(true);
                    frame.z0zfk(new DCGraphics(g), new Rectangle(150, 150, 40, 40));
                }
                Assert.Equal(Color.Blue.ToArgb(), bmp.GetPixel(40, 40).ToArgb());
            }
        }
    
        /// <summary>Dark pixels of the view as the screen shows it now.</summary>
        private static int InkOnScreen(Control view)
        {
            for (int i = 0; i < 20; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Rectangle bounds = view.RectangleToScreen(view.ClientRectangle);
            int ink = 0;
            using (Bitmap bmp = new Bitmap(bounds.Width, bounds.Height))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
                }
                for (int y = 0; y < bmp.Height; y++)
                {
                    for (int x = 0; x < bmp.Width; x++)
                    {
                        if (bmp.GetPixel(x, y).GetBrightness() < 0.3f)
                        {
                            ink++;
                        }
                    }
                }
            }
            return ink;
        }

        /// <summary>
        /// F1: keys typed into the editor view of a WriterControl shown in a form go into the
        /// document and the view repaints them: the screen shows more ink after typing.
        /// </summary>
        [Fact]
        public void TypedTextIsRepaintedOnTheView()
        {
            using (Form form = new Form())
            {
                form.Size = new Size(700, 500);
                RenraNia.Writer.Controls.WriterControl control = new RenraNia.Writer.Controls.WriterControl();
                control.Dock = DockStyle.Fill;
                form.Controls.Add(control);
                form.Show();
                control.ExecuteCommand("FileNew", false, null);
                z0ZzZzarj view = control.GetInnerViewControl();
                view.Focus();
                int before = InkOnScreen(view);
                foreach (char c in "WWWWWWWWWWWWWWWW")
                {
                    view.z0zfk(c);
                }
                Assert.Contains("WWWWWWWWWWWWWWWW", control.Text);
                int after = InkOnScreen(view);
                Assert.True(after > before + 200, "ink before " + before + ", after " + after);
            }
        }

        /// <summary>
        /// F1: a left click on the text places the caret at the character under the pointer.
        /// </summary>
        [Fact]
        public void ClickOnTheTextMovesTheCaretThere()
        {
            Assert.False(string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")), "run under xvfb-run");
            using (Form form = new Form())
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Location = new Point(0, 0);
                form.Size = new Size(800, 600);
                WriterControl control = new WriterControl();
                control.Dock = DockStyle.Fill;
                form.Controls.Add(control);
                form.Show();
                control.ExecuteCommand("FileNew", false, null);
                ((DocumentControler) control.Document.DocumentControler).InsertString("abcdefghij");
                control.RefreshDocument();
                for (int i = 0; i < 20; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                // The left part of the character 'e' on the screen, by the view's own hit test.
                z0ZzZzarj view = control.GetInnerViewControl();
                Point target = Point.Empty;
                for (int y = 0; y < view.ClientSize.Height && target.IsEmpty; y++)
                {
                    for (int x = 0; x < view.ClientSize.Width; x++)
                    {
                        XTextElement hit = view.z0zfk(x, y);
                        if (hit is XTextCharElement && hit.ToString() == "e")
                        {
                            target = view.PointToScreen(new Point(x + 1, y + 4));
                            break;
                        }
                    }
                }
                Assert.False(target.IsEmpty, "the text is not on the view");
                bool done = false;
                Thread user = new Thread(() =>
                {
                    using (ShapeChartTests.XUser x = new ShapeChartTests.XUser())
                    {
                        x.Click(target, 1);
                    }
                    done = true;
                });
                user.Start();
                for (int i = 0; i < 1000 && !done; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(5);
                }
                Application.DoEvents();
                Assert.True(done, "the click did not finish");
                Assert.Equal(4, control.Selection.AbsStartIndex);
            }
        }
}
}
