using System;
using System.Reflection;
using System.Windows.Forms;
using RenraNia.Writer.Data;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// Dialogs of job F2 opened from their callers (property editors, static Show methods), set the
    /// way a user sets them and closed with OK. They show real forms: tests/run.sh runs them under
    /// xvfb-run.
    /// </summary>
    public class Dialogs2Tests
    {
        private static T Field<T>(object obj, string name)
        {
            return (T)obj.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(obj);
        }

        /// <summary>
        /// Runs <paramref name="user"/> on the open form of type T once the modal dialog is up,
        /// while <paramref name="open"/> blocks in ShowDialog.
        /// </summary>
        private static object WithDialog<T>(Func<object> open, Action<T> user) where T : Form
        {
            Exception failure = null;
            bool shown = false;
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
                        shown = true;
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
            Assert.True(shown, "dialog " + typeof(T).Name + " was not shown");
            return result;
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

namespace RenraNia.Writer.Tests
{
    using RenraNia.ShapeEditor.Dom;

    /// <summary>
    /// The wire-label tool of the shape editor (job S1), worked with real mouse input through the
    /// shape editor tests' harness.
    /// </summary>
    public class WireLabelToolTests
    {
        [Fact]
        public void S1_WireLabelToolDrawsALabelFromThePressToTheReleasePoint()
        {
            ShapeDocument document = ShapeChartTests.NewDocument();
            ShapeChartTests.WithEditor(document, (user, control, screen, onUi) =>
            {
                onUi(() => control.z0zfk(new zzz.z0ZzZzbbg { ElementType = typeof(ShapeWireLabelElement) }));
                // From (300,200) up and to the left to (200,120).
                user.Drag(screen(new System.Drawing.Point(300, 200)), screen(new System.Drawing.Point(200, 120)));
                onUi(() => control.z0zfk((RenraNia.ShapeEditor.ShapeEditTool) null));
                onUi(() => control.Refresh());
            });
            ShapeWireLabelElement label = Assert.IsType<ShapeWireLabelElement>(Assert.Single(document.Elements));
            ShapeChartTests.AssertNear(ShapeChartTests.Units(300), label.X1);
            ShapeChartTests.AssertNear(ShapeChartTests.Units(200), label.Y1);
            ShapeChartTests.AssertNear(ShapeChartTests.Units(200), label.X2);
            ShapeChartTests.AssertNear(ShapeChartTests.Units(120), label.Y2);
            // The label sits at the end point, away from the line: left of it and under its leader.
            Assert.True(label.LabelAtLeft);
            Assert.False(label.LabelAtUp);
            Assert.Equal("z0ZzZzebg.z0kdk", label.Text);
            // Painted: the bounds take in the label left of the end point, and its handle (the
            // third) sits at the corner of the measured text, not of the 100-unit box it has
            // before its first paint.
            Assert.True(label.z0xk().Left < label.X2 - 1);
            var handles = label.z0ck();
            Assert.Equal(3, handles.Count);
            Assert.True(handles[2].z0ldk() < 100f, "label not measured: " + handles[2].z0ldk());
        }
    }
}
