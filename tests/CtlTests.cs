using System.Windows.Forms;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Controls;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// The WriterControl's edit engine (job F1): typing into the control and a command run by name.
    /// The control needs a display: run under xvfb-run.
    /// </summary>
    public class CtlTests
    {
        /// <summary>A shown form holding a WriterControl with the given text, caret at the start.</summary>
        private static Form ShowEditor(string text, out WriterControl control)
        {
            Form form = new Form();
            control = new WriterControl();
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            control.Text = text;
            return form;
        }

        [Fact]
        public void TypingIntoTheControlChangesTheDocumentText()
        {
            WriterControl control;
            using (ShowEditor("abc", out control))
            {
                control.ExecuteHotkey('X');
                control.ExecuteHotkey('Y');
                Assert.Equal("XYabc", control.Document.Text);
                Assert.True(control.Document.Modified);
            }
        }

        [Fact]
        public void TypingGoesIntoADocumentLoadedIntoTheControl()
        {
            WriterControl control;
            using (ShowEditor("abc", out control))
            {
                string xml = control.SaveDocumentToString(null);
                control.Text = "zzz";
                Assert.True(control.LoadDocumentFromString(xml, null));
                control.ExecuteHotkey('X');
                Assert.Equal("Xabc", control.Document.Text);
                Assert.Contains("Xabc", control.SaveDocumentToString(null));
            }
        }

        [Fact]
        public void NamedCommandConvertsSimplifiedToTraditional()
        {
            WriterCommandModule.AddGlobalModuleType(typeof(zzz.WriterCommandModuleSimplifiedTraditional));
            WriterControl control;
            using (ShowEditor("国语书", out control))
            {
                object result = control.ExecuteCommand("SimplifiedToTraditional", false, null);
                Assert.Equal(3, result);
                Assert.Equal("國語書", control.Document.Text);
            }
        }
    }
}
