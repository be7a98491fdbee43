using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using zzz;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// The font package of installed fonts' metrics (z0ZzZzllh), read from the fonts' TrueType
    /// files: saved from the font dialog InstallFontDialog (job F2, fonts), which ticks installed
    /// fonts and saves their metrics as a font-package file, and measured from a font's cmap. The
    /// dialog shows real forms, so it needs a display: tests/run.sh runs it under xvfb-run.
    /// </summary>
    public partial class FontTests
    {
        private const string Family = "DejaVu Sans";

        /// <summary>
        /// The file of an installed font, as fontconfig matches family and style.
        /// </summary>
        private static string InstalledFontFile(string family, FontStyle style)
        {
            string pattern = family;
            if ((style & FontStyle.Bold) != 0) pattern += ":bold";
            if ((style & FontStyle.Italic) != 0) pattern += ":italic";
            ProcessStartInfo info = new ProcessStartInfo("fc-match", "-f %{file} \"" + pattern + "\"");
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            using (Process p = Process.Start(info))
            {
                string file = p.StandardOutput.ReadToEnd().Trim();
                p.WaitForExit();
                return file;
            }
        }

        private static T Field<T>(object obj, string name)
        {
            return (T)obj.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(obj);
        }

        /// <summary>
        /// Once a file dialog opens, types path into its file name box and presses its Open/Save
        /// button, as a user does.
        /// </summary>
        private static Timer AnswerFileDialog(string path, List<Exception> failures)
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    FieldInfo owner = f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (owner != null && owner.GetValue(f) is FileDialog && f.Visible)
                    {
                        timer.Stop();
                        try
                        {
                            FileDialog dialog = (FileDialog)owner.GetValue(f);
                            BindingFlags own = BindingFlags.Instance | BindingFlags.NonPublic;
                            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", own).GetValue(dialog)).Text = path;
                            ((Button)typeof(FileDialog).GetField("openSaveButton", own).GetValue(dialog)).PerformClick();
                        }
                        catch (Exception e)
                        {
                            failures.Add(e);
                            f.Close();
                        }
                        return;
                    }
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Runs user on the dialog once it is up, while ShowDialog blocks.
        /// </summary>
        private static void WithDialog(Form dialog, Action<Form> user)
        {
            List<Exception> failures = new List<Exception>();
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                if (dialog.Visible)
                {
                    timer.Stop();
                    try { user(dialog); }
                    catch (Exception e) { failures.Add(e); }
                    dialog.Close();
                }
            };
            timer.Start();
            dialog.ShowDialog();
            timer.Dispose();
            if (failures.Count > 0) throw new Exception("in the dialog", failures[0]);
        }

        /// <summary>
        /// The host supplies installed fonts' files where GDI cannot (not Windows): the z0hdk hook.
        /// </summary>
        private static void SupplyFontFiles()
        {
            z0ZzZzalh.z0hdk = font => File.ReadAllBytes(InstalledFontFile(font.Name, font.Style));
        }

        [Fact]
        public void SaveWritesTickedFontsMetricsFromTheirFontFiles()
        {
            SupplyFontFiles();
            string path = Path.Combine(Path.GetTempPath(), "font-package-" + Guid.NewGuid().ToString("N") + ".dat");
            List<Exception> failures = new List<Exception>();
            try
            {
                using (InstallFontDialog dialog = new InstallFontDialog())
                {
                    WithDialog(dialog, d =>
                    {
                        ListView list = Field<ListView>(d, "lvwFonts");
                        ListViewItem item = null;
                        foreach (ListViewItem i in list.Items)
                        {
                            if (i.Text == Family) item = i;
                        }
                        Assert.NotNull(item);
                        item.Checked = true;
                        using (Timer answer = AnswerFileDialog(path, failures))
                        {
                            Field<ToolStripButton>(d, "btnSave").PerformClick();
                        }
                    });
                }
                Assert.Empty(failures);
                z0ZzZzllh[] fonts;
                using (FileStream stream = File.OpenRead(path))
                {
                    fonts = z0ZzZzllh.z0kdk(stream);
                }
                Assert.NotNull(fonts);
                z0ZzZzllh regular = Array.Find(fonts, f => f.z0zdk == Family && f.z0cdk == FontStyle.Regular);
                Assert.NotNull(regular);
                // DejaVu Sans: 'A' advances 1401 of 2048 units per em, so 684.08 at an em of 1000.
                Assert.Equal(1401f * 1000f / 2048f, regular.z0kdk('A', 1000f, GraphicsUnit.Point), 2);
                Assert.True(regular.z0kdk("Hello"));
                // The bold face has its own file and widths ('A' 1585 of 2048).
                z0ZzZzllh bold = Array.Find(fonts, f => f.z0zdk == Family && f.z0cdk == FontStyle.Bold);
                Assert.NotNull(bold);
                Assert.Equal(1585f * 1000f / 2048f, bold.z0kdk('A', 1000f, GraphicsUnit.Point), 2);
            }
            finally
            {
                z0ZzZzalh.z0hdk = null;
                File.Delete(path);
            }
        }

        /// <summary>
        /// Segments of the cmap that map through the glyph index array (idRangeOffset set): DejaVu
        /// Sans maps U+0606 and U+0609 there (advances 1305 and 1550 of 2048) and leaves U+0608
        /// on the missing glyph, which the metrics must not count as covered.
        /// </summary>
        [Fact]
        public void GlyphIndexArraySegmentsGiveTheirGlyphsWidths()
        {
            SupplyFontFiles();
            try
            {
                z0ZzZzllh.z0kdk();
                z0ZzZzllh font = z0ZzZzllh.z0kdk(Family, FontStyle.Regular, GraphicsUnit.Point, false);
                Assert.NotNull(font);
                Assert.Equal(1305f, font.z0kdk('\u0606', 2048f, GraphicsUnit.Point), 2);
                Assert.Equal(1550f, font.z0kdk('\u0609', 2048f, GraphicsUnit.Point), 2);
                Assert.True(font.z0kdk("\u0606\u0607\u0609"));
                Assert.False(font.z0kdk("\u0608"));
            }
            finally
            {
                z0ZzZzalh.z0hdk = null;
            }
        }
    }
}
