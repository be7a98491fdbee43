using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using Xunit;
using zzz;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// The editor view of a WriterControl under real X input (issue 12, F1).
    /// </summary>
    public class View6Tests
    {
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
