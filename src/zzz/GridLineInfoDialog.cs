/*
 * Modal editor for a DCGridLineInfo. Form_Load copies the assigned object's values into check
 * boxes, a color selector, a line-style list and two numeric boxes, and btnOK_Click writes them
 * back into that same object before closing with OK. When GridLineInfo is null, a new default
 * instance is created at load, so GridLineInfo is non-null after a confirmed edit. chkEnabled
 * enables or disables the whole settings panel.
 */
using System;
using RenraNia.Printing;
using RenraNia.WinForms;

namespace zzz
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class GridLineInfoDialog : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button btnCancel;

        private System.Windows.Forms.CheckBox chkPrintGridLine;

        private System.Windows.Forms.NumericUpDown txtGridSpan;

        private System.Windows.Forms.CheckBox chkEnabled;

        private System.Windows.Forms.Label lblLineStyle;

        private System.Windows.Forms.Label lblColor;

        private System.Windows.Forms.CheckBox chkAlignToGridLine;

        private System.Windows.Forms.Panel pnlSettings;

        private System.Windows.Forms.NumericUpDown txtLineWidth;

        private System.Windows.Forms.Button btnOK;

        private System.Windows.Forms.ComboBox cboLineStyle;

        private System.Windows.Forms.Label lblGridSpan;

        private System.Windows.Forms.Label lblLineWidth;

        private z0ZzZzmnh colorSelector;

        private RenraNia.Printing.DCGridLineInfo gridLineInfo = null;

        private System.ComponentModel.IContainer components = null;

        public RenraNia.Printing.DCGridLineInfo GridLineInfo
        {
            get
            {
                return gridLineInfo;
            }
            set
            {
                gridLineInfo = value;
            }
        }

        private void Form_Load(System.Object sender, System.EventArgs e)
        {
            z0ZzZzsnh.z0zfk(cboLineStyle);
            if (gridLineInfo == null)
            {
                gridLineInfo = new RenraNia.Printing.DCGridLineInfo();
            }

            chkEnabled.Checked = gridLineInfo.z0hdk();
            colorSelector.z0ldk(gridLineInfo.z0kdk_jiejie20250110151206());
            chkPrintGridLine.Checked = gridLineInfo.z0ldk();
            cboLineStyle.SelectedItem = gridLineInfo.z0fdk();
            // The cast value must lie within the box's Minimum..Maximum range, or setting Value
            // throws.
            txtGridSpan.Value = (decimal)gridLineInfo.z0ddk();
            chkAlignToGridLine.Checked = gridLineInfo.z0zfk();
            txtLineWidth.Value = (decimal)gridLineInfo.z0edk();
            // Setting Checked to the value it already has raises no CheckedChanged event, so the
            // panel state is synced by a direct call.
            chkEnabled_CheckedChanged(null, null);
        }

        public GridLineInfoDialog()
        {
            RenraNia.WinForms.WinFormUtils.InitializeFormStyle(this);
            InitializeComponent();
            colorSelector.z0ldk(true);
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void chkEnabled_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // Disabling the panel only greys out its controls; btnOK_Click still writes their
            // values into gridLineInfo.
            pnlSettings.Enabled = chkEnabled.Checked;
        }

        private void btnCancel_Click(System.Object sender, System.EventArgs e)
        {
            // DialogResult stays Cancel from the constructor, so ShowDialog returns Cancel.
            Close();
        }

        private void btnOK_Click(System.Object sender, System.EventArgs e)
        {
            if (gridLineInfo == null)
            {
                gridLineInfo = new RenraNia.Printing.DCGridLineInfo();
            }

            gridLineInfo.z0zfk(chkEnabled.Checked);
            gridLineInfo.z0zfk(colorSelector.z0kdk());
            gridLineInfo.AlignToGridLine = chkAlignToGridLine.Checked;
            gridLineInfo.GridSpanInCM = (float)txtGridSpan.Value;
            gridLineInfo.z0zfk((System.Drawing.Drawing2D.DashStyle)cboLineStyle.SelectedItem);
            gridLineInfo.z0ldk(chkPrintGridLine.Checked);
            // The (int) cast drops any fraction; for example, 2.7 becomes 2.
            gridLineInfo.LineWidth = (int)txtLineWidth.Value;
            // This is set before Close so that ShowDialog returns OK to the caller.
            DialogResult = System.Windows.Forms.DialogResult.OK;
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

        /// <summary>
        /// Builds the layout. The int array in txtGridSpan.Increment holds decimal bits with low
        /// part 1 and scale 1 (65536 = 1 &lt;&lt; 16), which gives a step of 0.1, shown with two
        /// decimal places. Setting CancelButton to btnCancel lets Esc close the form as Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            cboLineStyle = new System.Windows.Forms.ComboBox();
            chkEnabled = new System.Windows.Forms.CheckBox();
            btnCancel = new System.Windows.Forms.Button();
            chkPrintGridLine = new System.Windows.Forms.CheckBox();
            btnOK = new System.Windows.Forms.Button();
            colorSelector = new z0ZzZzmnh();
            pnlSettings = new System.Windows.Forms.Panel();
            txtLineWidth = new System.Windows.Forms.NumericUpDown();
            txtGridSpan = new System.Windows.Forms.NumericUpDown();
            lblLineWidth = new System.Windows.Forms.Label();
            lblGridSpan = new System.Windows.Forms.Label();
            chkAlignToGridLine = new System.Windows.Forms.CheckBox();
            lblLineStyle = new System.Windows.Forms.Label();
            lblColor = new System.Windows.Forms.Label();
            pnlSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtLineWidth).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtGridSpan).BeginInit();
            this.SuspendLayout();
            cboLineStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboLineStyle.FormattingEnabled = true;
            cboLineStyle.Location = new System.Drawing.Point(127, 55);
            cboLineStyle.Size = new System.Drawing.Size(109, 20);
            cboLineStyle.TabIndex = 3;
            chkEnabled.AutoSize = true;
            chkEnabled.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            chkEnabled.Location = new System.Drawing.Point(3, 12);
            chkEnabled.Size = new System.Drawing.Size(84, 16);
            chkEnabled.TabIndex = 0;
            chkEnabled.Text = z0ZzZzzhf.z0osk;
            chkEnabled.UseVisualStyleBackColor = true;
            chkEnabled.CheckedChanged += new System.EventHandler(chkEnabled_CheckedChanged);
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            btnCancel.Location = new System.Drawing.Point(139, 271);
            btnCancel.Size = new System.Drawing.Size(95, 23);
            btnCancel.TabIndex = 3;
            btnCancel.Text = z0ZzZzwhf.z0dak;
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            chkPrintGridLine.AutoSize = true;
            chkPrintGridLine.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            chkPrintGridLine.Location = new System.Drawing.Point(12, 200);
            chkPrintGridLine.Size = new System.Drawing.Size(84, 16);
            chkPrintGridLine.TabIndex = 9;
            chkPrintGridLine.Text = z0ZzZztlf.z0wdk;
            chkPrintGridLine.UseVisualStyleBackColor = true;
            btnOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            btnOK.Location = new System.Drawing.Point(38, 271);
            btnOK.Size = new System.Drawing.Size(95, 23);
            btnOK.TabIndex = 2;
            btnOK.Text = z0ZzZzngf.z0xsk;
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new System.EventHandler(btnOK_Click);
            colorSelector.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            colorSelector.Location = new System.Drawing.Point(127, 16);
            colorSelector.z0zfk(true);
            colorSelector.Size = new System.Drawing.Size(109, 23);
            colorSelector.TabIndex = 1;
            colorSelector.UseVisualStyleBackColor = true;
            pnlSettings.Controls.Add(txtLineWidth);
            pnlSettings.Controls.Add(txtGridSpan);
            pnlSettings.Controls.Add(lblLineWidth);
            pnlSettings.Controls.Add(lblGridSpan);
            pnlSettings.Controls.Add(cboLineStyle);
            pnlSettings.Controls.Add(chkAlignToGridLine);
            pnlSettings.Controls.Add(chkPrintGridLine);
            pnlSettings.Controls.Add(colorSelector);
            pnlSettings.Controls.Add(lblLineStyle);
            pnlSettings.Controls.Add(lblColor);
            pnlSettings.Location = new System.Drawing.Point(12, 34);
            pnlSettings.Size = new System.Drawing.Size(253, 231);
            pnlSettings.TabIndex = 1;
            txtLineWidth.Location = new System.Drawing.Point(127, 127);
            txtLineWidth.Size = new System.Drawing.Size(109, 21);
            txtLineWidth.TabIndex = 7;
            txtGridSpan.DecimalPlaces = 2;
            txtGridSpan.Increment = new decimal(new int[]
                                                {
                                                    1,
                                                    0,
                                                    0,
                                                    65536
                                                });
            txtGridSpan.Location = new System.Drawing.Point(127, 90);
            txtGridSpan.Size = new System.Drawing.Size(109, 21);
            txtGridSpan.TabIndex = 5;
            lblLineWidth.AutoSize = true;
            lblLineWidth.Location = new System.Drawing.Point(10, 129);
            lblLineWidth.Size = new System.Drawing.Size(65, 12);
            lblLineWidth.TabIndex = 6;
            lblLineWidth.Text = z0ZzZzqzg.z0csk;
            lblGridSpan.AutoSize = true;
            lblGridSpan.Location = new System.Drawing.Point(10, 92);
            lblGridSpan.Size = new System.Drawing.Size(77, 12);
            lblGridSpan.TabIndex = 4;
            lblGridSpan.Text = z0ZzZzzkf.z0zsk_jiejie20250110151206;
            chkAlignToGridLine.AutoSize = true;
            chkAlignToGridLine.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            chkAlignToGridLine.Location = new System.Drawing.Point(12, 165);
            chkAlignToGridLine.Size = new System.Drawing.Size(132, 16);
            chkAlignToGridLine.TabIndex = 8;
            chkAlignToGridLine.Text = z0ZzZzuzg.z0idk;
            chkAlignToGridLine.UseVisualStyleBackColor = true;
            lblLineStyle.AutoSize = true;
            lblLineStyle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblLineStyle.Location = new System.Drawing.Point(10, 55);
            lblLineStyle.Size = new System.Drawing.Size(77, 12);
            lblLineStyle.TabIndex = 2;
            lblLineStyle.Text = z0ZzZzrjf.z0gsk;
            lblColor.AutoSize = true;
            lblColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblColor.Location = new System.Drawing.Point(10, 21);
            lblColor.Size = new System.Drawing.Size(77, 12);
            lblColor.TabIndex = 0;
            lblColor.Text = z0ZzZzxkf.z0iak;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(280, 303);
            this.Controls.Add(chkEnabled);
            this.Controls.Add(btnCancel);
            this.Controls.Add(btnOK);
            this.Controls.Add(pnlSettings);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = z0ZzZzvkf.z0dak;
            Load += new System.EventHandler(Form_Load);
            pnlSettings.ResumeLayout(false);
            pnlSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtLineWidth).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtGridSpan).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
