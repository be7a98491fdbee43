using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using RenraNia.Drawing;
using RenraNia.ShapeEditor;
using RenraNia.ShapeEditor.Dom;
using Xunit;
using zzz;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// The shape editor (S1) as a user works it: the edit control z0ZzZzwvg in a form on an X
    /// display, real mouse presses, drags and releases sent through the XTest extension while
    /// the form runs its message loop. Without a DISPLAY the tests start their own Xvfb. The shape
    /// field of a document stands in ShapeChartTests.ShapeFieldEvents.cs, the charts (C1) in
    /// ShapeChartTests.Charts.cs.
    /// </summary>
    public partial class ShapeChartTests
    {
        private static readonly object DisplayLock = new object();
        private static Process xvfb;

        [DllImport("libX11.so.6", EntryPoint = "XOpenDisplay")] private static extern IntPtr OpenDisplay(string name);
        [DllImport("libX11.so.6", EntryPoint = "XCloseDisplay")] private static extern int CloseDisplay(IntPtr display);

        private static void EnsureDisplay()
        {
            lock (DisplayLock)
            {
                if (!string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")))
                {
                    return;
                }
                int number = 87;
                while (File.Exists("/tmp/.X" + number + "-lock") || File.Exists("/tmp/.X11-unix/X" + number))
                {
                    number++;
                }
                xvfb = Process.Start(new ProcessStartInfo("Xvfb", ":" + number + " -screen 0 1024x768x24 -nolisten tcp")
                {
                    UseShellExecute = false
                });
                // Ready once a client can connect.
                for (int i = 0; i < 200; i++)
                {
                    IntPtr display = OpenDisplay(":" + number);
                    if (display != IntPtr.Zero)
                    {
                        CloseDisplay(display);
                        break;
                    }
                    Thread.Sleep(50);
                }
                Environment.SetEnvironmentVariable("DISPLAY", ":" + number);
                AppDomain.CurrentDomain.ProcessExit += delegate { StopDisplay(); };
                AppDomain.CurrentDomain.DomainUnload += delegate { StopDisplay(); };
            }
        }

        /// <summary>
        /// Ends the Xvfb the tests started, with SIGTERM so that it removes its lock file.
        /// </summary>
        private static void StopDisplay()
        {
            lock (DisplayLock)
            {
                if (xvfb != null && !xvfb.HasExited)
                {
                    Process.Start("kill", "-TERM " + xvfb.Id).WaitForExit();
                    xvfb.WaitForExit(2000);
                }
                xvfb = null;
            }
        }

        /// <summary>Real input on the X server through XTest.</summary>
        internal sealed class XUser : IDisposable
        {
            [DllImport("libX11.so.6")] private static extern IntPtr XOpenDisplay(string name);
            [DllImport("libX11.so.6")] private static extern int XCloseDisplay(IntPtr display);
            [DllImport("libX11.so.6")] private static extern int XFlush(IntPtr display);
            [DllImport("libX11.so.6")] private static extern byte XKeysymToKeycode(IntPtr display, IntPtr keysym);
            [DllImport("libXtst.so.6")] private static extern int XTestFakeMotionEvent(IntPtr display, int screen, int x, int y, ulong delay);
            [DllImport("libXtst.so.6")] private static extern int XTestFakeButtonEvent(IntPtr display, uint button, int isPress, ulong delay);
            [DllImport("libXtst.so.6")] private static extern int XTestFakeKeyEvent(IntPtr display, uint keycode, int isPress, ulong delay);

            private readonly IntPtr display;

            public XUser()
            {
                this.display = XOpenDisplay(null);
                Assert.NotEqual(IntPtr.Zero, this.display);
            }

            private void Flush(int pause)
            {
                XFlush(this.display);
                Thread.Sleep(pause);
            }

            public void Move(Point p)
            {
                XTestFakeMotionEvent(this.display, -1, p.X, p.Y, 0);
                this.Flush(40);
            }

            public void Button(uint button, bool press)
            {
                XTestFakeButtonEvent(this.display, button, press ? 1 : 0, 0);
                this.Flush(80);
            }

            public void Drag(Point from, Point to)
            {
                this.Move(from);
                this.Button(1, true);
                for (int i = 1; i <= 10; i++)
                {
                    this.Move(new Point(from.X + (to.X - from.X) * i / 10, from.Y + (to.Y - from.Y) * i / 10));
                }
                this.Button(1, false);
                Thread.Sleep(300);
            }

            public void Click(Point p, uint button)
            {
                this.Move(p);
                Thread.Sleep(100);
                this.Button(button, true);
                this.Button(button, false);
                Thread.Sleep(400);
            }

            public void Key(int keysym)
            {
                uint code = XKeysymToKeycode(this.display, new IntPtr(keysym));
                XTestFakeKeyEvent(this.display, code, 1, 0);
                this.Flush(40);
                XTestFakeKeyEvent(this.display, code, 0, 0);
                this.Flush(80);
            }

            public void Dispose()
            {
                XCloseDisplay(this.display);
            }
        }

        /// <summary>
        /// Shows the edit control with a document in a form at the screen origin, runs the user's
        /// script on another thread while this thread pumps the form's messages.
        /// </summary>
        internal static void WithEditor(ShapeDocument document, Action<XUser, z0ZzZzwvg, Func<Point, Point>, Action<Action>> script)
        {
            EnsureDisplay();
            Exception uiFailure = null;
            ThreadExceptionEventHandler onUiFailure = (sender, e) => { if (uiFailure == null) uiFailure = e.Exception; };
            Application.ThreadException += onUiFailure;
            try
            {
            using (Form form = new Form())
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Location = new Point(0, 0);
                form.Size = new Size(640, 480);
                z0ZzZzwvg control = new z0ZzZzwvg();
                control.Dock = DockStyle.Fill;
                form.Controls.Add(control);
                control.z0zfk(document);
                form.Show();
                for (int i = 0; i < 20; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                Point origin = control.PointToScreen(Point.Empty);
                Func<Point, Point> screen = p => new Point(origin.X + p.X, origin.Y + p.Y);
                Exception failure = null;
                bool done = false;
                Action<Action> onUi = a =>
                {
                    control.Invoke(a);
                    Thread.Sleep(300);
                };
                Thread user = new Thread(() =>
                {
                    try
                    {
                        using (XUser x = new XUser())
                        {
                            script(x, control, screen, onUi);
                        }
                    }
                    catch (Exception e)
                    {
                        failure = e;
                    }
                    finally
                    {
                        done = true;
                    }
                });
                user.Start();
                Stopwatch watch = Stopwatch.StartNew();
                while (!done && watch.ElapsedMilliseconds < 60000)
                {
                    Application.DoEvents();
                    Thread.Sleep(5);
                }
                for (int i = 0; i < 10; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                Assert.True(done, "the user script did not finish");
                if (failure != null)
                {
                    throw new Exception("user script failed", failure);
                }
            }
            }
            finally
            {
                Application.ThreadException -= onUiFailure;
            }
            if (uiFailure != null)
            {
                throw new Exception("the edit control failed", uiFailure);
            }
        }

        internal static ShapeDocument NewDocument()
        {
            ShapeDocument document = new ShapeDocument();
            document.z0zk(new RectangleF(0, 0, 1800, 1400));
            return document;
        }

        /// <summary>Document units (1/300 inch) for a number of screen pixels (96 per inch).</summary>
        internal static float Units(int pixels)
        {
            return pixels * 300f / 96f;
        }

        internal static void AssertNear(float expected, float actual)
        {
            Assert.True(Math.Abs(expected - actual) <= 8f, "expected " + expected + ", got " + actual);
        }

        /// <summary>A document with a rectangle, an ellipse, a line and a polygon.</summary>
        internal static ShapeDocument FourShapes()
        {
            ShapeDocument document = NewDocument();
            ShapeRectangleElement rectangle = new ShapeRectangleElement();
            rectangle.z0zk(new RectangleF(100, 90, 300, 200));
            ShapeEllipseElement ellipse = new ShapeEllipseElement();
            ellipse.z0zk(new RectangleF(600, 100, 250, 150));
            ShapeLineElement line = new ShapeLineElement();
            line.z0zk(new RectangleF(100, 600, 400, 180));
            ShapePolygonElement polygon = new ShapePolygonElement();
            polygon.z0zfk(new[] { new PointF(1000, 600), new PointF(1300, 600), new PointF(1150, 850) });
            document.Elements.Add(rectangle);
            document.Elements.Add(ellipse);
            document.Elements.Add(line);
            document.Elements.Add(polygon);
            return document;
        }

        internal static void AssertSameShapes(ShapeDocument expected, ShapeDocument actual)
        {
            Assert.Equal(string.Join(" ", expected.Elements.ConvertAll(e => e.GetType().Name)),
                string.Join(" ", actual.Elements.ConvertAll(e => e.GetType().Name)));
            for (int i = 0; i < expected.Elements.Count; i++)
            {
                Assert.Equal(expected.Elements[i].z0xk(), actual.Elements[i].z0xk());
            }
            Assert.Equal(((ShapePolygonElement) expected.Elements[3]).z0ldk(), ((ShapePolygonElement) actual.Elements[3]).z0ldk());
        }

        [Fact]
        public void ShapeDocumentSavedAsXmlAndJsonLoadsBackTheSameShapes()
        {
            ShapeDocument document = FourShapes();

            // XML through ShapeDocumentSerializer.
            ShapeDocumentSerializer serializer = new ShapeDocumentSerializer();
            StringWriter xml = new StringWriter();
            serializer.Serialize(xml, document);
            ShapeDocument fromXml;
            using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(new StringReader(xml.ToString())))
            {
                Assert.True(serializer.CanDeserialize(reader));
                fromXml = (ShapeDocument) serializer.Deserialize(reader);
            }
            AssertSameShapes(document, fromXml);

            // JSON through the document JSON serializer's shape part.
            System.Text.StringBuilder json = new System.Text.StringBuilder();
            z0ZzZzbmk writer = new z0ZzZzbmk(json, false);
            writer.z0hdk(JsonNames.ShapeDocument);
            DocumentJsonSerializer.z0qdk(writer, document);
            writer.z0adk();
            ShapeDocument fromJson = new ShapeDocument();
            z0ZzZznmk jsonReader = new z0ZzZznmk(new StringReader(json.ToString()));
            while (jsonReader.z0cfk())
            {
                if (((z0ZzZzcdk) jsonReader).z0idk() == z0ZzZzfsk.StartObject)
                {
                    DocumentJsonSerializer.z0qdk(jsonReader, fromJson);
                    break;
                }
            }
            AssertSameShapes(document, fromJson);
        }

        [Fact]
        public void ToolsDrawShapesAndTheSelectionMovesAndDeletesThem()
        {
            ShapeDocument document = NewDocument();
            WithEditor(document, (user, control, screen, onUi) =>
            {

                // Rectangle: drag from (40,30) to (140,110).
                onUi(() => control.z0zfk(new RectangleShapeTool { ElementType = typeof(ShapeRectangleElement) }));
                user.Drag(screen(new Point(40, 30)), screen(new Point(140, 110)));
                // Ellipse.
                onUi(() => control.z0zfk(new EllipseShapeTool { ElementType = typeof(ShapeEllipseElement) }));
                user.Drag(screen(new Point(200, 40)), screen(new Point(300, 100)));
                // Line.
                onUi(() => control.z0zfk(new LineShapeTool { ElementType = typeof(ShapeLineElement) }));
                user.Drag(screen(new Point(40, 200)), screen(new Point(160, 260)));
                // Polygon: three clicks, a right click ends it.
                onUi(() => control.z0zfk(new PolygonCreationTool { ElementType = typeof(ShapePolygonElement) }));
                user.Click(screen(new Point(350, 200)), 1);
                user.Click(screen(new Point(450, 200)), 1);
                user.Click(screen(new Point(400, 280)), 1);
                user.Click(screen(new Point(400, 280)), 3);
                // Polyline: two clicks, a right click ends it.
                onUi(() => control.z0zfk(new z0ZzZzobg { ElementType = typeof(ShapeLinesElement) }));
                user.Click(screen(new Point(40, 320)), 1);
                user.Click(screen(new Point(140, 380)), 1);
                user.Click(screen(new Point(140, 380)), 3);
                onUi(() => control.z0zfk((ShapeEditTool) null));
            });

            Assert.Equal("ShapeRectangleElement ShapeEllipseElement ShapeLineElement ShapePolygonElement ShapeLinesElement",
                string.Join(" ", document.Elements.ConvertAll(e => e.GetType().Name)));
            ShapeElement rectangle = document.Elements[0];
            Assert.IsType<ShapeRectangleElement>(rectangle);
            RectangleF r = rectangle.z0xk();
            AssertNear(Units(40), r.X);
            AssertNear(Units(30), r.Y);
            AssertNear(Units(100), r.Width);
            AssertNear(Units(80), r.Height);
            Assert.IsType<ShapeEllipseElement>(document.Elements[1]);
            AssertNear(Units(100), document.Elements[1].z0xk().Width);
            Assert.IsType<ShapeLineElement>(document.Elements[2]);
            RectangleF line = document.Elements[2].z0xk();
            AssertNear(Units(120), line.Width);
            AssertNear(Units(60), line.Height);
            ShapePolygonElement polygon = Assert.IsType<ShapePolygonElement>(document.Elements[3]);
            Assert.Equal(3, polygon.z0ldk().Length);
            AssertNear(Units(100), polygon.z0xk().Width);
            Assert.IsType<ShapeLinesElement>(document.Elements[4]);
            AssertNear(Units(100), document.Elements[4].z0xk().Width);

            // Select the rectangle by pressing inside it, drag it 50 pixels right, then delete it.
            WithEditor(document, (user, control, screen, onUi) =>
            {
                user.Drag(screen(new Point(90, 70)), screen(new Point(140, 70)));
                onUi(() =>
                {
                    Assert.Same(rectangle, document.CurrentElement);
                    AssertNear(Units(90), rectangle.z0xk().X);
                    AssertNear(Units(30), rectangle.z0xk().Y);
                });
                // The Delete key removes the selection.
                user.Key(0xffff);
                Thread.Sleep(200);
            });
            Assert.Equal(4, document.Elements.Count);
            Assert.DoesNotContain(rectangle, document.Elements);
        }

        /// <summary>
        /// Applying a style to a list of shapes gives each shape the style's settings (as a
        /// shared style of the document) and tells that something changed.
        /// </summary>
        [Fact]
        public void ShapeListTakesTheAppliedStyle()
        {
            ShapeDocument document = new ShapeDocument();
            ShapeRectangleElement shape = new ShapeRectangleElement();
            document.Elements.Add(shape);
            shape.OwnerDocument = document;
            StyledShapeElementList list = new StyledShapeElementList();
            list.Add(shape);
            ContentStyle style = new ContentStyle();
            style.BackgroundColor = Color.Red;

            Assert.True(list.ApplyStyle(style));
            Assert.Equal(Color.Red.ToArgb(), ((ShapeElement)shape).z0hdk().BackgroundColor.ToArgb());
        }

        /// <summary>
        /// A watermark text without position alignment is one item over the page, whatever
        /// position bits it holds, as it is drawn once.
        /// </summary>
        [Fact]
        public void AWatermarkWithoutPositionAlignmentGivesOneItem()
        {
            z0ZzZzxvj watermark = new z0ZzZzxvj();
            watermark.z0hdk = "Draft";
            watermark.z0jdk = Color.Red;
            watermark.z0adk = XFontValue.DefaultFontName;
            watermark.z0idk = 15f;
            z0ZzZzzvj items = new z0ZzZzzvj();
            using (Bitmap bmp = new Bitmap(200, 100))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                watermark.z0zfk(new DCGraphics(g), new RectangleF(0, 0, 200, 100), true, items);
            }
            Assert.Equal("Draft", Assert.Single(items).z0adk);
        }

        /// <summary>
        /// A bar chart whose legend was taken away lays out and draws its bars as with one.
        /// </summary>
        [Fact]
        public void AChartWithoutALegendStillLaysOutAndDrawsItsBars()
        {
            z0ZzZzphj chart = (z0ZzZzphj)BindRows(
                new string[] { "", "Q1" },
                new string[] { "A", "50" });
            chart.z0zfk((RenraNia.Chart.ChartLegend)null);
            using (Bitmap bmp = Draw(chart, Style(RenraNia.Chart.ChartViewStyle.Bar), 300, 200))
            {
                Assert.InRange(TopOf(bmp, 20, ColorA), 100, 102);
            }
        }

        [Fact]
        public void S1_WireLabelToolDrawsALabelFromThePressToTheReleasePoint()
        {
            ShapeDocument document = NewDocument();
            WithEditor(document, (user, control, screen, onUi) =>
            {
                onUi(() => control.z0zfk(new zzz.z0ZzZzbbg { ElementType = typeof(ShapeWireLabelElement) }));
                // From (300,200) up and to the left to (200,120).
                user.Drag(screen(new System.Drawing.Point(300, 200)), screen(new System.Drawing.Point(200, 120)));
                onUi(() => control.z0zfk((RenraNia.ShapeEditor.ShapeEditTool) null));
                onUi(() => control.Refresh());
            });
            ShapeWireLabelElement label = Assert.IsType<ShapeWireLabelElement>(Assert.Single(document.Elements));
            AssertNear(Units(300), label.X1);
            AssertNear(Units(200), label.Y1);
            AssertNear(Units(200), label.X2);
            AssertNear(Units(120), label.Y2);
            // The label sits at the end point, away from the line: left of it and under its leader.
            Assert.True(label.LabelAtLeft);
            Assert.False(label.LabelAtUp);
            Assert.Equal("z0ZzZzebg.z0kdk", label.Text);
            // Painted: the bounds take in the label left of the end point, and its handle (the
            // third) sits at the corner of the measured text, not of the 100-unit box it has
            // before its first paint.
            Assert.True(label.z0xk().Left < label.X2 - 1);
            var handles = label.z0ck();
            Assert.Equal(3, handles.Count);
            Assert.True(handles[2].z0ldk() < 100f, "label not measured: " + handles[2].z0ldk());
        }
    }
}
