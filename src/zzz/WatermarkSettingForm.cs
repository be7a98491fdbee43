/*
 * This dialog edits a WatermarkInfo object in place. On Load, its fields are copied into the
 * controls, and a new object is created if none was assigned. The None/Image/Text radio buttons
 * enable only the children of the matching panel. OK clears the object and writes the control
 * values back, while Cancel closes without touching it. The font and image pickers keep their
 * pending choices in btnFont.Tag and selectedImage until OK copies them.
 */
using System;
using System.Windows.Forms;
using RenraNia.Drawing;

namespace zzz
{
	/// <summary>
	/// 水印设置
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class WatermarkSettingForm : Form
	{

		private Label lblFont;
		private CheckBox chkShowWatermark;
		private Label lblColor;
		private Button btnSelectImage;
		private System.ComponentModel.IContainer components;
		private Panel textPanel;
		private Button btnCancel;
		private TextBox txtText;
		private RadioButton rdoImage;
		private Label lblImagePath;
		private WatermarkInfo inputInfo;
		private NumericUpDown numDensity;
		private NumericUpDown numAngle;
		private Button btnOK;
		private RadioButton rdoText;
		private Label lblText;
		private Button btnFont;
		private CheckBox chkRepeat;
		private RadioButton rdoNone;
		private z0ZzZzmnh colorEditor;
		private Label lblAngle;
		private Panel imagePanel;
		private CheckBox chkOption;
		private XImageValue selectedImage;

		public WatermarkSettingForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Only direct children are toggled; the panel itself stays enabled.
		/// </summary>
		private void SetChildControlEnable( Control c , bool v )
		{
			foreach( Control c2 in c.Controls )
			{
				c2.Enabled = v;
			}
		}

		private void Label_Click( object sender , EventArgs e )
		{
		}

		private void WatermarkSetting_Load( object sender , EventArgs e )
		{
			if( GetInputInfo() == null )
			{
				// Makes sure every later GetInputInfo() call has an object to read and write.
				InputInfo = new WatermarkInfo();
			}
			// NumericUpDown throws ArgumentOutOfRangeException when the value is outside its
			// range: -90 to 90 here, and 0.1 to 1 for density.
			numAngle.Value = ( decimal ) GetInputInfo().Angle;
			switch( inputInfo.Type )
			{
				case WatermarkType.Text:
					rdoText.Checked = true;
					txtText.Text = GetInputInfo().Text;
					btnFont.Text = GetInputInfo().Font.ToString();
					btnFont.Tag = GetInputInfo().Font;
					colorEditor.z0ldk( GetInputInfo().Color );
					break;
				case WatermarkType.None:
					rdoNone.Checked = true;
					break;
				case WatermarkType.Image:
					rdoImage.Checked = true;
					if( GetInputInfo().z0qdk() != null && GetInputInfo().z0qdk().Value != null )
					{
						lblImagePath.Text = GetInputInfo().z0qdk().z0rdk().ToString()
							+ z0ZzZzvlf.z0uak + GetInputInfo().z0qdk().z0kdk().ToString();
					}
					selectedImage = GetInputInfo().z0qdk();
					break;
			}
			chkRepeat.Checked = GetInputInfo().Repeat;
			numDensity.Value = Convert.ToDecimal( GetInputInfo().DensityForRepeat );
			// Applies the panel enabling for the loaded type, even if setting Checked raised no
			// event.
			RadioButton_CheckedChanged( null , null );
		}

		private void btnOK_Click( object sender , EventArgs e )
		{
			// Clear runs first; after that, only the checked type's fields are written, along with
			// Repeat, Angle and density.
			GetInputInfo().Clear();
			GetInputInfo().Repeat = chkRepeat.Checked;
			if( rdoNone.Checked )
			{
				GetInputInfo().Type = WatermarkType.None;
			}
			else if( rdoImage.Checked )
			{
				GetInputInfo().Type = WatermarkType.Image;
				GetInputInfo().Image = selectedImage;
			}
			else if( rdoText.Checked )
			{
				GetInputInfo().Type = WatermarkType.Text;
				GetInputInfo().Text = txtText.Text;
				GetInputInfo().Font = ( XFontValue ) btnFont.Tag;
				GetInputInfo().Color = colorEditor.z0kdk();
			}
			GetInputInfo().Angle = Convert.ToSingle( numAngle.Value );
			GetInputInfo().DensityForRepeat = Convert.ToSingle( numDensity.Value );
			// Setting OK before Close makes ShowDialog return OK to the caller.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnCancel_Click( object sender , EventArgs e )
		{
			// btnCancel.DialogResult is Cancel, so the caller gets Cancel and inputInfo keeps its
			// earlier values.
			this.Close();
		}

		private void btnSelectImage_Click( object sender , EventArgs e )
		{
			OpenFileDialog dlg = new OpenFileDialog();
			try
			{
				dlg.Filter = z0ZzZzfzj.z0hdk();
				dlg.CheckFileExists = true;
				if( dlg.ShowDialog( this ) == DialogResult.OK )
				{
					// Replaced only when the dialog returns OK, so cancelling keeps the previous
					// image.
					selectedImage = new XImageValue( dlg.FileName );
					lblImagePath.Text = dlg.FileName;
				}
			}
			finally
			{
				if( dlg != null )
					dlg.Dispose();
			}
		}

		private void RadioButton_CheckedChanged( object sender , EventArgs e )
		{
			SetChildControlEnable( textPanel , rdoText.Checked );
			SetChildControlEnable( imagePanel , rdoImage.Checked );
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		internal WatermarkInfo GetInputInfo()
		{
			return inputInfo;
		}

		/// <summary>
		/// The decimal int arrays carry the scale in bits 16–23 and the sign in the top bit. So
		/// {1,0,0,65536} is 0.1, and {90,0,0,-2147483648} is -90.
		/// </summary>
		private void InitializeComponent()
		{
			this.rdoNone = new System.Windows.Forms.RadioButton();
			this.rdoImage = new System.Windows.Forms.RadioButton();
			this.btnSelectImage = new System.Windows.Forms.Button();
			this.lblImagePath = new System.Windows.Forms.Label();
			this.rdoText = new System.Windows.Forms.RadioButton();
			this.textPanel = new System.Windows.Forms.Panel();
			this.colorEditor = new z0ZzZzmnh();
			this.btnFont = new System.Windows.Forms.Button();
			this.lblColor = new System.Windows.Forms.Label();
			this.lblFont = new System.Windows.Forms.Label();
			this.txtText = new System.Windows.Forms.TextBox();
			this.lblText = new System.Windows.Forms.Label();
			this.chkRepeat = new System.Windows.Forms.CheckBox();
			this.imagePanel = new System.Windows.Forms.Panel();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.chkOption = new System.Windows.Forms.CheckBox();
			this.chkShowWatermark = new System.Windows.Forms.CheckBox();
			this.lblAngle = new System.Windows.Forms.Label();
			this.numAngle = new System.Windows.Forms.NumericUpDown();
			this.numDensity = new System.Windows.Forms.NumericUpDown();
			this.textPanel.SuspendLayout();
			this.imagePanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)( this.numAngle )).BeginInit();
			((System.ComponentModel.ISupportInitialize)( this.numDensity )).BeginInit();
			this.SuspendLayout();
			// 
			// rdoNone
			// 
			this.rdoNone.AutoSize = true;
			this.rdoNone.Location = new System.Drawing.Point( 11 , 71 );
			this.rdoNone.Name = z0ZzZzyjf.z0kak;
			this.rdoNone.Size = new System.Drawing.Size( 77 , 16 );
			this.rdoNone.TabIndex = 2;
			this.rdoNone.TabStop = true;
			this.rdoNone.Text = z0ZzZzogf.z0esk;
			this.rdoNone.UseVisualStyleBackColor = true;
			this.rdoNone.CheckedChanged += new System.EventHandler( this.RadioButton_CheckedChanged );
			// 
			// rdoImage
			// 
			this.rdoImage.AutoSize = true;
			this.rdoImage.Location = new System.Drawing.Point( 11 , 96 );
			this.rdoImage.Name = z0ZzZzklf.z0iak;
			this.rdoImage.Size = new System.Drawing.Size( 89 , 16 );
			this.rdoImage.TabIndex = 3;
			this.rdoImage.TabStop = true;
			this.rdoImage.Text = z0ZzZzigf.z0sak;
			this.rdoImage.UseVisualStyleBackColor = true;
			this.rdoImage.CheckedChanged += new System.EventHandler( this.RadioButton_CheckedChanged );
			// 
			// imagePanel
			// 
			this.imagePanel.Controls.Add( this.btnSelectImage );
			this.imagePanel.Controls.Add( this.lblImagePath );
			this.imagePanel.Location = new System.Drawing.Point( 11 , 115 );
			this.imagePanel.Name = z0ZzZzpkf.z0sak;
			this.imagePanel.Size = new System.Drawing.Size( 402 , 37 );
			this.imagePanel.TabIndex = 4;
			// 
			// btnSelectImage
			// 
			this.btnSelectImage.Location = new System.Drawing.Point( 19 , 6 );
			this.btnSelectImage.Name = z0ZzZzslf.z0wak;
			this.btnSelectImage.Size = new System.Drawing.Size( 114 , 23 );
			this.btnSelectImage.TabIndex = 0;
			this.btnSelectImage.Text = z0ZzZzdkf.z0udk;
			this.btnSelectImage.UseVisualStyleBackColor = true;
			this.btnSelectImage.Click += new System.EventHandler( this.btnSelectImage_Click );
			// 
			// lblImagePath
			// 
			this.lblImagePath.AutoSize = true;
			this.lblImagePath.Location = new System.Drawing.Point( 140 , 12 );
			this.lblImagePath.Name = z0ZzZzdkf.z0dqk;
			this.lblImagePath.Size = new System.Drawing.Size( 23 , 12 );
			this.lblImagePath.TabIndex = 1;
			this.lblImagePath.Text = z0ZzZzxjf.z0qsk;
			// 
			// rdoText
			// 
			this.rdoText.AutoSize = true;
			this.rdoText.Location = new System.Drawing.Point( 11 , 161 );
			this.rdoText.Name = z0ZzZzukf.z0edk;
			this.rdoText.Size = new System.Drawing.Size( 89 , 16 );
			this.rdoText.TabIndex = 5;
			this.rdoText.TabStop = true;
			this.rdoText.Text = z0ZzZzcgf.z0ksk;
			this.rdoText.UseVisualStyleBackColor = true;
			this.rdoText.CheckedChanged += new System.EventHandler( this.RadioButton_CheckedChanged );
			// 
			// textPanel
			// 
			this.textPanel.Controls.Add( this.colorEditor );
			this.textPanel.Controls.Add( this.btnFont );
			this.textPanel.Controls.Add( this.lblColor );
			this.textPanel.Controls.Add( this.lblFont );
			this.textPanel.Controls.Add( this.txtText );
			this.textPanel.Controls.Add( this.lblText );
			this.textPanel.Location = new System.Drawing.Point( 11 , 180 );
			this.textPanel.Name = z0ZzZzrjf.z0kak;
			this.textPanel.Size = new System.Drawing.Size( 402 , 104 );
			this.textPanel.TabIndex = 6;
			// 
			// colorEditor
			// 
			this.colorEditor.Location = new System.Drawing.Point( 94 , 69 );
			this.colorEditor.Name = z0ZzZzpff.z0qak;
			this.colorEditor.Size = new System.Drawing.Size( 247 , 23 );
			this.colorEditor.TabIndex = 4;
			this.colorEditor.Text = z0ZzZzxjf.z0qsk;
			this.colorEditor.UseVisualStyleBackColor = true;
			// 
			// btnFont
			// 
			this.btnFont.Location = new System.Drawing.Point( 94 , 39 );
			this.btnFont.Name = z0ZzZzxjf.z0qdk;
			this.btnFont.Size = new System.Drawing.Size( 247 , 23 );
			this.btnFont.TabIndex = 3;
			this.btnFont.Text = z0ZzZzehf.z0qsk;
			this.btnFont.UseVisualStyleBackColor = true;
			this.btnFont.Click += new System.EventHandler( this.btnFont_Click );
			// 
			// lblColor
			// 
			this.lblColor.AutoSize = true;
			this.lblColor.Location = new System.Drawing.Point( 19 , 74 );
			this.lblColor.Name = z0ZzZznzg.z0idk;
			this.lblColor.Size = new System.Drawing.Size( 53 , 12 );
			this.lblColor.TabIndex = 2;
			this.lblColor.Text = z0ZzZzgzg.z0idk;
			this.lblColor.Click += new System.EventHandler( this.Label_Click );
			// 
			// lblFont
			// 
			this.lblFont.AutoSize = true;
			this.lblFont.Location = new System.Drawing.Point( 19 , 44 );
			this.lblFont.Name = z0ZzZzxxg.z0oak;
			this.lblFont.Size = new System.Drawing.Size( 53 , 12 );
			this.lblFont.TabIndex = 2;
			this.lblFont.Text = z0ZzZztxg.z0jak;
			this.lblFont.Click += new System.EventHandler( this.Label_Click );
			// 
			// txtText
			// 
			this.txtText.Location = new System.Drawing.Point( 94 , 11 );
			this.txtText.Name = z0ZzZzhgf.z0vsk;
			this.txtText.Size = new System.Drawing.Size( 247 , 21 );
			this.txtText.TabIndex = 1;
			// 
			// lblText
			// 
			this.lblText.AutoSize = true;
			this.lblText.Location = new System.Drawing.Point( 19 , 14 );
			this.lblText.Name = z0ZzZztxg.z0ldk;
			this.lblText.Size = new System.Drawing.Size( 53 , 12 );
			this.lblText.TabIndex = 0;
			this.lblText.Text = z0ZzZzdkf.z0msk;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point( 157 , 305 );
			this.btnOK.Name = z0ZzZzdkf.z0nsk;
			this.btnOK.Size = new System.Drawing.Size( 75 , 23 );
			this.btnOK.TabIndex = 7;
			this.btnOK.Text = z0ZzZzngf.z0xsk;
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler( this.btnOK_Click );
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point( 277 , 305 );
			this.btnCancel.Name = z0ZzZzuzg.z0sak;
			this.btnCancel.Size = new System.Drawing.Size( 75 , 23 );
			this.btnCancel.TabIndex = 8;
			this.btnCancel.Text = z0ZzZzwhf.z0dak;
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler( this.btnCancel_Click );
			// 
			// chkOption
			// 
			this.chkOption.AutoSize = true;
			this.chkOption.Location = new System.Drawing.Point( 11 , 12 );
			this.chkOption.Name = z0ZzZzijf.z0sak;
			this.chkOption.Size = new System.Drawing.Size( 144 , 16 );
			this.chkOption.TabIndex = 0;
			this.chkOption.Text = z0ZzZzylf.z0vdk;
			this.chkOption.UseVisualStyleBackColor = true;
			this.chkOption.Visible = false;
			// 
			// chkShowWatermark
			// 
			this.chkShowWatermark.AutoSize = true;
			this.chkShowWatermark.Location = new System.Drawing.Point( 161 , 12 );
			this.chkShowWatermark.Name = z0ZzZzmkf.z0tsk;
			this.chkShowWatermark.Size = new System.Drawing.Size( 72 , 16 );
			this.chkShowWatermark.TabIndex = 1;
			this.chkShowWatermark.Text = z0ZzZzakf.z0fqk;
			this.chkShowWatermark.UseVisualStyleBackColor = true;
			this.chkShowWatermark.Visible = false;
			// 
			// lblAngle
			// 
			this.lblAngle.AutoSize = true;
			this.lblAngle.Location = new System.Drawing.Point( 13 , 46 );
			this.lblAngle.Name = z0ZzZzsff.z0kqk;
			this.lblAngle.Size = new System.Drawing.Size( 59 , 12 );
			this.lblAngle.TabIndex = 9;
			this.lblAngle.Text = z0ZzZzvxg.z0rak;
			// 
			// numAngle
			// 
			this.numAngle.Location = new System.Drawing.Point( 78 , 44 );
			this.numAngle.Maximum = new decimal( new int[] {
                90,
                0,
                0,
                0});
			this.numAngle.Minimum = new decimal( new int[] {
                90,
                0,
                0,
                -2147483648});
			this.numAngle.Name = z0ZzZzaff.z0isk;
			this.numAngle.Size = new System.Drawing.Size( 44 , 21 );
			this.numAngle.TabIndex = 10;
			// 
			// numDensity
			// 
			this.numDensity.DecimalPlaces = 2;
			this.numDensity.Increment = new decimal( new int[] {
                1,
                0,
                0,
                65536});
			this.numDensity.Location = new System.Drawing.Point( 332 , 41 );
			this.numDensity.Maximum = new decimal( new int[] {
                1,
                0,
                0,
                0});
			this.numDensity.Minimum = new decimal( new int[] {
                1,
                0,
                0,
                65536});
			this.numDensity.Name = z0ZzZzukf.z0ask;
			this.numDensity.Size = new System.Drawing.Size( 44 , 21 );
			this.numDensity.TabIndex = 10;
			this.numDensity.Value = new decimal( new int[] {
                1,
                0,
                0,
                65536});
			// 
			// chkRepeat
			// 
			this.chkRepeat.AutoSize = true;
			this.chkRepeat.Location = new System.Drawing.Point( 161 , 46 );
			this.chkRepeat.Name = z0ZzZzshf.z0dsk;
			this.chkRepeat.Size = new System.Drawing.Size( 174 , 16 );
			this.chkRepeat.TabIndex = 7;
			this.chkRepeat.Text = z0ZzZzuzg.z0ndk;
			this.chkRepeat.UseVisualStyleBackColor = true;
			// 
			// WatermarkSettingForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F , 12F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size( 419 , 339 );
			this.Controls.Add( this.numDensity );
			this.Controls.Add( this.numAngle );
			this.Controls.Add( this.lblAngle );
			this.Controls.Add( this.chkRepeat );
			this.Controls.Add( this.chkShowWatermark );
			this.Controls.Add( this.chkOption );
			this.Controls.Add( this.btnCancel );
			this.Controls.Add( this.btnOK );
			this.Controls.Add( this.imagePanel );
			this.Controls.Add( this.textPanel );
			this.Controls.Add( this.rdoText );
			this.Controls.Add( this.rdoImage );
			this.Controls.Add( this.rdoNone );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = z0ZzZzyff.z0fsk;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = z0ZzZzyzg.z0rdk;
			this.Load += new System.EventHandler( this.WatermarkSetting_Load );
			this.textPanel.ResumeLayout( false );
			this.textPanel.PerformLayout();
			this.imagePanel.ResumeLayout( false );
			this.imagePanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)( this.numAngle )).EndInit();
			((System.ComponentModel.ISupportInitialize)( this.numDensity )).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		/// <summary>
		/// The dialog starts from the current font when the Tag holds one. btnOK_Click later reads
		/// the Tag.
		/// </summary>
		private void btnFont_Click( object sender , EventArgs e )
		{
			FontDialog dlg = new FontDialog();
			try
			{
				if( btnFont.Tag is XFontValue )
				{
					dlg.Font = ( ( XFontValue ) btnFont.Tag ).Value;
				}
				if( dlg.ShowDialog( this ) == DialogResult.OK )
				{
					XFontValue font = new XFontValue( dlg.Font , false );
					btnFont.Text = font.ToString();
					btnFont.Tag = font;
				}
			}
			finally
			{
				if( dlg != null )
					dlg.Dispose();
			}
		}

		/// <summary>
		/// Backs the same field that GetInputInfo returns, so callers assign it before showing the
		/// dialog.
		/// </summary>
		public WatermarkInfo InputInfo
		{
			get
			{
				return inputInfo;
			}
			set
			{
				inputInfo = value;
			}
		}
	}
}
