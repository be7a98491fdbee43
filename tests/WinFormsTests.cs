using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RenraNia.WinForms;
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Dom.Design;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// WinForms dialogs and property editors (job F2), with the helpers the WinForms tests share.
    /// The editor control in a form (F1) stands in WinFormsTests.WriterControl.cs and
    /// WinFormsTests.EditorView.cs, more dialogs in WinFormsTests.Dialogs.cs. These open real forms,
    /// so they need a display: run the tests under xvfb-run.
    /// </summary>
    public partial class WinFormsTests
    {
        /// <summary>A property grid's view of one property, as the editors read it.</summary>
        private sealed class PropertyContext : ITypeDescriptorContext
        {
            public PropertyContext(Type componentType, string propertyName, object instance = null)
            {
                this.PropertyDescriptor = TypeDescriptor.GetProperties(componentType)[propertyName];
                this.Instance = instance;
            }
            public IContainer Container => null;
            public object Instance { get; }
            public PropertyDescriptor PropertyDescriptor { get; }
            public object GetService(Type serviceType) => null;
            public bool OnComponentChanging() => true;
            public void OnComponentChanged() { }
        }

        /// <summary>The property grid's editor service: shows the editor's form as a modal dialog.</summary>
        private sealed class EditorService : IServiceProvider, System.Windows.Forms.Design.IWindowsFormsEditorService
        {
            public object GetService(Type serviceType) => serviceType == typeof(System.Windows.Forms.Design.IWindowsFormsEditorService) ? this : null;
            public void CloseDropDown() { }
            public void DropDownControl(Control control) { }
            public DialogResult ShowDialog(Form dialog) => dialog.ShowDialog();
        }

        /// <summary>The property grid's drop-down service: runs the user's pick on the dropped-down control.</summary>
        private sealed class DropDownService : IServiceProvider, System.Windows.Forms.Design.IWindowsFormsEditorService
        {
            private readonly Action<Control> pick;
            public DropDownService(Action<Control> pick) { this.pick = pick; }
            public object GetService(Type serviceType) => serviceType == typeof(System.Windows.Forms.Design.IWindowsFormsEditorService) ? this : null;
            public void CloseDropDown() { }
            public void DropDownControl(Control control) { this.pick(control); }
            public DialogResult ShowDialog(Form dialog) => DialogResult.Cancel;
        }

        public class Column
        {
            public string Name { get; set; }
        }

        public class WithEvents
        {
            public event EventHandler Alpha;
            public event EventHandler Beta;
            public string HandlerName { get; set; }
        }

        private sealed class Holder
        {
            public System.Collections.Generic.List<Column> Columns { get; set; }
            public ValueEditorActiveMode Mode { get; set; }
            public string TypesText { get; set; }
        }

        private static T Field<T>(object obj, string name)
        {
            return (T)obj.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(obj);
        }

        /// <summary>
        /// Runs <paramref name="user"/> on the first open form of type T once the modal dialog is up,
        /// the way a user would act on it, while <paramref name="open"/> blocks in ShowDialog; fails
        /// when no such dialog was shown.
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

        // ---------- F2: each dialog opens from its editor and returns what was chosen ----------

        [Fact]
        public void F2_ValueEditorActiveModeEditorOpensModeFormAndReturnsTickedModes()
        {
            var editor = new ValueEditorActiveModeEditor();
            var context = new PropertyContext(typeof(Holder), nameof(Holder.Mode));
            bool f2ShownTicked = false, enterShownTicked = true;
            object result = WithDialog<zzz.ValueEditorActiveModeForm>(
                () => editor.EditValue(context, null, ValueEditorActiveMode.Default | ValueEditorActiveMode.F2),
                form =>
                {
                    f2ShownTicked = Field<CheckBox>(form, "checkBoxF2").Checked;
                    enterShownTicked = Field<CheckBox>(form, "checkBoxEnter").Checked;
                    Field<CheckBox>(form, "checkBoxDefault").Checked = false;
                    Field<CheckBox>(form, "checkBoxEnter").Checked = true;
                    Field<Button>(form, "buttonOK").PerformClick();
                });
            Assert.True(f2ShownTicked);       // the dialog shows the modes of the incoming value
            Assert.False(enterShownTicked);
            Assert.Equal(ValueEditorActiveMode.F2 | ValueEditorActiveMode.Enter, result);
        }

        [Fact]
        public void F2_ElementTypeEditorReturnsNameTextForStringPropertyAndKeepsValueOnCancel()
        {
            var editor = new ElementTypeEditor();
            var context = new PropertyContext(typeof(Holder), nameof(Holder.TypesText));
            object result = WithDialog<zzz.ElementTypeForm>(
                () => editor.EditValue(context, null, "Table"),
                form =>
                {
                    Field<CheckBox>(form, "checkBoxText").Checked = true;
                    Field<Button>(form, "buttonOK").PerformClick();
                });
            Assert.IsType<string>(result);
            Assert.Equal(ElementType.Table | ElementType.Text, (ElementType)Enum.Parse(typeof(ElementType), (string)result));

            object cancelled = WithDialog<zzz.ElementTypeForm>(
                () => editor.EditValue(context, null, "Table"),
                form =>
                {
                    Field<CheckBox>(form, "checkBoxText").Checked = true;
                    form.Close();
                });
            Assert.Equal("Table", cancelled);
        }

        [Fact]
        public void F2_DCUIHelperWithoutInteractiveUserAnswersWithoutDialogs()
        {
            // Mono reports every process as not user-interactive; DCUIHelper then never opens a
            // dialog and gives its fixed answers (OK-like for Confirm, No-like for ConfirmDefaultNo).
            Assert.False(Environment.UserInteractive);
            Assert.Null(DCUIHelper.InputBox(null, "name?", "old"));
            Assert.True(DCUIHelper.Confirm(null, "go on?"));
            Assert.False(DCUIHelper.ConfirmDefaultNo(null, "delete?"));
            Assert.Equal(DialogResult.None, DCUIHelper.ShowYesNoCancelMessageBox(null, "save?"));
            System.Drawing.Color c = System.Drawing.Color.Red;
            Assert.False(DCUIHelper.PickColor(null, ref c));
            Assert.Equal(System.Drawing.Color.Red, c);
        }

        [Fact]
        public void F2_CollectionEditorAddsItemToCopyAndLeavesOriginalUntilOK()
        {
            var editor = new RenraNia.WinForms.Design.ObjectCollectionEditor();
            var context = new PropertyContext(typeof(Holder), nameof(Holder.Columns));
            var original = new System.Collections.Generic.List<Column> { new Column { Name = "a" } };
            System.Drawing.Rectangle okBounds = System.Drawing.Rectangle.Empty;
            object result = WithDialog<RenraNia.WinForms.Design.dlgCollectionEditor>(
                () => editor.EditValue(context, new EditorService(), original),
                form =>
                {
                    okBounds = Field<Button>(form, "buttonOK").Bounds;
                    Field<Button>(form, "m_buttonNew").PerformClick();
                    Field<Button>(form, "buttonOK").PerformClick();
                });
            Assert.False(okBounds.IsEmpty);                 // the layout came from the form's .resx
            var edited = Assert.IsType<System.Collections.Generic.List<Column>>(result);
            Assert.Equal(2, edited.Count);
            Assert.Single(original);                        // the dialog edited a copy
        }

        [Fact]
        public void F2_PageGridLineEditorOpensSettingFormAndReturnsChosenColorAndStyle()
        {
            var editor = new RenraNia.Printing.DCGridLineInfoForPageSettingsUIEditor();
            var info = new RenraNia.Printing.DCGridLineInfo();
            info.Enable = true;
            info.Color = System.Drawing.Color.Red;
            info.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            System.Drawing.Color shown = System.Drawing.Color.Empty;
            object shownStyle = null;
            object result = WithDialog<zzz.DCGridLineSettingForm>(
                () => editor.EditValue(null, null, info),
                form =>
                {
                    var colorButton = Field<RenraNia.WinForms.Design.ColorSelectButton>(form, "btnColor");
                    shown = colorButton.SelectedColor;
                    var styles = Field<ComboBox>(form, "cboLineStyle");
                    shownStyle = styles.SelectedItem;
                    colorButton.SelectedColor = System.Drawing.Color.Blue;
                    styles.SelectedItem = System.Drawing.Drawing2D.DashStyle.DashDot;
                    Field<Button>(form, "btnOK").PerformClick();
                });
            Assert.Equal(System.Drawing.Color.Red.ToArgb(), shown.ToArgb());
            Assert.Equal(System.Drawing.Drawing2D.DashStyle.Dot, shownStyle);
            var edited = Assert.IsType<RenraNia.Printing.DCGridLineInfo>(result);
            Assert.NotSame(info, edited);
            Assert.Equal(System.Drawing.Color.Blue.ToArgb(), edited.Color.ToArgb());
            Assert.Equal(System.Drawing.Drawing2D.DashStyle.DashDot, edited.LineStyle);
        }

        [Fact]
        public void F2_WatermarkEditorOpensSettingFormOnCloneAndReturnsEditedText()
        {
            var editor = new RenraNia.Printing.WatermarkInfoUITypeEditor();
            var info = new RenraNia.Drawing.WatermarkInfo();
            info.Type = RenraNia.Drawing.WatermarkType.Text;
            info.Text = "draft";
            info.Angle = 30;
            info.DensityForRepeat = 0.5f;      // the form's density box takes 0.1 .. 1 only
            string shownText = null;
            object result = WithDialog<zzz.WatermarkSettingForm>(
                () => editor.EditValue(null, null, info),
                form =>
                {
                    var txt = Field<TextBox>(form, "txtText");
                    shownText = txt.Text;
                    txt.Text = "copy";
                    Field<Button>(form, "btnOK").PerformClick();
                });
            Assert.Equal("draft", shownText);
            var edited = Assert.IsType<RenraNia.Drawing.WatermarkInfo>(result);
            Assert.NotSame(info, edited);
            Assert.Equal("copy", edited.Text);
            Assert.Equal(RenraNia.Drawing.WatermarkType.Text, edited.Type);
            Assert.Equal(30f, edited.Angle);
            Assert.Equal("draft", info.Text);             // the value itself is not touched
        }

        [Fact]
        public void F2_ListItemsEditorKeepsItemsThroughDialogAndAddsTypedRow()
        {
            var editor = new RenraNia.Writer.Design.ListItemCollectionEditor();
            var items = new RenraNia.Writer.Data.ListItemCollection();
            var first = new RenraNia.Writer.Data.ListItem();
            first.Text = "Male";
            first.Value = "M";
            items.Add(first);
            int shownRows = -1;
            object result = WithDialog<Form>(
                () => editor.EditValue(null, null, items),
                form =>
                {
                    var grid = Field<DataGridView>(form, "dataGridView1");
                    shownRows = grid.Rows.Count - (grid.AllowUserToAddRows ? 1 : 0);
                    Field<Button>(form, "button3").PerformClick();
                });
            Assert.Equal(1, shownRows);
            var edited = Assert.IsType<RenraNia.Writer.Data.ListItemCollection>(result);
            Assert.Single(edited);
            Assert.Equal("Male", edited[0].Text);       // what the grid shows is what OK stores back
            Assert.Equal("M", edited[0].Value);
        }

        [Fact]
        public void F2_ColorPickerShowsGivenColorAndReturnsPickedOneOnlyOnOK()
        {
            using (var dlg = new RenraNia.WinForms.Forms.frmColorPicker())
            {
                dlg.Color = System.Drawing.Color.Red;
                System.Drawing.Color shown = System.Drawing.Color.Empty;
                object r = WithDialog<RenraNia.WinForms.Forms.frmColorPicker>(
                    () => dlg.ShowDialog(),
                    form =>
                    {
                        shown = form.PickerControl.Color;
                        form.PickerControl.SelectColor(System.Drawing.Color.Blue);
                        Field<Button>(form, "_OKButton").PerformClick();
                    });
                Assert.Equal(DialogResult.OK, r);
                Assert.Equal(System.Drawing.Color.Red, shown);
                Assert.Equal(System.Drawing.Color.Blue, dlg.Color);
            }
        }

        [Fact]
        public void F2_EventNameEditorListsInstanceEventsAndReturnsPickedName()
        {
            var editor = new zzz.EventNameEditor();
            var context = new PropertyContext(typeof(WithEvents), nameof(WithEvents.HandlerName), new WithEvents());
            object shownSelection = null;
            int shownCount = 0;
            object result = WithDialog<Form>(
                () => editor.EditValue(context, null, "Beta"),
                form =>
                {
                    ListBox list = null;
                    foreach (Control c in form.Controls) { if (c is ListBox) list = (ListBox)c; }
                    shownCount = list.Items.Count;
                    shownSelection = list.SelectedItem;
                    list.SelectedItem = "Alpha";
                    ((Button)form.AcceptButton).PerformClick();
                });
            Assert.Equal(2, shownCount);
            Assert.Equal("Beta", shownSelection);
            Assert.Equal("Alpha", result);
        }

        [Fact]
        public void F2_ValueFormatDesignerShowsStyleAndReturnsEditedFormat()
        {
            var formater = new RenraNia.Data.ValueFormater(RenraNia.Data.ValueFormatStyle.Numeric, "0.00");
            object shownStyle = null;
            object ok = WithDialog<RenraNia.Data.WinForms.dlgFormatDesigner>(
                () => RenraNia.Data.ValueFormater.ShowEditorDialog(null, ref formater),
                form =>
                {
                    shownStyle = Field<ListBox>(form, "_FormatList").SelectedItem;
                    Field<ComboBox>(form, "_InputFormat").Text = "0.0";
                    Field<Button>(form, "cmdOK").PerformClick();
                });
            Assert.Equal(true, ok);
            Assert.Equal("Numeric", shownStyle);
            Assert.Equal(RenraNia.Data.ValueFormatStyle.Numeric, formater.Style);
            Assert.Equal("0.0", formater.Format);
        }

        [Fact]
        public void F2_FontNameEditorDropsDownTheInstalledFontsAndReturnsThePickedName()
        {
            var installed = new System.Collections.Generic.List<string>();
            using (var fonts = new System.Drawing.Text.InstalledFontCollection())
            {
                foreach (System.Drawing.FontFamily family in fonts.Families) installed.Add(family.Name);
            }
            var shown = new System.Collections.Generic.List<string>();
            object result = new RenraNia.WinForms.Design.FontNameEditor().EditValue(null, new DropDownService(control =>
            {
                ListBox list = (ListBox)control;
                foreach (object item in list.Items) shown.Add((string)item);
                list.SelectedItem = "DejaVu Sans";
            }), "none");
            Assert.Equal(installed, shown);
            Assert.Equal("DejaVu Sans", result);
        }

        [Fact]
        public void F2_BrushStyleEditorDropsDownTheStylesWithPreviewsAndReturnsThePickedOne()
        {
            Array values = Enum.GetValues(typeof(RenraNia.Drawing.XBrushStyleConst));
            object picked = RenraNia.Drawing.XBrushStyleConst.Cross;
            var shown = new System.Collections.Generic.List<object>();
            var editor = new RenraNia.WinForms.Design.XBrushStyleConstEditor();
            object result = editor.EditValue(null, new DropDownService(control =>
            {
                ListBox list = (ListBox)control;
                foreach (object item in list.Items) shown.Add(item);
                list.SelectedItem = picked;
            }), values.GetValue(0));
            Assert.Equal(System.Linq.Enumerable.Cast<object>(values), shown);
            Assert.Equal(picked, result);
            // The property grid's preview box: the pattern in black on white.
            Assert.True(editor.GetPaintValueSupported(null));
            int dark = 0;
            using (var bitmap = new System.Drawing.Bitmap(25, 20))
            {
                using (var g = System.Drawing.Graphics.FromImage(bitmap))
                {
                    g.Clear(System.Drawing.Color.White);
                    editor.PaintValue(new System.Drawing.Design.PaintValueEventArgs(null, picked, g, new System.Drawing.Rectangle(0, 0, 25, 20)));
                }
                for (int x = 0; x < 25; x++)
                    for (int y = 0; y < 20; y++)
                        if (bitmap.GetPixel(x, y).GetBrightness() < 0.5f) dark++;
            }
            Assert.True(dark > 0);
        }

        [Fact]
        public void F2_ColourValueTextGoesThroughItsPropertyGridConverterAndShowsMasked()
        {
            TypeConverter converter = TypeDescriptor.GetConverter(typeof(RenraNia.WinForms.Controls.XmlColorValue));
            var value = (RenraNia.WinForms.Controls.XmlColorValue)converter.ConvertFromString("#FF8000");
            Assert.Equal("#FF8000", converter.ConvertToString(value));
            Assert.Equal("******", value.ToString());
            Assert.True(value == RenraNia.WinForms.Controls.XmlColorValue.Create("#FF8000"));
            Assert.Equal(7, value.Length);
        }

        [Fact]
        public void F2_DashStyleEditorDropsDownFiveStylesAndReturnsThePickedOne()
        {
            var shown = new System.Collections.Generic.List<object>();
            var editor = new RenraNia.WinForms.Design.DashStyleEditor();
            object result = editor.EditValue(null, new DropDownService(control =>
            {
                ListBox list = (ListBox)control;
                foreach (object item in list.Items) shown.Add(item);
                list.SelectedItem = System.Drawing.Drawing2D.DashStyle.Dot;
            }), System.Drawing.Drawing2D.DashStyle.Solid);
            Assert.Equal(5, shown.Count);
            Assert.DoesNotContain(System.Drawing.Drawing2D.DashStyle.Custom, shown);
            Assert.Equal(System.Drawing.Drawing2D.DashStyle.Dot, result);
        }

        [Fact]
        public void F2_AboutBoxOpensFromTheControlWithNameAndVersionAndClosesOnOK()
        {
            var assembly = typeof(RenraNia.Writer.Controls.WriterControl).Assembly;
            string shownText = null;
            using (var control = new RenraNia.Writer.Controls.WriterControl())
            {
                control.CreateControl();
                WithDialog<Form>(() => { control.ShowAboutDialog(); return null; }, form =>
                {
                    shownText = form.Text;
                    ((Button)form.AcceptButton).PerformClick();
                });
            }
            Assert.Contains(assembly.GetName().Version.ToString(), shownText);
        }
    
        [Fact]
        public void F2_ValueListEditorReturnsTheTypedLinesAsTextForAStringPropertyAndKeepsTheValueOnCancel()
        {
            var editor = new RenraNia.WinForms.Design.ValueListTypeEditor();
            var context = new PropertyContext(typeof(Holder), nameof(Holder.TypesText));
            string[] shown = null;
            object result = WithDialog<RenraNia.WinForms.Design.ValueListEditDialog>(
                () => editor.EditValue(context, null, "a, b"),
                form =>
                {
                    var box = Field<TextBox>(form, "txtValues");
                    shown = box.Lines;
                    box.Text = "a\r\nb\r\n\r\n c ";
                    Field<Button>(form, "btnOK").PerformClick();
                });
            Assert.Equal(new[] { "a", "b" }, shown);   // the dialog shows the incoming text one value a line
            Assert.Equal("a,b,c", result);
            object cancelled = WithDialog<RenraNia.WinForms.Design.ValueListEditDialog>(
                () => editor.EditValue(context, null, "x"),
                form =>
                {
                    Field<TextBox>(form, "txtValues").Text = "y";
                    Field<Button>(form, "btnCancel").PerformClick();
                });
            Assert.Equal("x", cancelled);
        }

        [Fact]
        public void F2_ColorPickerTakesAPaletteColourAndTheMoreItemAsksItsHandlerForACustomOne()
        {
            using (var picker = new RenraNia.Writer.Controls.ColorPicker())
            {
                MethodInfo click = typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic);
                int changed = 0;
                picker.ColorChanged += delegate { changed++; };
                System.Drawing.Color offered = System.Drawing.Color.Empty;
                bool cancel = false;
                picker.GetCustomColor += (sender, e) => { offered = e.Color; e.Color = System.Drawing.Color.Teal; e.Cancel = cancel; };
                // the seventh swatch of the first palette row
                click.Invoke(picker, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 4 + 6 * 16 + 5, 9, 0) });
                Assert.Equal(System.Drawing.Color.FromArgb(150, 182, 86), picker.CurrentColor);
                var more = new MouseEventArgs(MouseButtons.Left, 1, 20, picker.LayoutSize.Height - 10, 0);
                click.Invoke(picker, new object[] { more });
                Assert.Equal(System.Drawing.Color.Teal, picker.CurrentColor);
                Assert.Equal(2, changed);
                cancel = true;
                click.Invoke(picker, new object[] { more });
                Assert.Equal(System.Drawing.Color.Teal, offered);      // the request starts from the last custom pick
                Assert.Equal(System.Drawing.Color.Teal, picker.CurrentColor);
                Assert.Equal(2, changed);                             // a cancelled request changes nothing
            }
        }

        [Fact]
        public void F2_AboutFormTakesATypedRegistrationCodeAndStillShowsAnUnregisteredCopy()
        {
            WithDialog<zzz.AboutForm>(() => { using (var f = new zzz.AboutForm()) return f.ShowDialog(); }, form =>
            {
                Field<TextBox>(form, "txtRegisterCode").Text = "ABCD-1234";
                ((Button)form.AcceptButton).PerformClick();
            });
            string serial = null, licence = null;
            System.Drawing.Color licenceColor = System.Drawing.Color.Empty;
            object r = WithDialog<zzz.AboutForm>(() => { using (var f = new zzz.AboutForm()) return f.ShowDialog(); }, form =>
            {
                serial = Field<TextBox>(form, "txtSerialNumber").Text;
                licence = Field<TextBox>(form, "txtLicenseInfo").Text;
                licenceColor = Field<TextBox>(form, "txtLicenseInfo").ForeColor;
                ((Button)form.AcceptButton).PerformClick();
            });
            Assert.Equal(DialogResult.Cancel, r);
            Assert.Equal("", serial);
            Assert.NotEqual("", licence);
            Assert.Equal(System.Drawing.Color.Red, licenceColor);   // the unregistered notice
        }

        [Fact]
        public void F2_SelectWindowHandleListsTheOpenFormsControlsAndReturnsThePickedHandle()
        {
            using (var owner = new Form())
            {
                var button = new Button();
                owner.Controls.Add(button);
                owner.Show();
                object picked = WithDialog<RenraNia.WinForms.dlgBrowseWindowHandle>(() => WinFormUtils.SelectWindowHandle(owner), form =>
                {
                    var tree = Field<TreeView>(form, "tvwWindows");
                    TreeNode ownerNode = null;
                    foreach (TreeNode n in tree.Nodes) if ((IntPtr)n.Tag == owner.Handle) ownerNode = n;
                    tree.SelectedNode = ownerNode.Nodes[0];
                    Field<Button>(form, "btnOK").PerformClick();
                });
                Assert.Equal(button.Handle, picked);
            }
        }

        [Fact]
        public void F2_WaitingFormRunsItsWorkOffTheUIThreadAndClosesItselfWhenDone()
        {
            int uiThread = System.Threading.Thread.CurrentThread.ManagedThreadId, workThread = uiThread;
            var form = new zzz.WaitingForm();
            form.WorkHandler = delegate { System.Threading.Thread.Sleep(200); workThread = System.Threading.Thread.CurrentThread.ManagedThreadId; };
            var guard = new Timer { Interval = 10000 };
            bool guardFired = false;
            guard.Tick += delegate { guardFired = true; guard.Stop(); form.Close(); };
            guard.Start();
            form.ShowDialog();
            guard.Dispose();
            form.Dispose();
            Assert.False(guardFired);
            Assert.NotEqual(uiThread, workThread);
        }

        [Fact]
        public void TreeViewContentReadFromXmlTakesAttributesPropertyElementsAndNestedNodes()
        {
            string xml = "<TreeView ShowLines='false'><Indent>30</Indent><Nodes><Node Text='a'><Nodes><Node Text='b'/></Nodes></Node><Node Text='c'/></Nodes></TreeView>";
            using (var tree = new TreeView())
            using (var reader = System.Xml.XmlReader.Create(new System.IO.StringReader(xml)))
            {
                reader.MoveToContent();
                WinFormUtils.ReadTreeViewContentFromXml(tree, reader);
                Assert.False(tree.ShowLines);
                Assert.Equal(30, tree.Indent);
                Assert.Equal(2, tree.Nodes.Count);
                Assert.Equal("a", tree.Nodes[0].Text);
                Assert.Equal("b", Assert.Single(tree.Nodes[0].Nodes.Cast<TreeNode>()).Text);
                Assert.Equal("c", tree.Nodes[1].Text);
                Assert.True(reader.EOF);
            }
        }

        public class PathHolder
        {
            public Column Column { get; set; }
            public string Fixed { get { return "f"; } }
        }

        [Fact]
        public void TypeMemberSelectorResolvesAPathCaseInsensitivelyAndRemembersAFailedOne()
        {
            var selector = zzz.TypeMemberSelector.Create(typeof(PathHolder), "column.name", true);
            Assert.False(selector.ReadOnly);                                  // Column.Name can be set
            Assert.Same(selector, zzz.TypeMemberSelector.Create(typeof(PathHolder), "column.name", true));
            Assert.True(zzz.TypeMemberSelector.Create(typeof(PathHolder), "Fixed", true).ReadOnly);
            Assert.Throws<NotSupportedException>(() => zzz.TypeMemberSelector.Create(typeof(PathHolder), "Column.Nope", true));
            Assert.Null(zzz.TypeMemberSelector.Create(typeof(PathHolder), "Nope", false));
            Assert.Throws<ArgumentOutOfRangeException>(() => zzz.TypeMemberSelector.Create(typeof(PathHolder), "Nope", true));
        }

        public class Viewed
        {
            public int Count;
            [NonSerialized] public string Cache;
            public RenraNia.WinForms.DictionaryItem<string, int> Pair;
        }

        [Fact]
        public void F2_TypeInfoViewerExpandsATypeIntoItsFieldsAndShowsADictionaryItemAsAKeyValuePair()
        {
            var lines = new System.Collections.Generic.List<string>();
            WithDialog<zzz.TypeInfoViewForm>(() =>
            {
                using (var f = new zzz.TypeInfoViewForm { Types = new[] { typeof(Viewed) } }) return f.ShowDialog();
            }, form =>
            {
                Field<ToolStripButton>(form, "m_btnShowNonSerializedInfo").Checked = false;
                var tree = Field<TreeView>(form, "m_ObjectTreeView");
                tree.Nodes[0].Expand();
                foreach (TreeNode n in tree.Nodes[0].Nodes)
                    lines.Add(n.Text + (n.Nodes.Count > 0 ? "(" + string.Join(" ", n.Nodes.Cast<TreeNode>().Select(c => c.Text)) + ")" : ""));
                Field<ToolStripButton>(form, "m_btnClose").PerformClick();
            });
            Assert.Equal(new[] { "Count.Int32[]", "Pair.KeyValuePair[](Key.String[] Value.Int32[])" }, lines);
        }
    }
}
