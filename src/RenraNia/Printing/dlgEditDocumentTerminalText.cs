using System;
using System.Drawing;
using System.Windows.Forms;
using RenraNia.Drawing;

namespace RenraNia.Printing
{
	/// <summary>
	/// Modal dialog that edits the text drawn after a document's last line (DocumentTerminalTextInfo):
	/// the text, the text for middle pages, the minimum height in centimetres, colour and font.
	/// It edits InputInfo in place on OK only, and fills a new object when InputInfo is null.
	/// Control texts are not in this library: each label shows its own control's name.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class dlgEditDocumentTerminalText : Form
	{
		private Label lblText;
		private TextBox txtText;
		private Label lblTextInMiddlePage;
		private TextBox txtTextInMiddlePage;
		private Label lblMinHeight;
		private NumericUpDown nudMinHeight;
		private Button btnColor;
		private Button btnFont;
		private Button btnOK;
		private Button btnCancel;

		public dlgEditDocumentTerminalText()
		{
			InitializeComponent();
		}

		private DocumentTerminalTextInfo _InputInfo = null;
		/// <summary>
		/// 编辑的页尾文字信息
		/// </summary>
		public DocumentTerminalTextInfo InputInfo
		{
			get { return _InputInfo; }
			set { _InputInfo = value; }
		}

		private void dlgEditDocumentTerminalText_Load(object sender, EventArgs e)
		{
			if (_InputInfo == null)
			{
				_InputInfo = new DocumentTerminalTextInfo();
			}
			txtText.Text = _InputInfo.Text;
			txtTextInMiddlePage.Text = _InputInfo.TextInMiddlePage;
			decimal height = Convert.ToDecimal(_InputInfo.MinHeightInCMUnit);
			nudMinHeight.Value = Math.Max(nudMinHeight.Minimum, Math.Min(nudMinHeight.Maximum, height));
			btnColor.BackColor = _InputInfo.Color;
			btnFont.Tag = _InputInfo.Font;
			btnFont.Text = _InputInfo.Font == null ? btnFont.Name : _InputInfo.Font.ToString();
		}

		private void btnColor_Click(object sender, EventArgs e)
		{
			using (ColorDialog dlg = new ColorDialog())
			{
				dlg.Color = btnColor.BackColor;
				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					btnColor.BackColor = dlg.Color;
				}
			}
		}

		private void btnFont_Click(object sender, EventArgs e)
		{
			using (FontDialog dlg = new FontDialog())
			{
				XFontValue font = btnFont.Tag as XFontValue ?? _InputInfo.GetRuntimeFont();
				dlg.Font = font.Value;
				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					XFontValue result = new XFontValue(dlg.Font, false);
					btnFont.Tag = result;
					btnFont.Text = result.ToString();
				}
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Empty boxes store null, the value a new object has.
			_InputInfo.Text = txtText.Text.Length == 0 ? null : txtText.Text;
			_InputInfo.TextInMiddlePage = txtTextInMiddlePage.Text.Length == 0 ? null : txtTextInMiddlePage.Text;
			_InputInfo.MinHeightInCMUnit = Convert.ToSingle(nudMinHeight.Value);
			_InputInfo.Color = btnColor.BackColor;
			_InputInfo.Font = btnFont.Tag as XFontValue;
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void InitializeComponent()
		{
			this.lblText = new Label();
			this.txtText = new TextBox();
			this.lblTextInMiddlePage = new Label();
			this.txtTextInMiddlePage = new TextBox();
			this.lblMinHeight = new Label();
			this.nudMinHeight = new NumericUpDown();
			this.btnColor = new Button();
			this.btnFont = new Button();
			this.btnOK = new Button();
			this.btnCancel = new Button();
			((System.ComponentModel.ISupportInitialize)(this.nudMinHeight)).BeginInit();
			this.SuspendLayout();
			this.lblText.Name = "lblText";
			this.lblText.Text = this.lblText.Name;
			this.lblText.Location = new Point(12, 12);
			this.lblText.Size = new Size(360, 18);
			this.txtText.Name = "txtText";
			this.txtText.Multiline = true;
			this.txtText.Location = new Point(12, 32);
			this.txtText.Size = new Size(360, 60);
			this.txtText.TabIndex = 0;
			this.lblTextInMiddlePage.Name = "lblTextInMiddlePage";
			this.lblTextInMiddlePage.Text = this.lblTextInMiddlePage.Name;
			this.lblTextInMiddlePage.Location = new Point(12, 100);
			this.lblTextInMiddlePage.Size = new Size(360, 18);
			this.txtTextInMiddlePage.Name = "txtTextInMiddlePage";
			this.txtTextInMiddlePage.Multiline = true;
			this.txtTextInMiddlePage.Location = new Point(12, 120);
			this.txtTextInMiddlePage.Size = new Size(360, 60);
			this.txtTextInMiddlePage.TabIndex = 1;
			this.lblMinHeight.Name = "lblMinHeight";
			this.lblMinHeight.Text = this.lblMinHeight.Name;
			this.lblMinHeight.Location = new Point(12, 192);
			this.lblMinHeight.Size = new Size(200, 18);
			this.nudMinHeight.Name = "nudMinHeight";
			this.nudMinHeight.DecimalPlaces = 1;
			this.nudMinHeight.Increment = 0.5m;
			this.nudMinHeight.Minimum = 0m;
			this.nudMinHeight.Maximum = 30m;
			this.nudMinHeight.Location = new Point(220, 190);
			this.nudMinHeight.Size = new Size(80, 21);
			this.nudMinHeight.TabIndex = 2;
			this.btnColor.Name = "btnColor";
			this.btnColor.Text = this.btnColor.Name;
			this.btnColor.Location = new Point(12, 222);
			this.btnColor.Size = new Size(120, 25);
			this.btnColor.TabIndex = 3;
			this.btnColor.Click += new EventHandler(this.btnColor_Click);
			this.btnFont.Name = "btnFont";
			this.btnFont.Location = new Point(140, 222);
			this.btnFont.Size = new Size(232, 25);
			this.btnFont.TabIndex = 4;
			this.btnFont.Click += new EventHandler(this.btnFont_Click);
			this.btnOK.Name = "btnOK";
			this.btnOK.Text = "OK";
			this.btnOK.Location = new Point(216, 262);
			this.btnOK.Size = new Size(75, 25);
			this.btnOK.TabIndex = 5;
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Text = "Cancel";
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(297, 262);
			this.btnCancel.Size = new Size(75, 25);
			this.btnCancel.TabIndex = 6;
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(384, 299);
			this.Controls.AddRange(new Control[] {
				this.lblText, this.txtText, this.lblTextInMiddlePage, this.txtTextInMiddlePage,
				this.lblMinHeight, this.nudMinHeight, this.btnColor, this.btnFont, this.btnOK, this.btnCancel });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "dlgEditDocumentTerminalText";
			this.Text = this.Name;
			this.Load += new EventHandler(this.dlgEditDocumentTerminalText_Load);
			((System.ComponentModel.ISupportInitialize)(this.nudMinHeight)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
