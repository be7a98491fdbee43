using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using RenraNia.ShapeEditor.Dom;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using Xunit;
using zzz;

namespace RenraNia.Writer.Tests
{
    public partial class ShapeChartTests
    {
        /// <summary>
        /// S1: a shape field in a WriterControl, worked by real mouse input. Its
        /// dialog draws a polygon and a rectangle and closes with one press on OK; reopened, the
        /// polygon moves and the rectangle is deleted; the document saved and loaded in its
        /// default format still holds the polygon, and its page image paints it.
        /// </summary>
        [Fact]
        public void ShapeFieldDialogDrawsMovesDeletesAndTheSavedFieldKeepsAndPaintsTheShapes()
        {
            Exception uiFailure = null;
            ThreadExceptionEventHandler onUiFailure = (sender, e) => { if (uiFailure == null) uiFailure = e.Exception; };
            Application.ThreadException += onUiFailure;
            XTextShapeInputFieldElement field = null;
            MemoryStream saved = new MemoryStream();
            try
            {
                WithShapeField((x, shapeField, target) =>
                {
                    field = shapeField;
                    WriterControl control = field.WriterControl;
                    // Draw: polygon by three presses and a right press, rectangle by a drag.
                    Form dialog = OpenShapeDialog(x, control, field);
                    x.Click(ToolOf(dialog, "Polygon"), 1);
                    x.Click(EditorPoint(dialog, 40, 30), 1);
                    x.Click(EditorPoint(dialog, 160, 30), 1);
                    x.Click(EditorPoint(dialog, 100, 110), 1);
                    x.Click(EditorPoint(dialog, 100, 110), 3);
                    x.Click(ToolOf(dialog, "Rectangle"), 1);
                    x.Drag(EditorPoint(dialog, 220, 40), EditorPoint(dialog, 320, 120));
                    PressOkOnce(x, dialog);
                    Assert.Equal("ShapePolygonElement ShapeRectangleElement",
                        string.Join(" ", field.ShapeDocument.Elements.ConvertAll(e => e.GetType().Name)));
                    // Reopened: the polygon moves 40 pixels right, the rectangle is deleted.
                    dialog = OpenShapeDialog(x, control, field);
                    x.Click(ToolOf(dialog, "Select"), 1);
                    x.Drag(EditorPoint(dialog, 100, 60), EditorPoint(dialog, 140, 60));
                    x.Click(EditorPoint(dialog, 270, 80), 1);
                    x.Key(0xffff);
                    PressOkOnce(x, dialog);
                    control.Invoke((Action) (() => control.Document.Save(saved, null)));
                });
            }
            finally
            {
                Application.ThreadException -= onUiFailure;
            }
            Assert.Null(uiFailure);
            ShapeElement moved = Assert.IsType<ShapePolygonElement>(Assert.Single(field.ShapeDocument.Elements));
            AssertNear(Units(80), moved.z0xk().X);

            // Saved and loaded in the default format, the field holds the polygon and paints it.
            XTextDocument read = new XTextDocument();
            saved.Position = 0;
            Assert.True(read.Load(saved, null));
            XTextShapeInputFieldElement back = (XTextShapeInputFieldElement) read.GetElementsByType(typeof(XTextShapeInputFieldElement))[0];
            ShapeElement kept = Assert.IsType<ShapePolygonElement>(Assert.Single(back.ShapeDocument.Elements));
            Assert.Equal(moved.z0xk(), kept.z0xk());
            int withShapes = PageInk(read);
            back.ShapeDocument.Elements.Clear();
            Assert.True(withShapes > PageInk(read) + 100, "the loaded field does not paint its polygon");
        }

        /// <summary>Non-white pixels of the first page image.</summary>
        private static int PageInk(XTextDocument document)
        {
            document.RefreshPages();
            int count = 0;
            using (Bitmap page = document.CreatePageBmp(0, false))
            {
                for (int y = 0; y < page.Height; y++)
                {
                    for (int x = 0; x < page.Width; x++)
                    {
                        Color c = page.GetPixel(x, y);
                        count += c.R < 220 || c.G < 220 || c.B < 220 ? 1 : 0;
                    }
                }
            }
            return count;
        }

        /// <summary>
        /// Double-clicks the field (a point the view's hit test gives to the field or its text)
        /// and waits for the dialog holding the shape edit control.
        /// </summary>
        private static Form OpenShapeDialog(XUser user, WriterControl control, XTextShapeInputFieldElement field)
        {
            Point target = (Point) control.Invoke((Func<Point>) (() =>
            {
                z0ZzZzarj view = control.GetInnerViewControl();
                for (int y = 0; y < view.ClientSize.Height; y += 2)
                {
                    for (int x = 0; x < view.ClientSize.Width; x += 2)
                    {
                        XTextElement hit = view.z0zfk(x, y);
                        XTextElement below = view.z0zfk(x + 6, y + 6);
                        if (hit != null && (hit == field || hit.Parent == field) && below != null && (below == field || below.Parent == field))
                        {
                            return view.PointToScreen(new Point(x + 6, y + 6));
                        }
                    }
                }
                return Point.Empty;
            }));
            Assert.False(target.IsEmpty, "the field is not on the view");
            user.Move(target);
            Thread.Sleep(100);
            for (int i = 0; i < 4; i++)
            {
                user.Button(1, i % 2 == 0);
            }
            z0ZzZzwvg editor;
            Form dialog = WaitForEditor(out editor);
            Assert.NotNull(dialog);
            Thread.Sleep(300);
            return dialog;
        }

        private static Point ToolOf(Form dialog, string text)
        {
            return (Point) dialog.Invoke((Func<Point>) (() =>
            {
                ToolStrip tools = dialog.Controls.OfType<ToolStrip>().Single();
                Rectangle r = tools.Items.Cast<ToolStripItem>().Single(i => i.Text == text).Bounds;
                return tools.PointToScreen(new Point(r.X + r.Width / 2, r.Y + r.Height / 2));
            }));
        }

        private static Point EditorPoint(Form dialog, int x, int y)
        {
            return (Point) dialog.Invoke((Func<Point>) (() => dialog.Controls.OfType<z0ZzZzwvg>().Single().PointToScreen(new Point(x, y))));
        }

        /// <summary>One press on OK closes the dialog.</summary>
        private static void PressOkOnce(XUser user, Form dialog)
        {
            Point ok = (Point) dialog.Invoke((Func<Point>) (() =>
            {
                Button button = dialog.Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<Button>()).Single(b => b.DialogResult == DialogResult.OK);
                return button.PointToScreen(new Point(button.Width / 2, button.Height / 2));
            }));
            user.Click(ok, 1);
            for (int i = 0; i < 20 && !dialog.IsDisposed; i++)
            {
                Thread.Sleep(100);
            }
            Assert.True(dialog.IsDisposed, "one press on OK left the dialog open");
        }
    }
}
