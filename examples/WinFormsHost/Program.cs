using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Printing;

namespace WinFormsHost
{
    /// <summary>
    /// Example host: a WriterControl filling the form, a PropertyGrid bound to it on the right, a menu to
    /// save the document, print-preview it and run an editor command by name.
    /// Usage: mono WinFormsHost.exe DOCUMENT [N]
    ///   N: the document's file type, as its place (1, 2, ...) in the editor's file-type list: the list
    ///      the editor's open and save dialogs offer (WriterControl.BrowseOpenFileName). Format names,
    ///      extensions and filters are hidden strings, so a file's extension names no format: without N
    ///      the document takes its default format. `WinFormsHost.exe --types` prints the list.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// The file-type list of the open and save dialogs: the names of the formats that can be
        /// saved, in the format list's order; FilterIndex N picks entry N - 1.
        /// </summary>
        private static List<zzz.z0ZzZzfsj> FileTypes(WriterControl writer)
        {
            // The control's host registers the format handlers when it is first built.
            GC.KeepAlive(writer.AppHost);
            List<zzz.z0ZzZzfsj> types = new List<zzz.z0ZzZzfsj>();
            foreach (zzz.z0ZzZzfsj handler in zzz.TextFormatList.z0ldk())
            {
                if ((handler.Flags & zzz.z0ZzZzdsj.SupportWrite) == zzz.z0ZzZzdsj.SupportWrite)
                {
                    types.Add(handler);
                }
            }
            return types;
        }

        [STAThread]
        private static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            // The command module a host adds before its first control: the simplified/traditional
            // conversion commands (SimplifiedToTraditional, TraditionalToSimplified, SimplifiedSwapTraditional).
            RenraNia.Writer.Commands.WriterCommandModule.AddGlobalModuleType(typeof(zzz.WriterCommandModuleSimplifiedTraditional));
            WriterControl writer = new WriterControl();
            if (args.Length == 1 && args[0] == "--types")
            {
                List<zzz.z0ZzZzfsj> list = FileTypes(writer);
                for (int index = 0; index < list.Count; index++)
                {
                    Console.WriteLine((index + 1) + "\t" + list[index].FileFilter);
                }
                return 0;
            }
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: WinFormsHost.exe DOCUMENT [N]   (N: file type, see --types)");
                return 2;
            }
            string path = Path.GetFullPath(args[0]);
            string format = null;
            if (args.Length > 1)
            {
                List<zzz.z0ZzZzfsj> list = FileTypes(writer);
                int n;
                if (!int.TryParse(args[1], out n) || n < 1 || n > list.Count)
                {
                    Console.Error.WriteLine("file type must be 1.." + list.Count + " (see --types)");
                    return 2;
                }
                format = list[n - 1].Name;
            }
            using (Form form = new Form())
            {
                form.Text = Path.GetFileName(path);
                form.Size = new System.Drawing.Size(1100, 760);
                writer.Dock = DockStyle.Fill;
                PropertyGrid grid = new PropertyGrid();
                grid.Dock = DockStyle.Right;
                grid.Width = 320;
                grid.SelectedObject = writer;
                MenuStrip menu = new MenuStrip();
                ToolStripMenuItem file = new ToolStripMenuItem("&File");
                file.DropDownItems.Add(new ToolStripMenuItem("&Save", null, delegate
                {
                    if (!writer.SaveDocumentToFile(path, format))
                    {
                        Console.Error.WriteLine("could not save " + path);
                    }
                }, Keys.Control | Keys.S));
                file.DropDownItems.Add(new ToolStripMenuItem("Print pre&view", null, delegate
                {
                    ShowPreview(form, writer);
                }, Keys.Control | Keys.F2));
                file.DropDownItems.Add(new ToolStripMenuItem("&Command...", null, delegate
                {
                    // DCUIHelper answers without a dialog when the process is not user-interactive
                    // (Mono always reports so), so the host asks its default provider directly.
                    string name = new RenraNia.WinForms.DCUIHelperProvider().InputBox(form, "Command name", null);
                    if (!string.IsNullOrEmpty(name))
                    {
                        Console.WriteLine(name + ": " + writer.ExecuteCommand(name, true, null));
                    }
                }, Keys.Control | Keys.E));
                menu.Items.Add(file);
                form.Controls.Add(writer);
                form.Controls.Add(grid);
                form.Controls.Add(menu);
                form.MainMenuStrip = menu;
                form.Load += delegate
                {
                    if (!writer.LoadDocumentFromFile(path, format))
                    {
                        Console.Error.WriteLine("could not load " + path);
                    }
                };
                Application.Run(form);
            }
            return 0;
        }

        /// <summary>
        /// The document's pages in the print preview control, in a window of their own.
        /// </summary>
        private static void ShowPreview(Form owner, WriterControl writer)
        {
            using (Form preview = new Form())
            {
                preview.Text = owner.Text;
                preview.Size = new System.Drawing.Size(800, 700);
                zzz.PrintPagePreviewControl control = new zzz.PrintPagePreviewControl();
                control.Dock = DockStyle.Fill;
                preview.Controls.Add(control);
                preview.Shown += delegate
                {
                    control.SetDocument(new DocumentPrinter(writer.Document).CreatePrintDocument());
                    control.InvalidatePreview();
                };
                preview.ShowDialog(owner);
            }
        }
    }
}
