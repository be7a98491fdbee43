using System;
using System.Threading;
using System.Windows.Forms;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// The host handler z0ZzZzrmk as the program installs it: its data service validates the
    /// document of a WriterControl when the form holding it closes. Needs a display (xvfb-run).
    /// </summary>
    public class Host5Tests
    {
        [Fact]
        public void ClosingTheFormValidatesTheDocumentThroughTheDataService()
        {
            Exception error = null;
            ThreadExceptionEventHandler caught = delegate (object sender, ThreadExceptionEventArgs e) { error = e.Exception; };
            Application.ThreadException += caught;
            try
            {
                Form form = new Form();
                WriterControl control = new WriterControl();
                control.Dock = DockStyle.Fill;
                form.Controls.Add(control);
                form.Show();
                control.Text = "abc";
                XTextCheckBoxElement box = new XTextCheckBoxElement();
                box.Name = "agree";
                box.Requried = true;
                XTextDocument document = control.Document;
                document.Body.AppendChildElement(box);
                // The required box nobody checked is the one result.
                Assert.Same(box, Assert.Single(document.ValueValidate()).Element);
                form.Close();
                Assert.Null(error);
                Assert.True(form.IsDisposed);
            }
            finally
            {
                Application.ThreadException -= caught;
            }
        }
    }
}
