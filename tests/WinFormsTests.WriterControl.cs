using System;
using System.Threading;
using System.Windows.Forms;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using Xunit;
using zzz;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// The WriterControl in a form (job F1): typing into the control, a command run by name, text and
    /// files loaded and saved, the read view mode, the element event dispatcher, the validation when
    /// the form closes. The control needs a display: run under xvfb-run.
    /// </summary>
    public partial class WinFormsTests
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
                // Nothing left to convert: no change, and the undo logging the command opened is closed.
                Assert.Equal(0, control.ExecuteCommand("SimplifiedToTraditional", false, null));
                Assert.False(control.Document.CanLogUndo);
            }
        }

        [Fact]
        public void F1_ControlInAFormLoadsATextFileOfTheChosenTypeAndSavesItBack()
        {
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "wf-f1-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(dir);
            string source = System.IO.Path.Combine(dir, "note.txt");
            string saved = System.IO.Path.Combine(dir, "saved.txt");
            System.IO.File.WriteAllText(source, "Progress note");
            using (Form form = new Form())
            {
                RenraNia.Writer.Controls.WriterControl control = new RenraNia.Writer.Controls.WriterControl();
                control.Dock = DockStyle.Fill;
                form.Controls.Add(control);
                form.Show();
                // The plain-text handler of the control's format list, as the open dialog's file type
                // gives it (format names are hidden values).
                GC.KeepAlive(control.AppHost);
                string format = zzz.TextFormatList.z0ldk().Find(handler => handler.GetType().Name == "z0ZzZzasj").Name;
                Assert.True(control.LoadDocumentFromFile(source, format));
                Assert.Equal("Progress note", control.Text);
                Assert.True(control.SaveDocumentToFile(saved, format));
            }
            Assert.Equal("Progress note", System.IO.File.ReadAllText(saved));
            System.IO.Directory.Delete(dir, true);
        }

        [Fact]
        public void ControlInAFormTakesTextAndGivesItBack()
        {
            using (Form form = new Form())
            {
                WriterControl control = new WriterControl();
                control.Dock = DockStyle.Fill;
                form.Controls.Add(control);
                form.CreateControl();
                control.Text = "病程记录：患者神志清楚。";
                Assert.Equal("病程记录：患者神志清楚。", control.Text);
            }
        }

        [Fact]
        public void ControlInAFormRaisesItsLoadEventOnce()
        {
            using (Form form = new Form())
            {
                WriterControl control = new WriterControl();
                int loads = 0;
                control.Load += delegate { loads++; };
                form.Controls.Add(control);
                form.Show();
                Assert.Equal(1, loads);
            }
        }

        [Fact]
        public void SelectedTextGivesTheSelectedCharacters()
        {
            WriterControl control;
            using (ShowEditor("ab\ncd", out control))
            {
                control.Document.Content.SetSelection(1, 3);
                Assert.Equal("b" + Environment.NewLine + "c", control.SelectedText);
            }
        }

        [Fact]
        public void MoveHomeAtTheEndOfAWrappedLineGoesToTheStartOfThatLine()
        {
            WriterControl control;
            using (ShowEditor(string.Join(" ", new string[80]).Replace(" ", "word "), out control))
            {
                XTextContent content = control.Document.Content;
                content.SetSelection(8, 0);
                XTextLine line = content.CurrentLine;
                content.MoveEnd();
                control.MoveHome();
                Assert.Same(line, content.CurrentLine);
                Assert.Equal(0, content.Selection.StartIndex);
            }
        }

        [Fact]
        public void ReadViewModeReadsBackWhatWasSet()
        {
            using (WriterControl control = new WriterControl())
            {
                control.ReadViewMode = true;
                Assert.True(control.ReadViewMode);
                control.ReadViewMode = false;
                Assert.False(control.ReadViewMode);
            }
        }

        /// <summary>A command module whose commands are the ones it is given, in that order.</summary>
        private class ListedCommandModule : WriterCommandModule
        {
            private readonly zzz.z0ZzZzstj _listed = new zzz.z0ZzZzstj();

            public ListedCommandModule(params WriterCommand[] commands)
            {
                foreach (WriterCommand command in commands)
                {
                    _listed.z0zfk(command);
                }
            }

            public override zzz.z0ZzZzstj GetCommands()
            {
                return _listed;
            }
        }

        /// <summary>
        /// Inside a host container the control leaves out the module command of the special name; the
        /// module's next command is still tried for the key.
        /// </summary>
        [Fact]
        public void HotKeyInAHostContainerFindsTheModuleCommandAfterTheOneLeftOut()
        {
            zzz.z0ZzZzdtj special = new zzz.z0ZzZzdtj();
            special.Name = zzz.z0ZzZzrlf.z0odk;
            zzz.z0ZzZzdtj next = new zzz.z0ZzZzdtj();
            next.Name = "NextAfterSpecial";
            next.ShortcutKey = Keys.Control | Keys.Alt | Keys.F11;
            ListedCommandModule module = new ListedCommandModule(special, next);
            using (Form form = new Form())
            {
                global::HostContainer host = new global::HostContainer();
                host.Dock = DockStyle.Fill;
                WriterControl control = new WriterControl();
                control.Dock = DockStyle.Fill;
                host.Controls.Add(control);
                form.Controls.Add(host);
                form.Show();
                WriterCommandContainer container = control.AppHost.CommandContainer;
                container.AddModule(module);
                try
                {
                    Assert.Same(next, container.GetCommandByHotKey(control, control.Document, new KeyEventArgs(next.ShortcutKey)));
                }
                finally
                {
                    container.Modules.Remove(module);
                }
            }
        }

        /// <summary>
        /// The host handler z0ZzZzrmk as the program installs it: its data service validates the
        /// document of a WriterControl when the form holding it closes.
        /// </summary>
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

        /// <summary>
        /// A handler's exception is reported when the control catches exceptions, and reaches the
        /// caller when it does not.
        /// </summary>
        [Fact]
        public void DispatcherCatchesHandlerErrorsAsTheControlSays()
        {
            using (WriterControl control = new WriterControl())
            {
                control.ExecuteCommand("FileNew", false, null);
                XTextInputFieldElement field = new XTextInputFieldElement();
                field.ID = "f1";
                control.Document.EditorControl = control;
                ElementEventDispatcher dispatcher = new ElementEventDispatcher(control);
                dispatcher.AddElementHandlerA(" f1 ,", (sender, e) => { throw new InvalidOperationException("handler"); });

                control.CatchExceptions = true;
                dispatcher.OnElementEventA(field, new ElementEventArgs(field));
                control.CatchExceptions = false;
                Assert.Throws<InvalidOperationException>(() => dispatcher.OnElementEventA(field, new ElementEventArgs(field)));
            }
        }
    }
}

/// <summary>A control of the type full name the WriterControl takes for its host container.</summary>
internal class HostContainer : Panel
{
}
