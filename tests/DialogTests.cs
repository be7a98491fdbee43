using System;
using System.Reflection;
using System.Windows.Forms;
using RenraNia.Common;
using RenraNia.Data;
using RenraNia.Writer.Dom;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// Dialogs opened from their property editors (job F2). These show real forms, so they need a
    /// display: tests/run.sh runs them under xvfb-run.
    /// </summary>
    public class DialogTests
    {
        /// <summary>The property grid's editor service: shows the editor's form as a modal dialog.</summary>
        private sealed class EditorService : IServiceProvider, System.Windows.Forms.Design.IWindowsFormsEditorService
        {
            public object GetService(Type serviceType) => serviceType == typeof(System.Windows.Forms.Design.IWindowsFormsEditorService) ? this : null;
            public void CloseDropDown() { }
            public void DropDownControl(Control control) { }
            public DialogResult ShowDialog(Form dialog) => dialog.ShowDialog();
        }

        private static T Field<T>(object obj, string name)
        {
            return (T)obj.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(obj);
        }

        /// <summary>
        /// Runs <paramref name="user"/> on the open form of type T once the modal dialog is up, the
        /// way a user would act on it, while <paramref name="open"/> blocks in ShowDialog.
        /// </summary>
        private static object WithDialog<T>(Func<object> open, Action<T> user) where T : Form
        {
            Exception failure = null;
            Timer timer = new Timer();
            timer.Interval = 50;
            int ticks = 0;
            timer.Tick += delegate
            {
                ticks++;
                foreach (Form f in Application.OpenForms)
                {
                    if (f is T && f.Visible)
                    {
                        timer.Stop();
                        try { user((T)f); }
                        catch (Exception e) { failure = e; f.Close(); }
                        return;
                    }
                }
                if (ticks > 200)
                {
                    timer.Stop();
                    failure = new TimeoutException("dialog " + typeof(T).Name + " did not open");
                }
            };
            timer.Start();
            object result;
            try { result = open(); }
            finally { timer.Dispose(); }
            if (failure != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
            return result;
        }

        [Fact]
        public void F2_ValueFormatEditorReturnsChosenStyleAndFormatOnACopy()
        {
            var original = new ValueFormater(ValueFormatStyle.None, null);
            var editor = new RenraNia.Data.WinForms.ValueFormaterEditor();
            object result = WithDialog<RenraNia.Data.WinForms.dlgFormatDesigner>(
                () => editor.EditValue(null, null, original),
                form =>
                {
                    Field<ListBox>(form, "_FormatList").SelectedItem = ValueFormatStyle.Numeric.ToString();
                    Field<ComboBox>(form, "_InputFormat").Text = "0.0";
                    Field<Button>(form, "cmdOK").PerformClick();
                });
            var chosen = Assert.IsType<ValueFormater>(result);
            Assert.NotSame(original, chosen);
            Assert.Equal(ValueFormatStyle.Numeric, chosen.Style);
            Assert.Equal("3.1", chosen.Execute(3.14159));
            Assert.Equal(ValueFormatStyle.None, original.Style);
        }

        [Fact]
        public void F2_NameValueListEditorReturnsCopyWithTypedRow()
        {
            var list = new DCNameValueList();
            list.AddItem("a", "1");
            var editor = new zzz.NameValueListEditor();
            object result = WithDialog<zzz.NameValueListEditorDialog>(
                () => editor.EditValue(null, new EditorService(), list),
                form =>
                {
                    var grid = Field<DataGridView>(form, "dgvValues");
                    grid.Rows.Add("b", "2");
                    Field<Button>(form, "btnOK").PerformClick();
                });
            var edited = Assert.IsType<DCNameValueList>(result);
            Assert.NotSame(list, edited);
            Assert.Equal(2, edited.FindAll(item => item.Name != "").Count);
            Assert.Equal("1", edited.GetValue("a"));
            Assert.Equal("2", edited.GetValue("b"));
        }

        [Fact]
        public void F2_AttributeListEditorReturnsNamesAndValuesAsTyped()
        {
            var list = new XAttributeList();
            list.Add(new XAttribute("id", "7"));
            var editor = new RenraNia.Writer.Dom.Design.XAttributeListEditor();
            object result = WithDialog<zzz.z0ZzZzcwj>(
                () => editor.EditValue(null, null, list),
                form =>
                {
                    var grid = Field<DataGridView>(form, "dgvAttributes");
                    Assert.Equal("id", grid.Rows[0].Cells[0].Value);
                    Assert.Equal("7", grid.Rows[0].Cells[1].Value);
                    grid.Rows[0].Cells[1].Value = "8";
                    grid.Rows.Add(" title ", "x");
                    grid.Rows.Add("  ", "dropped");
                    Field<Button>(form, "btnOK").PerformClick();
                });
            var edited = Assert.IsType<XAttributeList>(result);
            Assert.NotSame(list, edited);
            Assert.Equal(2, edited.Count);
            Assert.Equal("id", edited[0].Name);
            Assert.Equal("8", edited[0].Value);
            Assert.Equal("title", edited[1].Name);
            Assert.Equal("7", list[0].Value);
        }

        [Fact]
        public void F2_GridLineEditorShowsInfoAndReturnsEditedCopy()
        {
            var info = new RenraNia.Printing.DCGridLineInfo();
            info.Enable = true;
            info.GridSpanInCM = 1;
            info.LineStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            var editor = new zzz.GridLineInfoUIEditor();
            bool shownEnabled = false;
            object result = WithDialog<zzz.GridLineInfoDialog>(
                () => editor.EditValue(null, null, info),
                form =>
                {
                    shownEnabled = Field<CheckBox>(form, "chkEnabled").Checked;
                    Field<NumericUpDown>(form, "txtGridSpan").Value = 2;
                    Field<ComboBox>(form, "cboLineStyle").SelectedItem = System.Drawing.Drawing2D.DashStyle.Dash;
                    Field<CheckBox>(form, "chkPrintGridLine").Checked = true;
                    Field<Button>(form, "btnOK").PerformClick();
                });
            Assert.True(shownEnabled);
            var edited = Assert.IsType<RenraNia.Printing.DCGridLineInfo>(result);
            Assert.Equal(2f, edited.GridSpanInCM);
            Assert.Equal(System.Drawing.Drawing2D.DashStyle.Dash, edited.LineStyle);
            Assert.True(edited.Printable);
            Assert.True(edited.Enable);
        }

        [Fact]
        public void F2_ContentStyleDialogShowsTheStyleColour()
        {
            var style = new RenraNia.Drawing.ContentStyle();
            style.Color = System.Drawing.Color.Red;
            using (var dialog = new zzz.ContentStyleDialog())
            {
                dialog.ContentStyle = style;
                object shown = null;
                WithDialog<zzz.ContentStyleDialog>(
                    () => dialog.ShowDialog(),
                    form =>
                    {
                        object selector = Field<object>(form, "colorSelector1");
                        shown = selector.GetType().GetMethod("z0kdk", BindingFlags.Instance | BindingFlags.NonPublic, null, Type.EmptyTypes, null).Invoke(selector, null);
                        form.Close();
                    });
                Assert.Equal(System.Drawing.Color.Red.ToArgb(), ((System.Drawing.Color)shown).ToArgb());
            }
        }

        private static TreeNode FindTagged(TreeNodeCollection nodes, object tag)
        {
            foreach (TreeNode node in nodes)
            {
                if (Equals(node.Tag, tag)) return node;
                node.Expand();
                TreeNode found = FindTagged(node.Nodes, tag);
                if (found != null) return found;
            }
            return null;
        }

        [Fact]
        public void F2_SelectTypeDialogReturnsTheTypePickedInTheAssemblyTree()
        {
            using (var dialog = new zzz.SelectTypeDialog())
            {
                dialog.SearchAssemblies.Add(typeof(DialogTests).Assembly);
                dialog.ListAssemblyTypes = true;
                object result = WithDialog<zzz.SelectTypeDialog>(
                    () => dialog.ShowDialog(),
                    form =>
                    {
                        var tree = Field<TreeView>(form, "m_tree");
                        tree.SelectedNode = FindTagged(tree.Nodes, typeof(DialogTests));
                        Field<Button>(form, "m_btnOK").PerformClick();
                    });
                Assert.Equal(DialogResult.OK, result);
                Assert.Equal(typeof(DialogTests), dialog.SelectedType);
            }
        }

        [Fact]
        public void F2_ParagraphStyleDialogWritesIndentAndListStylePickedInListStyleForm()
        {
            var style = new RenraNia.Drawing.ContentStyle();
            using (var dialog = new zzz.ParagraphStyleDialog())
            {
                dialog.ContentStyle = style;
                dialog.GraphicsUnit = System.Drawing.GraphicsUnit.Millimeter;
                bool listFormShowedCurrent = false;
                object result = WithDialog<zzz.ParagraphStyleDialog>(
                    () => dialog.ShowDialog(),
                    form =>
                    {
                        Field<NumericUpDown>(form, "numLeftIndent").Value = 2;
                        WithDialog<zzz.ListStyleForm>(
                            () => { Field<Button>(form, "btnListStyle").PerformClick(); return null; },
                            listForm =>
                            {
                                var list = Field<ListBox>(listForm, "lstStyle");
                                listFormShowedCurrent = Equals(list.SelectedItem, RenraNia.Drawing.ParagraphListStyle.None);
                                list.SelectedItem = RenraNia.Drawing.ParagraphListStyle.ListNumberStyleArabic1;
                                Field<Button>(listForm, "btnOK").PerformClick();
                            });
                        Field<Button>(form, "btnOK").PerformClick();
                    });
                Assert.Equal(DialogResult.OK, result);
                Assert.True(listFormShowedCurrent);
                Assert.Equal(20f, style.LeftIndent, 3);
                Assert.Equal(RenraNia.Drawing.ParagraphListStyle.ListNumberStyleArabic1, style.ParagraphListStyle);
            }
        }

        [Fact]
        public void F2_PasswordPromptReturnsTypedTextWithOKThoughItsButtonSaysCancel()
        {
            using (var dialog = new RenraNia.WinForms.Dialogs.FrmPasswordVerifySimple())
            {
                object result = WithDialog<RenraNia.WinForms.Dialogs.FrmPasswordVerifySimple>(
                    () => dialog.ShowDialog(),
                    form =>
                    {
                        Field<TextBox>(form, "txtInput").Text = "secret";
                        Field<Button>(form, "button1").PerformClick();
                    });
                Assert.Equal(DialogResult.OK, result);
                Assert.Equal("secret", dialog.InputValue);
            }
        }
    }
}
