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
