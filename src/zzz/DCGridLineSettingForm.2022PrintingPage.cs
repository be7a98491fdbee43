/*
 * Shows a modal dialog for editing one DCGridLineInfo. Call SetGridLineInfo before showing the
 * form and GetGridLineInfo afterwards. Form_Load copies the object's values into the controls. OK
 * writes the control values back into the same object and returns DialogResult.OK. Cancel closes
 * without writing anything back. Unchecking the visibility box disables the whole settings panel.
 */
namespace zzz
{
    using RenraNia.Printing;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    public class DCGridLineSettingForm : Form
    {
        private Button btnCancel;

        private CheckBox chkPrintable;

        private NumericUpDown nudGridNum;

        private CheckBox chkVisible;

        private Label lblLineStyle;

        private Label lblColor;

        private CheckBox chkAlignToGridLine;

        private Panel pnlSettings;

        private NumericUpDown nudLineWidth;

        private Button btnOK;

        private ComboBox cboLineStyle;

        private Label lblGridNum;

        /// <summary>
        /// The object being edited. If none was supplied, Form_Load replaces null with a default
        /// instance, so GetGridLineInfo returns that default even after Cancel.
        /// </summary>
        private DCGridLineInfo gridLineInfo;

        private IContainer components;

        private Label lblLineWidth;

        private z0ZzZzmnh btnColor;

        public DCGridLineSettingForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the reference and does not copy it, so OK mutates the caller's own object.
        /// </summary>
        public void SetGridLineInfo(DCGridLineInfo value)
        {
            gridLineInfo = value;
        }

        private void Form_Load(object sender, EventArgs e)
        {
            z0ZzZzsnh.z0zfk(cboLineStyle);
            if (gridLineInfo == null)
            {
                gridLineInfo = new DCGridLineInfo();
            }
            // Assigning Checked raises CheckedChanged only when the value changes, so the panel
            // state is synced explicitly at the end of this method.
            chkVisible.Checked = gridLineInfo.z0hdk();
            btnColor.z0ldk(gridLineInfo.z0kdk_caldavel20250110151206());
            chkPrintable.Checked = gridLineInfo.z0ldk();
            cboLineStyle.SelectedItem = gridLineInfo.z0fdk();
            // NumericUpDown throws if the value lies outside Minimum..Maximum; neither is set in
            // InitializeComponent, so the default 0 to 100 range applies.
            nudGridNum.Value = gridLineInfo.z0rdk();
            chkAlignToGridLine.Checked = gridLineInfo.z0zfk();
            nudLineWidth.Value = (decimal)gridLineInfo.z0edk();
            // Forces pnlSettings.Enabled to match the loaded visibility even when Checked did not
            // change.
            chkVisible_CheckedChanged(null, null);
        }

        private void chkVisible_CheckedChanged(object sender, EventArgs e)
        {
            pnlSettings.Enabled = chkVisible.Checked;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Covers OK being reached without Form_Load having supplied an instance.
            if (gridLineInfo == null)
            {
                gridLineInfo = new DCGridLineInfo();
            }
            gridLineInfo.z0zfk(chkVisible.Checked);
            gridLineInfo.z0zfk(btnColor.z0kdk());
            gridLineInfo.AlignToGridLine = chkAlignToGridLine.Checked;
            gridLineInfo.GridNumInOnePage = (int)nudGridNum.Value;
            // Always reset to zero here, whatever it held before.
            gridLineInfo.GridSpanInCM = 0f;
            gridLineInfo.z0zfk((DashStyle)cboLineStyle.SelectedItem);
            gridLineInfo.z0ldk(chkPrintable.Checked);
            gridLineInfo.LineWidth = (int)nudLineWidth.Value;
            // Setting DialogResult before Close lets ShowDialog callers tell OK apart from the
            // Cancel button's DialogResult.Cancel.
            base.DialogResult = DialogResult.OK;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                z0ZzZzpvg.z0zfk(components);
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            cboLineStyle = new ComboBox();
            chkVisible = new CheckBox();
            btnCancel = new Button();
            chkPrintable = new CheckBox();
            btnOK = new Button();
            btnColor = new z0ZzZzmnh();
            pnlSettings = new Panel();
            nudLineWidth = new NumericUpDown();
            lblLineWidth = new Label();
            nudGridNum = new NumericUpDown();
            lblGridNum = new Label();
            chkAlignToGridLine = new CheckBox();
            lblLineStyle = new Label();
            lblColor = new Label();
            pnlSettings.SuspendLayout();
            ((ISupportInitialize)nudLineWidth).BeginInit();
            ((ISupportInitialize)nudGridNum).BeginInit();
            SuspendLayout();
            cboLineStyle.DropDownStyle = ComboBoxStyle.DropDownList;
            cboLineStyle.FormattingEnabled = true;
            cboLineStyle.Location = new Point(127, 49);
            cboLineStyle.Size = new Size(109, 20);
            cboLineStyle.TabIndex = 3;
            chkVisible.AutoSize = true;
            chkVisible.ImeMode = ImeMode.NoControl;
            chkVisible.Location = new Point(3, 12);
            chkVisible.Size = new Size(84, 16);
            chkVisible.TabIndex = 0;
            chkVisible.Text = z0ZzZzzhf.z0osk;
            chkVisible.UseVisualStyleBackColor = true;
            chkVisible.CheckedChanged += chkVisible_CheckedChanged;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.ImeMode = ImeMode.NoControl;
            btnCancel.Location = new Point(139, 281);
            btnCancel.Size = new Size(95, 23);
            btnCancel.TabIndex = 3;
            btnCancel.Text = z0ZzZzwhf.z0dak;
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            chkPrintable.AutoSize = true;
            chkPrintable.ImeMode = ImeMode.NoControl;
            chkPrintable.Location = new Point(12, 185);
            chkPrintable.Size = new Size(84, 16);
            chkPrintable.TabIndex = 9;
            chkPrintable.Text = z0ZzZztlf.z0wdk;
            chkPrintable.UseVisualStyleBackColor = true;
            btnOK.ImeMode = ImeMode.NoControl;
            btnOK.Location = new Point(38, 281);
            btnOK.Size = new Size(95, 23);
            btnOK.TabIndex = 2;
            btnOK.Text = z0ZzZzngf.z0xsk;
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += btnOK_Click;
            btnColor.ImeMode = ImeMode.NoControl;
            btnColor.Location = new Point(127, 16);
            btnColor.z0zfk(@checked: true);
            btnColor.Size = new Size(109, 23);
            btnColor.TabIndex = 1;
            btnColor.UseVisualStyleBackColor = true;
            pnlSettings.Controls.Add(nudLineWidth);
            pnlSettings.Controls.Add(lblLineWidth);
            pnlSettings.Controls.Add(nudGridNum);
            pnlSettings.Controls.Add(lblGridNum);
            pnlSettings.Controls.Add(cboLineStyle);
            pnlSettings.Controls.Add(chkAlignToGridLine);
            pnlSettings.Controls.Add(chkPrintable);
            pnlSettings.Controls.Add(btnColor);
            pnlSettings.Controls.Add(lblLineStyle);
            pnlSettings.Controls.Add(lblColor);
            pnlSettings.Location = new Point(12, 34);
            pnlSettings.Size = new Size(253, 227);
            pnlSettings.TabIndex = 1;
            nudLineWidth.Location = new Point(127, 113);
            nudLineWidth.Size = new Size(109, 21);
            nudLineWidth.TabIndex = 7;
            lblLineWidth.AutoSize = true;
            lblLineWidth.Location = new Point(10, 117);
            lblLineWidth.Size = new Size(65, 12);
            lblLineWidth.TabIndex = 6;
            lblLineWidth.Text = z0ZzZzqzg.z0csk;
            nudGridNum.Location = new Point(127, 81);
            nudGridNum.Size = new Size(109, 21);
            nudGridNum.TabIndex = 5;
            lblGridNum.AutoSize = true;
            lblGridNum.Location = new Point(10, 85);
            lblGridNum.Size = new Size(65, 12);
            lblGridNum.TabIndex = 4;
            lblGridNum.Text = z0ZzZzsjf.z0ksk;
            chkAlignToGridLine.AutoSize = true;
            chkAlignToGridLine.ImeMode = ImeMode.NoControl;
            chkAlignToGridLine.Location = new Point(12, 149);
            chkAlignToGridLine.Size = new Size(132, 16);
            chkAlignToGridLine.TabIndex = 8;
            chkAlignToGridLine.Text = z0ZzZzuzg.z0idk;
            chkAlignToGridLine.UseVisualStyleBackColor = true;
            lblLineStyle.AutoSize = true;
            lblLineStyle.ImeMode = ImeMode.NoControl;
            lblLineStyle.Location = new Point(10, 53);
            lblLineStyle.Size = new Size(77, 12);
            lblLineStyle.TabIndex = 2;
            lblLineStyle.Text = z0ZzZzrjf.z0gsk;
            lblColor.AutoSize = true;
            lblColor.ImeMode = ImeMode.NoControl;
            lblColor.Location = new Point(10, 21);
            lblColor.Size = new Size(77, 12);
            lblColor.TabIndex = 0;
            lblColor.Text = z0ZzZzxkf.z0iak;
            AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = btnCancel;
            ClientSize = new Size(280, 313);
            base.Controls.Add(chkVisible);
            base.Controls.Add(btnCancel);
            base.Controls.Add(btnOK);
            base.Controls.Add(pnlSettings);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            Text = z0ZzZzvkf.z0dak;
            Load += Form_Load;
            pnlSettings.ResumeLayout(performLayout: false);
            pnlSettings.PerformLayout();
            ((ISupportInitialize)nudLineWidth).EndInit();
            ((ISupportInitialize)nudGridNum).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        public DCGridLineInfo GetGridLineInfo()
        {
            return gridLineInfo;
        }
    }
}
