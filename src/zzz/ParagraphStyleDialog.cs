/*
 * Shows a modal paragraph-settings form that edits the ContentStyle passed in: on Load it reads
 * indents, spacing, line-spacing mode, level, list style and a list option into the controls, and
 * OK writes them back into the same object before closing. Stored lengths are in GraphicsUnit and
 * are converted to and from the dialog's display scales in both directions, so the Load and OK
 * conversions must stay inverse to each other. The combo box indexes are cast straight to
 * LineSpacingStyle, so the order of its items has to match that enum.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RenraNia.Drawing;

namespace zzz
{
    /// <summary>
    /// 段落样式对话框。
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ParagraphStyleDialog : Form
    {
        #region // 控件
        private System.Windows.Forms.NumericUpDown numSpacingAfter;
        private System.Windows.Forms.Label lblFirstLineIndent;
        private System.Windows.Forms.Label lblSpacingAfter;
        private System.Windows.Forms.NumericUpDown numLeftIndent;
        private System.Windows.Forms.CheckBox chkListOption;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.NumericUpDown numFirstLineIndent;
        private System.Windows.Forms.Button btnHangingIndent;
        private System.Windows.Forms.Label lblPoint;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnFirstLineIndent;
        private System.Windows.Forms.Label lblSpacingBefore;
        private System.Windows.Forms.NumericUpDown numLineSpacing;
        private System.Windows.Forms.Label lblLevel;
        private System.Windows.Forms.ComboBox cboLevel;
        private System.Windows.Forms.Label lblLeftIndent;
        /// <summary>
        /// 行距下拉框
        /// </summary>
        private System.Windows.Forms.ComboBox cboLineSpacingStyle;
        private System.Windows.Forms.Label lblListStyle;
        private System.Windows.Forms.Label lblMultiple;
        private System.Windows.Forms.NumericUpDown numSpacingBefore;
        private System.Windows.Forms.Button btnListStyle;
        private System.Windows.Forms.Label lblLineSpacing;
        #endregion

        /// <summary>
        /// Unit in which the ContentStyle stores its lengths; every conversion on Load and OK goes
        /// through it, so set it before the dialog is shown.
        /// </summary>
        private System.Drawing.GraphicsUnit _graphicsUnit = System.Drawing.GraphicsUnit.Document;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Edited in place rather than copied, so after OK the caller's own object holds the new
        /// values; if it is still null at Load, a new ContentStyle is created.
        /// </summary>
        private ContentStyle _contentStyle = null;

        /// <summary>
        /// DialogResult starts as Cancel, so closing by any path other than OK reports Cancel.
        /// </summary>
        public ParagraphStyleDialog()
        {
            InitializeComponent();
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        public ContentStyle ContentStyle
        {
            get { return _contentStyle; }
            set { _contentStyle = value; }
        }

        public System.Drawing.GraphicsUnit GraphicsUnit
        {
            get { return _graphicsUnit; }
            set { _graphicsUnit = value; }
        }

        internal ContentStyle GetContentStyle()
        {
            return _contentStyle;
        }

        internal System.Drawing.GraphicsUnit GetGraphicsUnit()
        {
            return _graphicsUnit;
        }

        private void InitializeComponent()
        {
            z0ZzZzqcg resources = new z0ZzZzqcg();
            lblLeftIndent = new System.Windows.Forms.Label();
            numLeftIndent = new System.Windows.Forms.NumericUpDown();
            lblFirstLineIndent = new System.Windows.Forms.Label();
            numFirstLineIndent = new System.Windows.Forms.NumericUpDown();
            lblSpacingBefore = new System.Windows.Forms.Label();
            numSpacingBefore = new System.Windows.Forms.NumericUpDown();
            lblSpacingAfter = new System.Windows.Forms.Label();
            numSpacingAfter = new System.Windows.Forms.NumericUpDown();
            lblLineSpacing = new System.Windows.Forms.Label();
            numLineSpacing = new System.Windows.Forms.NumericUpDown();
            cboLineSpacingStyle = new System.Windows.Forms.ComboBox();
            lblPoint = new System.Windows.Forms.Label();
            btnOK = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();
            btnFirstLineIndent = new System.Windows.Forms.Button();
            btnHangingIndent = new System.Windows.Forms.Button();
            lblMultiple = new System.Windows.Forms.Label();
            lblLevel = new System.Windows.Forms.Label();
            cboLevel = new System.Windows.Forms.ComboBox();
            lblListStyle = new System.Windows.Forms.Label();
            btnListStyle = new System.Windows.Forms.Button();
            chkListOption = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(numLeftIndent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numFirstLineIndent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numSpacingBefore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numSpacingAfter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numLineSpacing)).BeginInit();
            SuspendLayout();

            resources.z0zfk(lblLeftIndent, z0ZzZztxg.z0ldk);
            numLeftIndent.DecimalPlaces = 1;
            numLeftIndent.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            resources.z0zfk(numLeftIndent, z0ZzZztxg.z0vdk);
            numLeftIndent.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            numLeftIndent.Minimum = new decimal(new int[] { 20, 0, 0, -2147483648 });
            resources.z0zfk(lblFirstLineIndent, z0ZzZzxxg.z0oak);

            numFirstLineIndent.DecimalPlaces = 2;
            numFirstLineIndent.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            resources.z0zfk(numFirstLineIndent, z0ZzZzxjf.z0rak);
            numFirstLineIndent.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            numFirstLineIndent.Minimum = new decimal(new int[] { 50, 0, 0, -2147483648 });
            resources.z0zfk(lblSpacingBefore, z0ZzZznzg.z0idk);

            numSpacingBefore.DecimalPlaces = 1;
            numSpacingBefore.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            resources.z0zfk(numSpacingBefore, z0ZzZzrjf.z0zdk);
            numSpacingBefore.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            resources.z0zfk(lblSpacingAfter, z0ZzZzagf.z0ydk);

            numSpacingAfter.DecimalPlaces = 1;
            numSpacingAfter.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            resources.z0zfk(numSpacingAfter, z0ZzZzzzg.z0gdk);
            numSpacingAfter.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            resources.z0zfk(lblLineSpacing, z0ZzZzsff.z0kqk);

            numLineSpacing.DecimalPlaces = 2;
            resources.z0zfk(numLineSpacing, z0ZzZzaff.z0bsk);
            numLineSpacing.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });

            cboLineSpacingStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboLineSpacingStyle.FormattingEnabled = true;
            cboLineSpacingStyle.Items.AddRange(new object[] {
                resources.z0zfk(z0ZzZzljf.z0bak),
                resources.z0zfk(z0ZzZzdjf.z0kak),
                resources.z0zfk(z0ZzZzqff.z0zak),
                resources.z0zfk(z0ZzZzbff.z0tdk),
                resources.z0zfk(z0ZzZzpkf.z0idk),
                resources.z0zfk(z0ZzZzozg.z0vdk)});
            resources.z0zfk(cboLineSpacingStyle, z0ZzZzsff.z0sdk);
            cboLineSpacingStyle.SelectedIndexChanged += new System.EventHandler(LineSpacingStyle_SelectedIndexChanged);

            resources.z0zfk(lblPoint, z0ZzZzrkf.z0idk);

            resources.z0zfk(btnOK, z0ZzZzdkf.z0nsk);
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new System.EventHandler(btnOK_Click);

            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.z0zfk(btnCancel, z0ZzZzuzg.z0sak);
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new System.EventHandler(btnCancel_Click);

            resources.z0zfk(btnFirstLineIndent, z0ZzZzjdf.z0jsk);
            btnFirstLineIndent.UseVisualStyleBackColor = true;
            btnFirstLineIndent.Click += new System.EventHandler(btnFirstLineIndent_Click);

            resources.z0zfk(btnHangingIndent, z0ZzZzljf.z0gqk);
            btnHangingIndent.UseVisualStyleBackColor = true;
            btnHangingIndent.Click += new System.EventHandler(btnHangingIndent_Click);

            resources.z0zfk(lblMultiple, z0ZzZzclf.z0sqk);
            resources.z0zfk(lblLevel, z0ZzZzkhf.z0ksk);

            cboLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboLevel.FormattingEnabled = true;
            cboLevel.Items.AddRange(new object[] {
                resources.z0zfk(z0ZzZzljf.z0wak),
                resources.z0zfk(z0ZzZzdjf.z0kqk),
                resources.z0zfk(z0ZzZzwgf.z0odk),
                resources.z0zfk(z0ZzZzigf.z0rqk),
                resources.z0zfk(z0ZzZzjff.z0xdk),
                resources.z0zfk(z0ZzZzjlf.z0fdk),
                resources.z0zfk(z0ZzZzuff.z0odk),
                resources.z0zfk(z0ZzZzgjf.z0ndk),
                resources.z0zfk(z0ZzZzbzg.z0zsk)});
            resources.z0zfk(cboLevel, z0ZzZzmgf.z0wsk);
            cboLevel.SelectedIndexChanged += new System.EventHandler(LineSpacingStyle_SelectedIndexChanged);

            resources.z0zfk(lblListStyle, z0ZzZzgjf.z0qdk);

            resources.z0zfk(btnListStyle, z0ZzZzyjf.z0aak);
            btnListStyle.UseVisualStyleBackColor = true;
            btnListStyle.Click += new System.EventHandler(btnListStyle_Click);

            resources.z0zfk(chkListOption, z0ZzZznkf.z0gdk);
            chkListOption.UseVisualStyleBackColor = true;

            resources.z0zfk(this, z0ZzZzgff.z0aak);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btnCancel;
            base.Controls.Add(numSpacingAfter);
            base.Controls.Add(numSpacingBefore);
            base.Controls.Add(numFirstLineIndent);
            base.Controls.Add(numLeftIndent);
            base.Controls.Add(lblMultiple);
            base.Controls.Add(lblLevel);
            base.Controls.Add(lblPoint);
            base.Controls.Add(lblLineSpacing);
            base.Controls.Add(lblSpacingAfter);
            base.Controls.Add(lblSpacingBefore);
            base.Controls.Add(chkListOption);
            base.Controls.Add(btnListStyle);
            base.Controls.Add(lblListStyle);
            base.Controls.Add(btnHangingIndent);
            base.Controls.Add(btnFirstLineIndent);
            base.Controls.Add(btnCancel);
            base.Controls.Add(btnOK);
            base.Controls.Add(cboLevel);
            base.Controls.Add(cboLineSpacingStyle);
            base.Controls.Add(numLineSpacing);
            base.Controls.Add(lblFirstLineIndent);
            base.Controls.Add(lblLeftIndent);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            Load += new System.EventHandler(ParagraphStyleDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(numLeftIndent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numFirstLineIndent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numSpacingBefore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numSpacingAfter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numLineSpacing)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ParagraphStyleDialog_Load(object sender, EventArgs e)
        {
            if (_contentStyle == null)
            {
                _contentStyle = new ContentStyle();
            }
            // Each indent is converted to millimeters and divided by 10, which puts the indent
            // boxes on a scale ten times coarser than millimeters. SetValue clamps the result into
            // each box's range, so out-of-range stored values display as the limit instead of
            // throwing.
            SetValue(numLeftIndent, (decimal)(GraphicsUnitConvert.Convert(GetContentStyle().z0lsk(),
                GetGraphicsUnit(), System.Drawing.GraphicsUnit.Millimeter) / 10d));
            SetValue(numFirstLineIndent, (decimal)(GraphicsUnitConvert.Convert(GetContentStyle().z0tdk(),
                GetGraphicsUnit(), System.Drawing.GraphicsUnit.Millimeter) / 10d));
            // Spacing before and after is converted to twips and divided by 312; btnOK_Click
            // multiplies by 312 on the way back.
            SetValue(numSpacingBefore, (decimal)(GraphicsUnitConvert.ToTwips(GetContentStyle().z0rdk(),
                GetGraphicsUnit()) / 312d));
            SetValue(numSpacingAfter, (decimal)(GraphicsUnitConvert.ToTwips(GetContentStyle().z0tsk(),
                GetGraphicsUnit()) / 312d));
            // Calling the handler directly sets up the line-spacing controls even when the
            // assignment does not raise SelectedIndexChanged; it runs before the stored value is
            // loaded because it overwrites numLineSpacing.Value with a default.
            cboLineSpacingStyle.SelectedIndex = (int)_contentStyle.z0idk();
            LineSpacingStyle_SelectedIndexChanged(null, null);
            // The level list is shifted by one, so a stored -1 selects the first item and index 0
            // maps back to -1 on OK.
            cboLevel.SelectedIndex = _contentStyle.z0odk() + 1;
            btnListStyle.Text = GetContentStyle().z0zdk().ToString();
            chkListOption.Checked = GetContentStyle().z0zfk();
            bool specify = _contentStyle.z0idk() == LineSpacingStyle.SpaceSpecify;
            // In the specified mode the value is shown in points (twips divided by 20); otherwise
            // it is shown raw. Unlike the other boxes this is not clamped by SetValue, so it must
            // fall within 0 to 1000.
            if (specify)
            {
                numLineSpacing.Value = (decimal)GraphicsUnitConvert.ToTwips(_contentStyle.z0ddk(), GetGraphicsUnit()) / 20m;
                return;
            }
            numLineSpacing.Value = (decimal)_contentStyle.z0ddk();
        }

        /// <summary>
        /// Preset for a hanging indent: first line -0.74 and left 2, both inside their ranges of
        /// -50..50 and -20..20.
        /// </summary>
        private void btnHangingIndent_Click(object sender, EventArgs e)
        {
            numFirstLineIndent.Value = new decimal(74, 0, 0, true, 2);
            numLeftIndent.Value = new decimal(2);
        }

        private void btnFirstLineIndent_Click(object sender, EventArgs e)
        {
            numFirstLineIndent.Value = new decimal(85, 0, 0, false, 2);
            numLeftIndent.Value = decimal.Zero;
        }

        private void btnListStyle_Click(object sender, EventArgs e)
        {
            using (ListStyleForm dlg = new ListStyleForm())
            {
                dlg.ShowAllListStyles = !chkListOption.Checked;
                // The button caption holds the current list style's enum name, so it is parsed
                // back here and in btnOK_Click; the caption must always be a valid
                // ParagraphListStyle name.
                dlg.ListStyle = (ParagraphListStyle)Enum.Parse(typeof(ParagraphListStyle), btnListStyle.Text);
                if (dlg.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    btnListStyle.Text = dlg.ListStyle.ToString();
                }
            }
        }

        private void LineSpacingStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // cboLevel is wired to this handler too; returning early keeps a level change from
            // resetting the line-spacing controls.
            if (sender == cboLevel)
            {
                return;
            }
            LineSpacingStyle style = (LineSpacingStyle)cboLineSpacingStyle.SelectedIndex;
            switch (style)
            {
                case LineSpacingStyle.SpaceSpecify:
                    numLineSpacing.Enabled = true;
                    // Starts the box at the font's height: height in Document units, to twips,
                    // divided by 20 gives points.
                    float height = GetContentStyle().Font.GetHeight(System.Drawing.GraphicsUnit.Document);
                    numLineSpacing.Value = (decimal)(GraphicsUnitConvert.ToTwips(height, System.Drawing.GraphicsUnit.Document) / 20d);
                    numLineSpacing.Increment = decimal.One;
                    lblPoint.Visible = true;
                    lblMultiple.Visible = false;
                    numLineSpacing.Visible = true;
                    break;
                case LineSpacingStyle.SpaceSingle:
                case LineSpacingStyle.Space1pt5:
                case LineSpacingStyle.SpaceDouble:
                case LineSpacingStyle.SpaceExactly:
                    numLineSpacing.Value = decimal.Zero;
                    numLineSpacing.Enabled = false;
                    numLineSpacing.Increment = decimal.One;
                    lblPoint.Visible = false;
                    lblMultiple.Visible = false;
                    numLineSpacing.Visible = false;
                    break;
                // Multiple mode defaults to 3 and steps by 0.25, e.g. 3, 3.25, 3.5.
                case LineSpacingStyle.SpaceMultiple:
                    numLineSpacing.Value = new decimal(3);
                    numLineSpacing.Increment = new decimal(25, 0, 0, false, 2);
                    lblPoint.Visible = false;
                    lblMultiple.Visible = true;
                    numLineSpacing.Visible = true;
                    numLineSpacing.Enabled = true;
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Clamps instead of assigning directly, because NumericUpDown throws when Value lies
        /// outside Minimum..Maximum. Example: -30 into numLeftIndent (range -20..20) becomes -20.
        /// </summary>
        private void SetValue(System.Windows.Forms.NumericUpDown control, decimal value)
        {
            if (value > control.Maximum)
            {
                control.Value = control.Maximum;
            }
            else if (value < control.Minimum)
            {
                control.Value = control.Minimum;
            }
            else
            {
                control.Value = value;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Set first so the form reports OK once Close runs at the end.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            // Inverse of Load: the box value times 10 is taken as millimeters and converted back
            // into the style's unit.
            GetContentStyle().z0pdk((float)GraphicsUnitConvert.Convert((double)numFirstLineIndent.Value * 10d,
                System.Drawing.GraphicsUnit.Millimeter, GetGraphicsUnit()));
            GetContentStyle().z0fdk((float)GraphicsUnitConvert.Convert((double)numLeftIndent.Value * 10d,
                System.Drawing.GraphicsUnit.Millimeter, GetGraphicsUnit()));
            GetContentStyle().z0edk((float)GraphicsUnitConvert.FromTwips((double)numSpacingBefore.Value * 312d, GetGraphicsUnit()));
            GetContentStyle().z0xdk_caldavel20250110151206((float)GraphicsUnitConvert.FromTwips((double)numSpacingAfter.Value * 312d, GetGraphicsUnit()));
            GetContentStyle().z0zfk((LineSpacingStyle)cboLineSpacingStyle.SelectedIndex);
            GetContentStyle().z0zfk(cboLevel.SelectedIndex - 1);
            GetContentStyle().z0zfk((ParagraphListStyle)Enum.Parse(typeof(ParagraphListStyle), btnListStyle.Text));
            GetContentStyle().z0zfk(chkListOption.Checked);
            // The line-spacing value is read back according to the mode just stored: points times
            // 20 as twips for the specified mode, the raw multiplier for multiple mode, and 0 for
            // the fixed modes, matching the 0 the handler puts in the box for them.
            LineSpacingStyle style = GetContentStyle().z0idk();
            if (style == LineSpacingStyle.SpaceSpecify)
            {
                GetContentStyle().z0ydk((float)GraphicsUnitConvert.FromTwips((double)numLineSpacing.Value * 20d, GetGraphicsUnit()));
            }
            else if (style == LineSpacingStyle.SpaceMultiple)
            {
                GetContentStyle().z0ydk((float)numLineSpacing.Value);
            }
            else
            {
                GetContentStyle().z0ydk(0f);
            }
            Close();
        }
    }
}
