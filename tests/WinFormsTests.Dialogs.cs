using System;
using System.Reflection;
using System.Windows.Forms;
using RenraNia.Common;
using RenraNia.Data;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// Dialogs of job F2 opened from their callers (property editors, static Show methods, the
    /// controls that hold them), set the way a user sets them and closed with OK, through the
    /// helpers of WinFormsTests.cs. These show real forms, so they need a display: tests/run.sh runs
    /// them under xvfb-run.
    /// </summary>
    public partial class WinFormsTests
    {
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
        public void F2_CollectionEditorShowsTheSelectedItemInItsPropertyGrid()
        {
            var original = new System.Collections.Generic.List<Column> { new Column { Name = "a" }, new Column { Name = "b" } };
            object first = null, second = null;
            WithDialog<RenraNia.WinForms.Design.dlgCollectionEditor>(
                () => new RenraNia.WinForms.Design.ObjectCollectionEditor().EditValue(
                    new PropertyContext(typeof(Holder), nameof(Holder.Columns)), new EditorService(), original),
                form =>
                {
                    var grid = Field<PropertyGrid>(form, "m_Grid");
                    first = grid.SelectedObject;
                    Field<ListBox>(form, "m_ItemList").SelectedIndex = 1;
                    second = grid.SelectedObject;
                    Field<Button>(form, "buttonOK").PerformClick();
                });
            Assert.Same(original[0], first);
            Assert.Same(original[1], second);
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
                dialog.SearchAssemblies.Add(typeof(WinFormsTests).Assembly);
                dialog.ListAssemblyTypes = true;
                object result = WithDialog<zzz.SelectTypeDialog>(
                    () => dialog.ShowDialog(),
                    form =>
                    {
                        var tree = Field<TreeView>(form, "m_tree");
                        tree.SelectedNode = FindTagged(tree.Nodes, typeof(WinFormsTests));
                        Field<Button>(form, "m_btnOK").PerformClick();
                    });
                Assert.Equal(DialogResult.OK, result);
                Assert.Equal(typeof(WinFormsTests), dialog.SelectedType);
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
        public void F2_ListStyleFormWithNoRowSelectedKeepsItsStyleOnOK()
        {
            using (var dialog = new zzz.ListStyleForm())
            {
                dialog.ListStyle = RenraNia.Drawing.ParagraphListStyle.ListNumberStyleArabic1;
                object result = WithDialog<zzz.ListStyleForm>(
                    () => dialog.ShowDialog(),
                    form =>
                    {
                        Field<ListBox>(form, "lstStyle").SelectedIndex = -1;
                        Field<Button>(form, "btnOK").PerformClick();
                    });
                Assert.Equal(DialogResult.OK, result);
                Assert.Equal(RenraNia.Drawing.ParagraphListStyle.ListNumberStyleArabic1, dialog.ListStyle);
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

        [Fact]
        public void F2_ListSourceEditorReturnsTypedSourceAndItemsOnACopy()
        {
            var info = new ListSourceInfo();
            info.ExpressionText = "old";
            var editor = new RenraNia.Writer.Design.ListSourceInfoEditor();
            object result = WithDialog<zzz.DataSourceSelectorForm>(
                () => editor.EditValue(null, null, info),
                form =>
                {
                    Assert.Equal("old", Field<ComboBox>(form, "ComboSource").Text);
                    Field<ComboBox>(form, "ComboSource").Text = " colours ";
                    Field<DataGridView>(form, "gridData").Rows.Add("r", "Red", "1", "");
                    Field<Button>(form, "ButtonOK").PerformClick();
                });
            var edited = Assert.IsType<ListSourceInfo>(result);
            Assert.NotSame(info, edited);
            Assert.Equal("colours", edited.ExpressionText);
            Assert.Single(edited.Items);
            Assert.Equal("r", edited.Items[0].DataValue);
            Assert.Equal("Red", edited.Items[0].DisplayValue);
            Assert.Equal("old", info.ExpressionText);
        }

        [Fact]
        public void F2_WatermarkEditorOpensOnANewWatermarkAndReturnsTheTypedText()
        {
            var editor = new RenraNia.Printing.WatermarkInfoUITypeEditor();
            object result = WithDialog<zzz.WatermarkSettingForm>(
                () => editor.EditValue(null, null, null),
                form =>
                {
                    Field<RadioButton>(form, "rdoText").Checked = true;
                    Field<TextBox>(form, "txtText").Text = "DRAFT";
                    Field<CheckBox>(form, "chkRepeat").Checked = true;
                    Field<NumericUpDown>(form, "numDensity").Value = 0.5m;
                    Field<Button>(form, "btnOK").PerformClick();
                });
            var info = Assert.IsType<RenraNia.Drawing.WatermarkInfo>(result);
            Assert.Equal(RenraNia.Drawing.WatermarkType.Text, info.Type);
            Assert.Equal("DRAFT", info.Text);
            Assert.True(info.Repeat);
            Assert.Equal(0.5f, info.DensityForRepeat);
        }

        [Fact]
        public void F2_PageSetupEditorReturnsEditedCopyWithTerminalTextAndWatermarkFromItsSubDialogs()
        {
            var settings = new RenraNia.Printing.XPageSettings();
            var editor = new RenraNia.Printing.XPageSettingsUITypeEditor();
            string shownLeft = null;
            object result = WithDialog<RenraNia.Printing.dlgPageSetup>(
                () => editor.EditValue(null, null, settings),
                form =>
                {
                    shownLeft = Field<TextBox>(form, "txtMarginLeft").Text;
                    Field<RadioButton>(form, "radioLandscape").Checked = true;
                    Field<TextBox>(form, "txtMarginLeft").Text = "5.08";
                    Field<NumericUpDown>(form, "nudCopies").Value = 3;
                    var tabs = Field<TabControl>(form, "tabControl1");
                    tabs.SelectedTab = Field<TabPage>(form, "tabOtherThings");
                    WithDialog<RenraNia.Printing.dlgEditDocumentTerminalText>(
                        () => { Field<Button>(form, "btnTerminalText").PerformClick(); return null; },
                        sub =>
                        {
                            Field<TextBox>(sub, "txtText").Text = "END";
                            Field<Button>(sub, "btnOK").PerformClick();
                        });
                    tabs.SelectedTab = Field<TabPage>(form, "tabBackground");
                    WithDialog<zzz.WatermarkSettingForm>(
                        () => { Field<ToolStripButton>(form, "btnWatermark").PerformClick(); return null; },
                        sub =>
                        {
                            Field<RadioButton>(sub, "rdoText").Checked = true;
                            Field<TextBox>(sub, "txtText").Text = "COPY";
                            Field<Button>(sub, "btnOK").PerformClick();
                        });
                    Field<Button>(form, "btnOK").PerformClick();
                });
            Assert.Equal((100 * 2.54 / 100).ToString("0.00"), shownLeft);
            var edited = Assert.IsType<RenraNia.Printing.XPageSettings>(result);
            Assert.NotSame(settings, edited);
            Assert.True(edited.Landscape);
            Assert.Equal(200, edited.LeftMargin);
            Assert.Equal(3, edited.Copies);
            Assert.NotNull(edited.TerminalText);
            Assert.Equal("END", edited.TerminalText.Text);
            Assert.Equal("COPY", edited.Watermark.Text);
            Assert.False(settings.Landscape);
            Assert.Equal(100, settings.LeftMargin);
        }

        [Fact]
        public void F2_LogViewerShowsTheLogAndItsClearButtonEmptiesIt()
        {
            var log = new zzz.LogDocument(null);
            log.Log("first message");
            string shown = null;
            WithDialog<zzz.LogForm>(
                () => { log.ShowLogDialog(null); return null; },
                form =>
                {
                    shown = Field<TextBox>(form, "logTextBox").Text;
                    Field<ToolStripButton>(form, "clearButton").PerformClick();
                    Assert.True(form.Cleared);
                    Assert.Equal("", Field<TextBox>(form, "logTextBox").Text);
                    form.Close();
                });
            Assert.Contains("first message", shown);
            Assert.True(log.IsEmpty);
        }

        [Fact]
        public void F2_EventExpressionDialogShowsTheListAndWritesTheEditedRowsBackIntoIt()
        {
            var list = new RenraNia.Writer.Expression.EventExpressionInfoList();
            var first = new RenraNia.Writer.Expression.EventExpressionInfo();
            first.Expression = "a > 1";
            list.Add(first);
            Type formType = typeof(zzz.LogForm).Assembly.GetType("zzz.EventExpressionEditorForm");
            using (var form = (Form)Activator.CreateInstance(formType))
            {
                formType.GetProperty("EventExpression").SetValue(form, list);
                object shownExpression = null;
                object result = WithDialog<Form>(
                    () => form.ShowDialog(),
                    dialog =>
                    {
                        var grid = Field<DataGridView>(dialog, "dgvEvents");
                        shownExpression = grid.Rows[0].Cells[1].Value;
                        var target = Field<DataGridViewComboBoxColumn>(dialog, "colTarget");
                        grid.Rows[0].Cells[1].Value = "b < 2";
                        grid.Rows[0].Cells[2].Value = target.Items[1];
                        grid.Rows[0].Cells[3].Value = "field2";
                        Field<Button>(dialog, "btnOK").PerformClick();
                    });
                Assert.Equal(DialogResult.OK, result);
                Assert.Equal("a > 1", shownExpression);
            }
            Assert.Single(list);
            Assert.Equal("b < 2", list[0].Expression);
            Assert.Equal(RenraNia.Writer.Expression.EventExpressionTarget.Custom, list[0].Target);
            Assert.Equal("field2", list[0].CustomTargetName);
            Assert.Equal("ContentChanged", list[0].EventName);
        }

        [Fact]
        public void F2_TitleListExpandsAGroupOnAHeaderClickAndRunsTheClickedItemsHandler()
        {
            var control = new RenraNia.WinForms.Controls.DCTitleListControl();
            var document = new RenraNia.WinForms.Controls.DCTitleListDocument();
            document.ShowGroup = true;
            document.AllowUseExpandCollapseGroup = true;
            control.Document = document;
            object clicked = null;
            control.AddItem("g1", "First", "one", null, (sender, e) => clicked = "first");
            control.AddItem("g1", "Second", "two", null, (sender, e) => clicked = sender);
            MethodInfo click = typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic);
            Action<float, float> clickAt = (x, y) => click.Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, (int)x, (int)y, 0) });
            using (var form = new Form())
            {
                form.ClientSize = new System.Drawing.Size(300, 400);
                control.Dock = DockStyle.Fill;
                form.Controls.Add(control);
                form.Show();
                Application.DoEvents();
                var group = document.Groups[0];
                Assert.False(group.IsExpended);
                clickAt(50, group.Top + group.Height / 2);
                Assert.True(group.IsExpended);
                var second = document.Items[1];
                Assert.True(second.Top >= group.Top + group.Height);
                clickAt(50, second.Top + second.Height / 2);
                Assert.Same(second, clicked);
                Assert.True(second.Selected);
                Assert.False(document.Items[0].Selected);
                clickAt(50, group.Top + group.Height / 2);
                Assert.False(group.IsExpended);
            }
        }

        [Fact]
        public void F2_TitleListWithoutAControlLaysOutItsItems()
        {
            var document = new RenraNia.WinForms.Controls.DCTitleListDocument();
            document.Width = 200;
            document.Items = new RenraNia.WinForms.Controls.DCTitleListItemList();
            document.Items.Add(new RenraNia.WinForms.Controls.DCTitleListItem { Text = "First" });
            document.Items.Add(new RenraNia.WinForms.Controls.DCTitleListItem { Text = "Second" });
            document.ExecuteLayout();
            Assert.True(document.Items[0].Height > 0);
            Assert.True(document.Items[1].Top >= document.Items[0].Top + document.Items[0].Height);
            Assert.True(document.Height >= document.Items[1].Top + document.Items[1].Height);
        }

        [Fact]
        public void F2_DataSourceSelectorPastesTabSeparatedClipboardRowsAsListItems()
        {
            Clipboard.SetText("1\tOne\t\t0\r\n2\tTwo\tx\t0.0");
            var editor = new RenraNia.Writer.Design.ListSourceInfoEditor();
            object result = WithDialog<zzz.DataSourceSelectorForm>(
                () => editor.EditValue(null, null, null),
                form =>
                {
                    Field<ToolStripButton>(form, "ToolStripButtonPaste").PerformClick();
                    Field<Button>(form, "ButtonOK").PerformClick();
                });
            var edited = Assert.IsType<ListSourceInfo>(result);
            Assert.Equal(2, edited.Items.Count);
            Assert.Equal("1", edited.Items[0].DataValue);
            Assert.Equal("One", edited.Items[0].DisplayValue);
            Assert.Equal("Two", edited.Items[1].DisplayValue);
            Assert.Equal("x", edited.Items[1].DefaultValue);
            Assert.Equal("0.0", edited.Items[1].Format);
        }

        [Fact]
        public void F2_PageSetupRefusesSideMarginsWiderThanThePortraitPaperButTakesThemInLandscape()
        {
            var editor = new RenraNia.Printing.XPageSettingsUITypeEditor();
            bool refused = false;
            object result = WithDialog<RenraNia.Printing.dlgPageSetup>(
                () => editor.EditValue(null, null, new RenraNia.Printing.XPageSettings()),
                form =>
                {
                    // A4 is 21 cm wide and 29.7 cm high: 12 + 12 cm fits only across the height.
                    Field<TextBox>(form, "txtMarginLeft").Text = "12";
                    Field<TextBox>(form, "txtMarginRight").Text = "12";
                    Timer closer = new Timer();
                    closer.Interval = 50;
                    closer.Tick += delegate
                    {
                        foreach (Form f in Application.OpenForms)
                        {
                            if (f != form && f.Visible)
                            {
                                closer.Stop();
                                refused = form.Visible;
                                f.Close();
                                return;
                            }
                        }
                    };
                    closer.Start();
                    Field<Button>(form, "btnOK").PerformClick();
                    closer.Dispose();
                    Assert.True(form.Visible);
                    Field<RadioButton>(form, "radioLandscape").Checked = true;
                    Field<Button>(form, "btnOK").PerformClick();
                });
            Assert.True(refused, "no message for margins wider than the paper");
            var edited = Assert.IsType<RenraNia.Printing.XPageSettings>(result);
            Assert.True(edited.Landscape);
            Assert.Equal(472, edited.LeftMargin);
            Assert.Equal(472, edited.RightMargin);
        }
    }
}
