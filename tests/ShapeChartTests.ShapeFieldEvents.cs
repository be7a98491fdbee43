using System;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using RenraNia.ShapeEditor.Dom;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using Xunit;
using zzz;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// The shape field of a document in the WriterControl (S1): real mouse input on the X display
    /// (XUser) reaching the element under the pointer opens the shape editor.
    /// </summary>
    public partial class ShapeChartTests
    {
        /// <summary>
        /// A form with a WriterControl whose document holds a shape field with some text; the
        /// script runs on another thread (the user) while this one pumps messages, modal dialogs
        /// included. The script gets the field and the screen point of its middle.
        /// </summary>
        private static void WithShapeField(Action<XUser, XTextShapeInputFieldElement, Point> script)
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
                DocumentControler controler = (DocumentControler) control.Document.DocumentControler;
                controler.InsertString("ab");
                XTextShapeInputFieldElement field = new XTextShapeInputFieldElement();
                field.ID = "shape1";
                field.SetInnerTextFast("shape field");
                Assert.True(controler.InsertElement(field));
                control.RefreshDocument();
                for (int i = 0; i < 20; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                // The field's middle on the screen: the view's own hit test over its client area.
                z0ZzZzarj view = control.GetInnerViewControl();
                Point target = Point.Empty;
                for (int y = 0; y < view.ClientSize.Height && target.IsEmpty; y += 2)
                {
                    for (int x = 0; x < view.ClientSize.Width; x += 2)
                    {
                        XTextElement hit = view.z0zfk(x, y);
                        XTextElement below = view.z0zfk(x + 6, y + 6);
                        if (hit != null && hit.Parent == field && below != null && below.Parent == field)
                        {
                            target = view.PointToScreen(new Point(x + 6, y + 6));
                            break;
                        }
                    }
                }
                Assert.False(target.IsEmpty, "the field is not on the view");
                Exception failure = null;
                bool done = false;
                Thread user = new Thread(() =>
                {
                    try
                    {
                        using (XUser x = new XUser())
                        {
                            script(x, field, target);
                        }
                    }
                    catch (Exception e)
                    {
                        failure = e;
                        // A dialog left open would hold the UI thread in its modal loop.
                        form.BeginInvoke((Action) (() =>
                        {
                            foreach (Form open in new System.Collections.Generic.List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
                            {
                                if (open != form) open.Close();
                            }
                        }));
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
                Assert.True(done, "the user script did not finish");
                if (failure != null)
                {
                    throw new Exception("user script failed", failure);
                }
            }
        }

        /// <summary>The open form holding the shape edit control, waited for up to 10 s.</summary>
        private static Form WaitForEditor(out z0ZzZzwvg editor)
        {
            editor = null;
            for (int i = 0; i < 100; i++)
            {
                foreach (Form form in Application.OpenForms)
                {
                    foreach (Control c in form.Controls)
                    {
                        if (c is z0ZzZzwvg)
                        {
                            editor = (z0ZzZzwvg) c;
                            return form;
                        }
                    }
                }
                Thread.Sleep(100);
            }
            return null;
        }

        private static void DoubleClick(XUser user, Point p)
        {
            user.Move(p);
            Thread.Sleep(100);
            user.Button(1, true);
            user.Button(1, false);
            user.Button(1, true);
            user.Button(1, false);
        }

        private static Point Middle(Control c, Rectangle r)
        {
            return c.PointToScreen(new Point(r.X + r.Width / 2, r.Y + r.Height / 2));
        }

        /// <summary>
        /// S1: a double click on a shape field in the WriterControl opens the shape editor; the
        /// user picks the rectangle tool, draws, presses OK, and the field holds the rectangle.
        /// </summary>
        [Fact]
        public void DoubleClickOnAShapeFieldOpensTheEditorAndTheFieldKeepsTheDrawing()
        {
            WithShapeField((user, field, target) =>
            {
                DoubleClick(user, target);
                z0ZzZzwvg editor;
                Form dialog = WaitForEditor(out editor);
                Assert.NotNull(dialog);
                // Screen points of the rectangle tool, the drawing area and OK, read on the UI thread.
                Point[] points = (Point[]) dialog.Invoke((Func<Point[]>) (() =>
                {
                    ToolStrip tools = null;
                    Button ok = null;
                    foreach (Control c in dialog.Controls)
                    {
                        if (c is ToolStrip) tools = (ToolStrip) c;
                        foreach (Control b in c.Controls)
                        {
                            if (b is Button && ((Button) b).DialogResult == DialogResult.OK) ok = (Button) b;
                        }
                    }
                    return new[] { Middle(tools, tools.Items[1].Bounds), editor.PointToScreen(new Point(40, 30)),
                        editor.PointToScreen(new Point(160, 110)), Middle(ok, ok.ClientRectangle) };
                }));
                Thread.Sleep(300);
                user.Click(points[0], 1);
                user.Drag(points[1], points[2]);
                // Under Xvfb (no window manager) the first press on OK after the drag may not
                // reach the button; the user presses again while the dialog stays open.
                for (int i = 0; i < 3 && !dialog.IsDisposed; i++)
                {
                    user.Click(points[3], 1);
                    Thread.Sleep(300);
                }
                Assert.NotNull(field.ShapeDocument);
                Assert.Single(field.ShapeDocument.Elements);
                Assert.IsType<ShapeRectangleElement>(field.ShapeDocument.Elements[0]);
                Assert.True(field.OwnerDocument.Modified);
            });
        }

        /// <summary>
        /// The element's default method (event code 16) reaches the shape field as a double click
        /// does and opens its editor; Cancel leaves the field without shapes.
        /// </summary>
        [Fact]
        public void DefaultMethodOpensTheShapeEditorAndCancelKeepsTheField()
        {
            WithShapeField((user, field, target) =>
            {
                WriterControl control = field.WriterControl;
                control.BeginInvoke((Action) (() => control.ExecuteElementDefaultMethod(field)));
                z0ZzZzwvg editor;
                Form dialog = WaitForEditor(out editor);
                Assert.NotNull(dialog);
                dialog.Invoke((Action) (() => dialog.Close()));
                for (int i = 0; i < 30 && !dialog.IsDisposed; i++)
                {
                    Thread.Sleep(100);
                }
                Assert.True(dialog.IsDisposed);
                Assert.Null(field.ShapeDocument);
            });
        }
    }
}
