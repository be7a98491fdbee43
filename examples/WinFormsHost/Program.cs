using System;
using System.IO;
using System.Windows.Forms;
using RenraNia.Writer.Controls;

namespace WinFormsHost
{
    /// <summary>
    /// Example host: a WriterControl filling the form, a PropertyGrid bound to it on the right.
    /// Usage: mono WinFormsHost.exe DOCUMENT [FORMAT]   (FORMAT defaults to the file extension, e.g. xml, rtf, txt)
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: WinFormsHost.exe DOCUMENT [FORMAT]");
                return 2;
            }
            string path = Path.GetFullPath(args[0]);
            string format = args.Length > 1 ? args[1] : Path.GetExtension(path).TrimStart('.');
            Application.EnableVisualStyles();
            using (Form form = new Form())
            {
                form.Text = Path.GetFileName(path);
                form.Size = new System.Drawing.Size(1100, 760);
                WriterControl writer = new WriterControl();
                writer.Dock = DockStyle.Fill;
                PropertyGrid grid = new PropertyGrid();
                grid.Dock = DockStyle.Right;
                grid.Width = 320;
                grid.SelectedObject = writer;
                form.Controls.Add(writer);
                form.Controls.Add(grid);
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
    }
}
