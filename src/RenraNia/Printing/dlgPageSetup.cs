/*
 * Shows a modal page-setup dialog that copies an XPageSettings object into its controls, lets the
 * user edit paper, margins, printer, header/footer, gutter and background options, and writes the
 * controls back into that object. On load the paper-size and printer lists are filled, and
 * DisplayPageSettings pushes the settings object into the controls. SaveToPageSettings does the
 * reverse; both the preview paint handler and the OK button call it after ValidateInput. Many
 * edits repaint the preview box, whose paint handler re-reads every control. Watermark, terminal
 * text, grid line and page border settings live in the Tag of their buttons and are edited through
 * separate dialogs.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections;
using System.Windows.Forms;
using System.Text;
using RenraNia;
using RenraNia.Writer;
using RenraNia.Drawing;
using RenraNia.WinForms;
using RenraNia.Common;
using System.Collections.Generic;
namespace RenraNia.Printing
{
	/// <summary>
	/// The dialog works on the single settings object in ps. The caller sets PageSettings before
	/// showing the form and reads it back after DialogResult.OK.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class dlgPageSetup : Form
	{
		#region 窗体设计器生成的代码

		/// <summary>
		/// 设计器变量.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.ComboBox cboPaperSize;
		private System.Windows.Forms.ToolStripMenuItem menuSystemDefault;
		private System.Windows.Forms.ToolStripMenuItem menuLoadConfigFromFile;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox txtMarginBottom;
		private System.Windows.Forms.CheckBox chkPowerDocumentGridLine;
		private System.Windows.Forms.TextBox txtPageIndexsForHideHeaderFooter;
		private System.Windows.Forms.TextBox txtPageIndexsForPrintBackgroundImage;
		private System.Windows.Forms.RadioButton radioPortrait;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.ToolStrip toolStrip2;
		/// <summary>
		/// Text drawn in red in the preview, or shown in a message box by OK, when
		/// SaveToPageSettings returns false.
		/// </summary>
		internal string PageLoadErrorMessage = null;
        /// <summary>
        ///  用自定义的代码选择页面边框背景样式
        /// </summary>
        /// <param name="parent">窗口对象</param>
        /// <param name="oldStyle">老的样式</param>
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never)]
        public delegate PageBorderBackgroundStyle delegateSelectPageBorderBackgroundStyle(
             IWin32Window parent ,
             PageBorderBackgroundStyle oldStyle);
        /// <summary>
        /// 用自定义的代码选择页面边框背景样式
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static delegateSelectPageBorderBackgroundStyle SelectPageBorderBackgroundStyle = null;
		private System.Windows.Forms.TabPage tabOtherThings;
		private System.Windows.Forms.ToolStripDropDownButton menuConfig;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox txtPaperHeight;
		private System.Windows.Forms.CheckBox chkStrictUsePageSize;
		private System.Windows.Forms.ComboBox cboPaperSource;
		private System.Windows.Forms.NumericUpDown nudJointPrintNumber;
		private System.Windows.Forms.ComboBox cbPrinterName;
		private System.Windows.Forms.CheckBox chkShowGutterLine;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.GroupBox gboOrientation;
		private System.Windows.Forms.TextBox txtScale;
		private System.Windows.Forms.TextBox txtGutterPosition;
		private System.Windows.Forms.CheckBox chkAutoFitPageSize;
		private System.Windows.Forms.TabPage tabBackground;
		private System.Windows.Forms.Button btnPageBorderBackground;
		private System.Windows.Forms.ToolStripMenuItem menuSaveConfigToFiles;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox txtMarginLeft;
		private System.Windows.Forms.ToolStripButton btnClearBackgroundImage;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.CheckBox chkForPOSPrinter;
		private System.Windows.Forms.TextBox txtMarginTop;
		private System.Windows.Forms.TextBox txtMarginRight;
		private System.Windows.Forms.PictureBox pbPreview;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.ComboBox cboGutterStyle;
		private System.Windows.Forms.ToolStripButton btnSelectBackgroundImage;
		private System.Windows.Forms.GroupBox gboHeaderFooter;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox txtPageIndexsForShowBackgroundImage;
		private System.Windows.Forms.ComboBox cboSpecifyDuplex;
		private System.Windows.Forms.ToolStripButton btnLoadBackgroundImage;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripMenuItem menuUserDefault;
		private System.Windows.Forms.RadioButton radioLandscape;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.CheckBox chkAutoChoosePageSize;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btnDocumentGridLine;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.CheckBox chkSwapGutter;
		private System.Windows.Forms.NumericUpDown nudCopies;
		private System.Windows.Forms.Label label7;
		/// <summary>
		/// Settings object shared by DisplayPageSettings, SaveToPageSettings, the preview and the
		/// menu commands. Loading from a file replaces it with a new instance, so callers should
		/// read PageSettings again after the dialog closes rather than keep their own reference.
		/// </summary>
		private XPageSettings ps;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.CheckBox chkStrictUsePageSizeHolder_Unused_Guard;
		private System.Windows.Forms.TextBox txtHeaderDistance;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.GroupBox gboPreview;
		private System.Windows.Forms.TextBox txtOffsetX;
		private System.Windows.Forms.PictureBox picBackgroundImage;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox txtOffsetY;
		private System.Windows.Forms.CheckBox chkEnableHeaderFooter;
		private System.Windows.Forms.TextBox txtPaperWidth;
		private System.Windows.Forms.GroupBox gboMargin;
		private System.Windows.Forms.ToolStripButton btnWatermark;
		private System.Windows.Forms.TextBox txtFooterDistance;
		private System.Windows.Forms.Button btnTerminalText;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.CheckBox chkHeaderFooterDifferentFirstPage;

        #endregion

		/// <summary>
		/// Controls exist only after InitializeComponent. The settings are not shown until the Load
		/// event runs DisplayPageSettings.
		/// </summary>
		public dlgPageSetup()
		{
			InitializeComponent();
		}

        #region Load方法
        /// <summary>
        /// Fills the lists before DisplayPageSettings runs, because that method picks the
        /// paper-size entry by searching these items.
        /// </summary>
        private void dlgPageSetup_Load(object sender, EventArgs e)
		{
			ArrayList items = new ArrayList();
            items.AddRange(System.Enum.GetNames(typeof(PaperKind)));
			// Names are sorted alphabetically, so an item's index says nothing about its PaperKind
			// value. Lookups must go through Enum.Parse on the item text.
			items.Sort();
            cboPaperSize.Items.Clear();
            cboPaperSize.Items.AddRange(items.ToArray());
			cbPrinterName.Items.Clear();
			try
			{
				// If listing printers fails, the message goes to the console log and the printer
				// box stays empty, but the dialog still opens.
				foreach( string sName in zzz.PrintUtils.GetPrinterNames() )
				{
					cbPrinterName.Items.Add( sName );
				}
			}
			catch(Exception ext )
			{
				DCSystem_ConsoleSupport.Instance.WriteLine( ext.Message );
			}
			this.DisplayPageSettings();
		}
		#endregion

		#region Dispose
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion																					 

		#region 页面设定
		/// <summary>
		/// Turns a text box's display string into a size through
		/// WriterUtils.GetSizeByDisplayString, passing the property's current value as the second
		/// argument. Callers cast the result to int where the property is an integer, which drops
		/// any fraction.
		/// </summary>
		private float GetControlValue( TextBox ctl , float oldValue )
		{
			float v = (float)( WriterUtils.GetSizeByDisplayString( ctl.Text , oldValue ));
			return v;
		}
		/// <summary>
		/// Read by the caller after OK. Replaced outright by menuLoadConfigFromFile.
		/// </summary>
		public XPageSettings PageSettings
		{
			get{ return ps; }
			set{ ps = value; }
		}
		/// <summary>
		/// 检查文本框中的内容是否为数字
		/// </summary>
		/// <param name="ctl">文本框</param>
		/// <param name="showMessageBoxWhenFail">出现错误时显示消息对话框</param>
		/// <returns>是否为数字</returns>
		private bool CheckNumberText( TextBox ctl , bool showMessageBoxWhenFail )
		{
			float v = 0;
			// Accepts anything float.TryParse accepts under the current culture, including
			// negative numbers.
			if( float.TryParse( ctl.Text , out v ))
			{
				return true;
			}
			if( showMessageBoxWhenFail )
			{
				MessageBox.Show( this , WriterStrings.StringError , this.Text );
				ctl.Focus();
			}
			return false;
		}
		/// <summary>
		/// 检查控件中输入的页面设置。
		/// </summary>
		/// <param name="showMessageBoxWhenFail">出现错误时显示消息对话框</param>
		/// <returns>输入是否正确</returns>
		private bool ValidateInput(bool showMessageBoxWhenFail)
		{
			float leftM = 0;
			if( float.TryParse( this.txtMarginLeft.Text , out leftM ) == false )
			{
				if( showMessageBoxWhenFail)
				{
					MessageBox.Show( this , WriterStrings.StringError , this.Text );
					this.txtMarginLeft.Select();
				}
				return false;
			}
			float topM = 0;
			if( float.TryParse( this.txtMarginTop.Text , out topM) == false)
			{
				if( showMessageBoxWhenFail )
				{
					MessageBox.Show( this , WriterStrings.StringError , this.Text );
					this.txtMarginTop.Select();
				}
				return false;
			}
			float rightM = 0;
			if( float.TryParse(this.txtMarginRight.Text , out rightM) == false)
			{
				if( showMessageBoxWhenFail )
				{
					MessageBox.Show( this , WriterStrings.StringError , this.Text );
					this.txtMarginRight.Select();
				}
				return false;
			}
			float bottomM = 0;
			if( float.TryParse( this.txtMarginBottom.Text , out bottomM ) == false)
			{
				if( showMessageBoxWhenFail )
				{
					MessageBox.Show( this , WriterStrings.StringError , this.Text );
					this.txtMarginBottom.Select();
				}
				return false;
			}
			float paperWidth = 0 ;
			if( float.TryParse( this.txtPaperWidth.Text , out paperWidth ) == false)
			{
				if( showMessageBoxWhenFail)
				{
					MessageBox.Show( this , WriterStrings.StringError , this.Text );
					this.txtPaperWidth.Select();
				}
				return false;
			}
			float paperHeight = 0 ;
			if( float.TryParse( this.txtPaperHeight.Text , out paperHeight ) == false)
			{
				if( showMessageBoxWhenFail )
				{
					MessageBox.Show( this , WriterStrings.StringError , this.Text );
					this.txtPaperHeight.Select();
				}
				return false;
			}
			// Margins are checked against the paper as it will be turned. For example, landscape
			// with width 21 and height 29.7 compares left+right against 29.7 and top+bottom
			// against 21. Portrait compares left+right against 21.
			if( this.radioPortrait.Checked )
			{
				// Margins that exactly equal the paper size still pass, because only a strict
				// less-than fails.
				if( paperWidth < leftM + rightM )
				{
					if( showMessageBoxWhenFail )
					{
						MessageBox.Show( this , WriterStrings.RightAndLeftMarginTooLarge , this.Text );
						this.txtPaperWidth.Focus();
					}
					return false;
				}
				if( paperHeight < topM + bottomM )
				{
					if( showMessageBoxWhenFail )
					{
						MessageBox.Show( this , WriterStrings.TopAndBottomMarginTooLarge , this.Text );
						this.txtPaperWidth.Focus();
					}
					return false;
				}
			}
			else
			{
				if( paperHeight < leftM + rightM )
				{
					if( showMessageBoxWhenFail )
					{
						MessageBox.Show( this , WriterStrings.RightAndLeftMarginTooLarge , this.Text );
						this.txtPaperWidth.Focus();
					}
					return false;
				}
				if( paperWidth < topM + bottomM )
				{
					if( showMessageBoxWhenFail )
					{
						MessageBox.Show( this , WriterStrings.TopAndBottomMarginTooLarge , this.Text );
						this.txtPaperWidth.Focus();
					}
					return false;
				}
			}
			// The offset and header/footer fields are only checked to be numbers, with no range
			// limit.
			if( CheckNumberText( this.txtOffsetX , showMessageBoxWhenFail ) == false )
			{
				return false;
			}
			if( CheckNumberText( this.txtOffsetY , showMessageBoxWhenFail ) == false )
			{
				return false;
			}
			if( CheckNumberText( this.txtHeaderDistance , showMessageBoxWhenFail ) == false )
			{
				return false;
			}
			if( CheckNumberText( this.txtFooterDistance , showMessageBoxWhenFail ) == false )
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// 根据当前控件中的内容设置XPageSettings对象
		/// </summary>
		/// <param name="settings">页面设置对象</param>
		/// <returns>是否成功</returns>
		private bool SaveToPageSettings( XPageSettings settings )
		{
			if( settings == null )
			{
				return false;
			}
			settings.PaperKind = (System.Drawing.Printing.PaperKind)System.Enum.Parse( typeof( PaperKind),
				this.cboPaperSize.Text );
			// Width and height are taken from the text boxes only for Custom paper. For any other
			// kind the object keeps its existing PaperWidth and PaperHeight.
			if( settings.PaperKind == PaperKind.Custom )
			{
				settings.PaperWidth = (int)GetControlValue( this.txtPaperWidth , settings.PaperWidth );
				settings.PaperHeight = (int)GetControlValue( this.txtPaperHeight , settings.PaperHeight );				
			}
			settings.MarginLeft = (int)GetControlValue( this.txtMarginLeft , settings.MarginLeft );
			settings.MarginTop = (int)GetControlValue( this.txtMarginTop , settings.MarginTop );
			settings.MarginRight = (int)GetControlValue( this.txtMarginRight , settings.MarginRight );
			settings.MarginBottom = (int)GetControlValue( this.txtMarginBottom , settings.MarginBottom );
			settings.Landscape = this.radioLandscape.Checked ;
			settings.Copies = System.Convert.ToInt32( this.nudCopies.Value );
			settings.PrinterName = this.cbPrinterName.Text;
			settings.PaperSource = this.cboPaperSource.Text;
			settings.AutoFitPageSize = chkAutoFitPageSize.Checked;
			settings.OffsetX = GetControlValue( this.txtOffsetX , settings.OffsetX );
			settings.OffsetY = GetControlValue( this.txtOffsetY , settings.OffsetY );
			settings.HeaderDistance = (int)GetControlValue( this.txtHeaderDistance , settings.HeaderDistance );
			settings.FooterDistance = (int)GetControlValue( this.txtFooterDistance , settings.FooterDistance );
			// Direct casts of the button and picture Tags: a null Tag gives null, but any other
			// type stored there would throw InvalidCastException.
			settings.EditTimeBackgroundImage = (RenraNia.Drawing.XImageValue)this.picBackgroundImage.Tag;
			settings.ForPOSPrinter = this.chkForPOSPrinter.Checked;
			settings.Watermark = (RenraNia.Drawing.WatermarkInfo)this.btnWatermark.Tag;
			settings.TerminalText = (DocumentTerminalTextInfo)this.btnTerminalText.Tag;
			settings.PageIndexsForHideHeaderFooter = this.txtPageIndexsForHideHeaderFooter.Text;
			settings.AutoChoosePageSize = chkAutoChoosePageSize.Checked;
			settings.DocumentGridLine = (DCGridLineInfo)this.btnDocumentGridLine.Tag;
			// The combo index is cast straight to the enum, so the item order in the resources
			// must follow the enum's numeric order.
			settings.SpecifyDuplex = (DCDuplexType)cboSpecifyDuplex.SelectedIndex;
			settings.GutterPosition = GetControlValue( this.txtGutterPosition , settings.GutterPosition );
			settings.GutterStyle = (DCGutterStyle)cboGutterStyle.SelectedIndex;
			settings.HeaderFooterDifferentFirstPage = this.chkHeaderFooterDifferentFirstPage.Checked;
			settings.EnableHeaderFooter = this.chkEnableHeaderFooter.Checked;
			settings.ShowGutterLine = chkShowGutterLine.Checked;
			settings.StrictUsePageSize = chkStrictUsePageSize.Checked;
			// SwapLeftRightMargin is always cleared, whatever the loaded object held.
			settings.SwapLeftRightMargin = false;
			settings.PowerDocumentGridLine = chkPowerDocumentGridLine.Checked;
			// The scale is first reset to 1, then replaced only by a parsed value from 0.2 to 5.
			// For example, "1.5" gives 1.5, while "0.1", "8" or non-numeric text all leave 1.
			settings.TestPrintScale = 1;
			settings.SwapGutter = this.chkSwapGutter.Checked;
			settings.PageIndexsForShowBackgroundImage = this.txtPageIndexsForShowBackgroundImage.Text ;
			settings.PageIndexsForPrintBackgroundImage = this.txtPageIndexsForPrintBackgroundImage.Text ;
			settings.PageBorderBackground = this.btnPageBorderBackground.Tag as RenraNia.Drawing.PageBorderBackgroundStyle;
			settings.JointPrintNumber = (int)this.nudJointPrintNumber.Value;
			float scale = 0;
			if( float.TryParse( this.txtScale.Text , out scale ))
			{
				if( scale >= 0.2 && scale <= 5f )
				{
					settings.TestPrintScale = scale;
				}
			}
			return true;
		}
		/// <summary>
		/// Formats a stored size for a text box. The value goes through
		/// WriterUtils.ConvertSizeToCM, then decimal, then WriterStrings.SizeFormatString.
		/// </summary>
		private string GetControlText( float value )
		{
			decimal m1 = System.Convert.ToDecimal( WriterUtils.ConvertSizeToCM( value )) ;
			return m1.ToString( WriterStrings.SizeFormatString ) ;
		}
		/// <summary>
		/// Only Custom paper may be typed by hand, so the size boxes are enabled just for that
		/// kind.
		/// </summary>
		private void SetNewPaperType( PaperKind kind )
		{
			this.txtPaperWidth.Enabled = kind == PaperKind.Custom;
			this.txtPaperHeight.Enabled = kind == PaperKind.Custom;
			if( kind == PaperKind.Custom )
			{
				// Custom sizes come from ps, so ps must be non-null whenever Custom is selected.
				decimal width = System.Convert.ToDecimal( WriterUtils.ConvertSizeToCM( ps.PaperWidth ));
				decimal height = System.Convert.ToDecimal( WriterUtils.ConvertSizeToCM( ps.PaperHeight ));
				this.txtPaperWidth.Text = width.ToString();
				this.txtPaperHeight.Text = height.ToString();
				return ;
			}
			// For a known kind the size is looked up. An empty result leaves the previous text in
			// the width and height boxes.
			System.Drawing.Size size = zzz.PaperSizeHelper.GetPaperSize( kind );
			if( size.IsEmpty == false  )
			{
				this.txtPaperWidth.Text = WriterUtils.ConvertSizeToCM( size.Width).ToString(WriterStrings.SizeFormatString);
				this.txtPaperHeight.Text = WriterUtils.ConvertSizeToCM( size.Height).ToString(WriterStrings.SizeFormatString);
			}
		}
		#endregion

		private void radioLandscape_CheckedChanged(object sender, System.EventArgs e)
		{
			// Each repaint re-runs pbPreview_Paint, which validates and re-saves every control, so
			// this handler needs only to invalidate.
			this.pbPreview.Invalidate();
		}

		private void txtMarginTop_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			this.pbPreview.Invalidate();
		}

		private void menuLoadConfigFromFile_Click(object sender, System.EventArgs e)
		{
			// A successful load replaces ps with the deserialized object and redisplays it. Read
			// or parse errors are shown in an error box, and the old settings stay.
			using( OpenFileDialog dlg = new OpenFileDialog())
			{
				dlg.CheckFileExists = true;
				dlg.Filter = XFileTypeFilter.fsPageSettingFile;
				if( dlg.ShowDialog( this ) == DialogResult.OK )
				{
					try
					{
						XPageSettings settings = (XPageSettings)XMLSerializeHelper.LoadFromFile( typeof( XPageSettings ), dlg.FileName );
						if( settings != null )
						{
							this.ps = settings;
							this.DisplayPageSettings();
						}
					}
					catch( Exception ext )
					{
						MessageBox.Show( this , ext.Message , this.Text , MessageBoxButtons.OK , MessageBoxIcon.Error );
					}
				}
			}
		}

        /// <summary>
        /// 选择背景图像
        /// </summary>
		private void btnSelectBackgroundImage_Click(object sender, System.EventArgs e)
		{
            // If the user cancels or the chosen image has no bitmap, the previous background image
            // and its Tag remain.
            RenraNia.Drawing.XImageValue img = WinFormUtils.SelectBackgroudImage();
            if (img != null && img.Value != null)
            {
                this.picBackgroundImage.Tag = img;
                this.picBackgroundImage.Image = img.Value;
            }
		}

		private void txtMarginLeft_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			this.pbPreview.Invalidate();
		}

		/// <summary>
		/// The group's children are enabled or disabled one by one along with the group box itself.
		/// </summary>
		private void chkEnableHeaderFooter_CheckedChanged(object sender, System.EventArgs e)
		{
			this.gboHeaderFooter.Enabled = this.chkEnableHeaderFooter.Checked;
			foreach( Control ctl in this.gboHeaderFooter.Controls )
			{
				ctl.Enabled = this.gboHeaderFooter.Enabled;
			}
		}

		private void txtMarginBottom_TextChanged(object sender, System.EventArgs e)
		{
			this.pbPreview.Invalidate();
		}

		private void txtMarginRight_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			this.pbPreview.Invalidate();
		}

		private void nudCopies_ValueChanged(object sender, System.EventArgs e)
		{
			this.pbPreview.Invalidate();
		}

		private void btnWatermark_Click(object sender, System.EventArgs e)
		{
            // The watermark dialog edits the object kept in the button's Tag. The Tag changes only
            // on OK.
            using (zzz.WatermarkSettingForm dlg = new zzz.WatermarkSettingForm())
            {
                dlg.InputInfo = (RenraNia.Drawing.WatermarkInfo)this.btnWatermark.Tag;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    this.btnWatermark.Tag = dlg.InputInfo;
                }
            }
		}

		private void menuSaveConfigToFiles_Click(object sender, System.EventArgs e)
		{
            // Saves a new XPageSettings built from the controls, not ps. No ValidateInput runs
            // first, so unparsable fields fall back to the fresh object's values through
            // GetControlValue.
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.CheckPathExists = true;
                dlg.OverwritePrompt = true;
                dlg.Filter = XFileTypeFilter.fsPageSettingFile;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    XPageSettings ts = new XPageSettings();
                    if (SaveToPageSettings(ts))
                    {
                        XMLSerializeHelper.SaveToFile(ts, dlg.FileName);
                    }
                }
            }
		}

		private void radioPortrait_CheckedChanged(object sender, System.EventArgs e)
		{
			this.pbPreview.Invalidate();
		}

		/// <summary>
		/// Runs on every repaint. Input that fails the silent validation leaves the box blank.
		/// </summary>
		private void pbPreview_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			if( ValidateInput( false ) == false )
			{
				return;
			}
			if( this.ps == null )
			{
				this.ps = new XPageSettings();
			}
			// SaveToPageSettings writes into ps itself, so the object held by PageSettings follows
			// the controls while the dialog is open, even before OK is pressed.
			if( SaveToPageSettings( this.ps ) == false )
			{
				using( StringFormat format = new StringFormat())
				{
					format.Alignment = StringAlignment.Center;
					format.LineAlignment = StringAlignment.Center;
					e.Graphics.DrawString(
						this.PageLoadErrorMessage ,
						this.Font ,
						Brushes.Red ,
						new RectangleF( 0 , 0 , this.pbPreview.Width , this.pbPreview.Height ),
						format );
				}
				return;
			}
			// Only orientation, margins and paper size from the freshly saved ps reach the preview
			// drawer.
			PagePreviewDrawer drawer = new PagePreviewDrawer();
			drawer.Landscape = this.ps.Landscape;
			drawer.Margins = this.ps.Margins;
			drawer.PaperSize = this.ps.PaperSize;
			drawer.Bounds = this.pbPreview.ClientRectangle;
			drawer.Draw( sender , e );
		}

		/// <summary>
		/// Validation with messages comes first, so the user is taken to the first bad field and
		/// the dialog stays open.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			if( ValidateInput( true ) == false )
			{
				return;
			}
			if( this.ps == null )
			{
				this.ps = new XPageSettings();
			}
			if( SaveToPageSettings( this.ps ) == false )
			{
				MessageBox.Show( this , this.PageLoadErrorMessage , this.Text );
				return;
			}
			// Before closing, a background image is converted to the JPEG format through the
			// object's ChangeImageFormat.
			if( this.ps.EditTimeBackgroundImage != null )
			{
				this.ps.EditTimeBackgroundImage.ChangeImageFormat( System.Drawing.Imaging.ImageFormat.Jpeg );
			}
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void txtMarginLeft_TextChanged(object sender, System.EventArgs e)
		{
			this.pbPreview.Invalidate();
		}

        private void btnTerminalText_Click(object sender, EventArgs e)
        {
            // Same Tag-based edit flow as the watermark button.
            using (dlgEditDocumentTerminalText dlg = new dlgEditDocumentTerminalText())
            {
                dlg.InputInfo = (DocumentTerminalTextInfo)this.btnTerminalText.Tag;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    this.btnTerminalText.Tag = dlg.InputInfo;
                }
            }
        }

		private void txtMarginBottom_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			this.pbPreview.Invalidate();
		}

		/// <summary>
		/// Clearing both Tag and Image makes SaveToPageSettings store a null background image.
		/// </summary>
		private void btnClearBackgroundImage_Click(object sender, System.EventArgs e)
		{
            picBackgroundImage.Tag = null;
            picBackgroundImage.Image = null;
		}

		private void btnLoadBackgroundImage_Click(object sender, System.EventArgs e)
		{
			using( OpenFileDialog dlg = new OpenFileDialog())
			{
				dlg.Filter = WriterStrings.ImageFileFilter;
				dlg.CheckFileExists = true;
				if( dlg.ShowDialog( this ) == DialogResult.OK )
				{
					// A file image is loaded into a new XImageValue with SafeLoadMode set. That
					// object goes into the Tag that SaveToPageSettings reads.
					RenraNia.Drawing.XImageValue img = new RenraNia.Drawing.XImageValue();
					img.SafeLoadMode = true;
					img.Load( dlg.FileName );
					this.picBackgroundImage.Tag = img;
					this.picBackgroundImage.Image = img.Value;
				}
			}
		}

		private void txtMarginTop_TextChanged(object sender, System.EventArgs e)
		{
			this.pbPreview.Invalidate();
		}

		private void cboPaperSize_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// SelectedIndex is -1 when the list is empty or nothing is chosen, and Enum.Parse
			// would fail on the empty text.
			if( cboPaperSize.SelectedIndex < 0 ) return ;
			this.SetNewPaperType((System.Drawing.Printing.PaperKind)System.Enum.Parse( typeof( PaperKind),cboPaperSize.Text));
			this.pbPreview.Invalidate();

		}

		private void menuUserDefault_Click(object sender, System.EventArgs e)
		{
			// Copies the defaults into the existing ps and then redisplays it, so ps must not be
			// null here.
			XPageSettings.UserDefault.CopyTo( this.ps );
			this.DisplayPageSettings();
		}

		private void menuSystemDefault_Click(object sender, System.EventArgs e)
		{
			XPageSettings.SystemDefault.CopyTo( this.ps );
			this.DisplayPageSettings();
		}

		private void txtMarginRight_TextChanged(object sender, System.EventArgs e)
		{
			this.pbPreview.Invalidate();
		}

		/// <summary>
		/// The grid line dialog starts from the Tag's current value, which may be null.
		/// </summary>
		private void btnDocumentGridLine_Click(object sender, System.EventArgs e)
		{
			using( zzz.DCGridLineSettingForm dlg = new zzz.DCGridLineSettingForm())
			{
				dlg.SetGridLineInfo( this.btnDocumentGridLine.Tag as DCGridLineInfo );
				if( dlg.ShowDialog( this ) == DialogResult.OK )
				{
					this.btnDocumentGridLine.Tag = dlg.GetGridLineInfo() ;
					// GetGridLineInfo must be non-null after OK, since ToString is called on it.
					this.btnDocumentGridLine.Text = dlg.GetGridLineInfo().ToString();
				}
			}
		}

		/// <summary>
		/// Copies ps into every control. Setting some controls raises their change events, so the
		/// printer's paper sources and the paper-size boxes update as a side effect.
		/// </summary>
		private void DisplayPageSettings()
		{
			// Index 0 is the fallback when ps is null or its GutterStyle matches none of the three
			// cases below.
			this.cboGutterStyle.SelectedIndex = 0;
			if( this.ps != null )
			{
				// Assigning Text raises cbPrinterName_TextChanged, which reloads the paper-source
				// list for that printer.
				this.cbPrinterName.Text = ps.PrinterName;
				for( int iCount = 0 ; iCount < this.cboPaperSize.Items.Count ; iCount ++ )
				{
					// Finds the item whose parsed PaperKind equals the stored one. If none
					// matches, the previous selection stays.
					PaperKind kind = (PaperKind)System.Enum.Parse( typeof( PaperKind ), (string)this.cboPaperSize.Items[ iCount ] );
					if( ps.PaperKind == kind )
					{
						this.cboPaperSize.SelectedIndex = iCount;
						break;
					}
				}
				this.chkAutoFitPageSize.Checked = ps.AutoFitPageSize;
				if( this.ps.EditTimeBackgroundImage != null )
				{
					this.picBackgroundImage.Image = this.ps.EditTimeBackgroundImage.Value;
					this.picBackgroundImage.Tag = this.ps.EditTimeBackgroundImage ;
				}
				this.txtPageIndexsForPrintBackgroundImage.Text = this.ps.PageIndexsForPrintBackgroundImage ;
				this.txtPageIndexsForShowBackgroundImage.Text = this.ps.PageIndexsForShowBackgroundImage ;
				this.txtOffsetX.Text = GetControlText( ps.OffsetX );
				this.txtOffsetY.Text = GetControlText( ps.OffsetY);			
				this.txtHeaderDistance.Text = GetControlText( ps.HeaderDistance );
				this.txtFooterDistance.Text = GetControlText( ps.FooterDistance );
				// The duplex value's number must lie from 0 to 4 to match the five items. Anything
				// else throws.
				this.cboSpecifyDuplex.SelectedIndex = (int)( ps.SpecifyDuplex ) ;
				// The numeric controls have minimum 1, and copies also a maximum of 200. Stored
				// values outside those limits throw on assignment.
				this.nudJointPrintNumber.Value = ps.JointPrintNumber;
				this.txtMarginLeft.Text = GetControlText( ps.MarginLeft);
				this.txtMarginTop.Text = GetControlText( ps.MarginTop );
				this.txtMarginRight.Text = GetControlText( ps.MarginRight );
				this.txtMarginBottom.Text = GetControlText( ps.MarginBottom );
				this.radioPortrait.Checked = ps.Landscape == false;
				this.radioLandscape.Checked = ps.Landscape;
				this.nudCopies.Value = System.Convert.ToDecimal( ps.Copies );
				this.chkForPOSPrinter.Checked = ps.ForPOSPrinter ;
				this.txtPageIndexsForHideHeaderFooter.Text = this.ps.PageIndexsForHideHeaderFooter;
				this.chkAutoChoosePageSize.Checked = this.ps.AutoChoosePageSize;
				this.btnDocumentGridLine.Tag = ps.DocumentGridLine ;
				if( ps.PageBorderBackground != null )
				{
					this.btnPageBorderBackground.Tag = ps.PageBorderBackground ;
					this.btnPageBorderBackground.Text = ps.PageBorderBackground.ToString();
				}
				if( ps.DocumentGridLine != null )
				{
					this.btnDocumentGridLine.Text = ps.DocumentGridLine.ToString();
				}
				this.btnWatermark.Tag = ps.Watermark;
				this.btnTerminalText.Tag = ps.TerminalText ;
				this.txtGutterPosition.Text = GetControlText( ps.GutterPosition );
				// Maps the three gutter styles to combo positions: Top is 1, Right is 2, Left is
				// 0.
				switch(ps.GutterStyle)
				{
					case DCGutterStyle.Top :
						this.cboGutterStyle.SelectedIndex = 1;
						break;
					case DCGutterStyle.Right :
						this.cboGutterStyle.SelectedIndex = 2;
						break;
					case DCGutterStyle.Left :
						this.cboGutterStyle.SelectedIndex = 0;
						break;
				}
				this.chkHeaderFooterDifferentFirstPage.Checked = ps.HeaderFooterDifferentFirstPage;
				this.chkEnableHeaderFooter.Checked = this.ps.EnableHeaderFooter;
				this.chkShowGutterLine.Checked = ps.ShowGutterLine;
				this.chkStrictUsePageSize.Checked = ps.StrictUsePageSize;
				this.chkPowerDocumentGridLine.Checked = ps.PowerDocumentGridLine ;
				// These handlers are called directly because assigning a Checked value equal to
				// the current one raises no CheckedChanged, which would leave the dependent
				// controls out of step.
				chkEnableHeaderFooter_CheckedChanged( null , null );
				this.txtScale.Text = ps.TestPrintScale.ToString();
				chkAutoFitPageSize_CheckedChanged( null , null );
				this.chkSwapGutter.Checked = ps.SwapGutter;
			}
			// Refreshes the size boxes even when the selected index did not change. Assigning the
			// same SelectedIndex raises no SelectedIndexChanged event.
			if( this.cboPaperSize.SelectedIndex >= 0 )
			{
				this.SetNewPaperType((System.Drawing.Printing.PaperKind)System.Enum.Parse( typeof( PaperKind), this.cboPaperSize.Text));
			}
		}

		private void chkAutoFitPageSize_CheckedChanged(object sender, System.EventArgs e)
		{
			// A typed test scale applies only when auto-fit is off, so the scale box is disabled
			// while auto-fit is checked.
			this.txtScale.Enabled = this.chkAutoFitPageSize.Checked == false;
		}

		private void btnPageBorderBackground_Click(object sender, System.EventArgs e)
		{
			// The picker is a static hook shared by all instances of this dialog. Without one, the
			// feature is reported as not supported.
			if( SelectPageBorderBackgroundStyle == null )
			{
				MessageBox.Show( this , WriterStrings.FunctionNotSupported );
				return;
			}
			PageBorderBackgroundStyle style = SelectPageBorderBackgroundStyle(
				this ,
				this.btnPageBorderBackground.Tag as PageBorderBackgroundStyle );
			// A null result means no choice was made, so the old Tag and caption stay.
			if( style != null )
			{
				this.btnPageBorderBackground.Tag = style;
				this.btnPageBorderBackground.Text = style.ToString();
			}
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// The designer also gives this button DialogResult.Cancel, so callers see Cancel.
			this.Close();
		}

		private void cbPrinterName_TextChanged(object sender, System.EventArgs e)
		{
			// Any failure is written to the console log and leaves the paper-source list empty.
			try
			{
				// 更新当前所选打印机的纸张来源
                cboPaperSource.Items.Clear();
				string[] names = zzz.PrintUtils.GetPrinterNames();
				// The typed name is matched case-insensitively against installed printers. A name
				// that matches none leaves the source list empty.
				for( int i=0;i<names.Length;i++)
				{
					string sName = names[i];
					if( string.Compare( sName , cbPrinterName.Text , true) == 0 )
					{
						// A new PrinterSettings pointed at the matched printer supplies the paper
						// sources listed.
						PrinterSettings settings = new PrinterSettings();
						settings.PrinterName = sName;
						foreach( PaperSource source in settings.PaperSources )
						{
							this.cboPaperSource.Items.Add( source.SourceName );
						}
						break;
					}
				}
			}
			catch(Exception exp )
			{
				DCSystem_ConsoleSupport.Instance.WriteLine( exp.Message );
			}
		}

		#region 设计器生成的代码
		/// <summary>
		/// Designer-built layout and event wiring. txtGutterPosition reuses the left-margin
		/// handlers, the four margin boxes repaint the preview on TextChanged and KeyPress, and the
		/// paper size and text boxes take their placement and captions from resources.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPageSetup));
            this.gboOrientation = new System.Windows.Forms.GroupBox();
            this.radioPortrait = new System.Windows.Forms.RadioButton();
            this.radioLandscape = new System.Windows.Forms.RadioButton();
            this.gboMargin = new System.Windows.Forms.GroupBox();
            this.chkSwapGutter = new System.Windows.Forms.CheckBox();
            this.chkShowGutterLine = new System.Windows.Forms.CheckBox();
            this.cboGutterStyle = new System.Windows.Forms.ComboBox();
            this.txtMarginTop = new System.Windows.Forms.TextBox();
            this.txtGutterPosition = new System.Windows.Forms.TextBox();
            this.txtMarginLeft = new System.Windows.Forms.TextBox();
            this.txtMarginBottom = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtMarginRight = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPaperWidth = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.nudCopies = new System.Windows.Forms.NumericUpDown();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.chkStrictUsePageSize = new System.Windows.Forms.CheckBox();
            this.tabOtherThings = new System.Windows.Forms.TabPage();
            this.label15 = new System.Windows.Forms.Label();
            this.txtOffsetY = new System.Windows.Forms.TextBox();
            this.txtScale = new System.Windows.Forms.TextBox();
            this.txtOffsetX = new System.Windows.Forms.TextBox();
            this.chkAutoFitPageSize = new System.Windows.Forms.CheckBox();
            this.cboPaperSource = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cbPrinterName = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tabBackground = new System.Windows.Forms.TabPage();
            this.txtPageIndexsForPrintBackgroundImage = new System.Windows.Forms.TextBox();
            this.txtPageIndexsForShowBackgroundImage = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.picBackgroundImage = new System.Windows.Forms.PictureBox();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btnLoadBackgroundImage = new System.Windows.Forms.ToolStripButton();
            this.btnSelectBackgroundImage = new System.Windows.Forms.ToolStripButton();
            this.btnClearBackgroundImage = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnWatermark = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.menuConfig = new System.Windows.Forms.ToolStripDropDownButton();
            this.menuSystemDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.menuUserDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSaveConfigToFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLoadConfigFromFile = new System.Windows.Forms.ToolStripMenuItem();
            this.label12 = new System.Windows.Forms.Label();
            this.btnDocumentGridLine = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.btnTerminalText = new System.Windows.Forms.Button();
            this.chkAutoChoosePageSize = new System.Windows.Forms.CheckBox();
            this.chkForPOSPrinter = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.btnPageBorderBackground = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.chkPowerDocumentGridLine = new System.Windows.Forms.CheckBox();
            this.chkEnableHeaderFooter = new System.Windows.Forms.CheckBox();
            this.gboHeaderFooter = new System.Windows.Forms.GroupBox();
            this.txtHeaderDistance = new System.Windows.Forms.TextBox();
            this.chkHeaderFooterDifferentFirstPage = new System.Windows.Forms.CheckBox();
            this.txtFooterDistance = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtPageIndexsForHideHeaderFooter = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cboSpecifyDuplex = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cboPaperSize = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtPaperHeight = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.gboPreview = new System.Windows.Forms.GroupBox();
            this.pbPreview = new System.Windows.Forms.PictureBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.nudJointPrintNumber = new System.Windows.Forms.NumericUpDown();
            this.gboOrientation.SuspendLayout();
            this.gboMargin.SuspendLayout();
            this.gboPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCopies)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabOtherThings.SuspendLayout();
            this.gboHeaderFooter.SuspendLayout();
            this.tabBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBackgroundImage)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudJointPrintNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // gboOrientation
            // 
            this.gboOrientation.Controls.Add(this.radioPortrait);
            this.gboOrientation.Controls.Add(this.radioLandscape);
            resources.ApplyResources(this.gboOrientation, "gboOrientation");
            this.gboOrientation.Name = "gboOrientation";
            this.gboOrientation.TabStop = false;
            // 
            // radioPortrait
            // 
            this.radioPortrait.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.radioPortrait, "radioPortrait");
            this.radioPortrait.Name = "radioPortrait";
            this.radioPortrait.UseVisualStyleBackColor = false;
            this.radioPortrait.CheckedChanged += new System.EventHandler(this.radioPortrait_CheckedChanged);
            // 
            // radioLandscape
            // 
            this.radioLandscape.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.radioLandscape, "radioLandscape");
            this.radioLandscape.Name = "radioLandscape";
            this.radioLandscape.UseVisualStyleBackColor = false;
            this.radioLandscape.CheckedChanged += new System.EventHandler(this.radioLandscape_CheckedChanged);
            // 
            // gboMargin
            // 
            this.gboMargin.Controls.Add(this.txtMarginTop);
            this.gboMargin.Controls.Add(this.txtGutterPosition);
            this.gboMargin.Controls.Add(this.txtMarginLeft);
            this.gboMargin.Controls.Add(this.txtMarginBottom);
            this.gboMargin.Controls.Add(this.label1);
            this.gboMargin.Controls.Add(this.txtMarginRight);
            this.gboMargin.Controls.Add(this.chkSwapGutter);
            this.gboMargin.Controls.Add(this.chkShowGutterLine);
            this.gboMargin.Controls.Add(this.cboGutterStyle);
            this.gboMargin.Controls.Add(this.label2);
            this.gboMargin.Controls.Add(this.label3);
            this.gboMargin.Controls.Add(this.label4);
            this.gboMargin.Controls.Add(this.label5);
            this.gboMargin.Controls.Add(this.label6);
            resources.ApplyResources(this.gboMargin, "gboMargin");
            this.gboMargin.Name = "gboMargin";
            this.gboMargin.TabStop = false;
            // 
            // chkSwapGutter
            // 
            resources.ApplyResources(this.chkSwapGutter, "chkSwapGutter");
            this.chkSwapGutter.Name = "chkSwapGutter";
            this.chkSwapGutter.UseVisualStyleBackColor = true;
            // 
            // chkShowGutterLine
            // 
            resources.ApplyResources(this.chkShowGutterLine, "chkShowGutterLine");
            this.chkShowGutterLine.Name = "chkShowGutterLine";
            this.chkShowGutterLine.UseVisualStyleBackColor = true;
            // 
            // cboGutterStyle
            // 
            this.cboGutterStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGutterStyle.FormattingEnabled = true;
            this.cboGutterStyle.Items.AddRange(new object[] {
            resources.GetString("cboGutterStyle.Items"),
            resources.GetString("cboGutterStyle.Items1"),
            resources.GetString("cboGutterStyle.Items2")});
            resources.ApplyResources(this.cboGutterStyle, "cboGutterStyle");
            this.cboGutterStyle.Name = "cboGutterStyle";
            // 
            // txtMarginTop
            // 
            resources.ApplyResources(this.txtMarginTop, "txtMarginTop");
            this.txtMarginTop.Name = "txtMarginTop";
            this.txtMarginTop.TextChanged += new System.EventHandler(this.txtMarginTop_TextChanged);
            this.txtMarginTop.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMarginTop_KeyPress);
            // 
            // txtGutterPosition
            // 
            resources.ApplyResources(this.txtGutterPosition, "txtGutterPosition");
            this.txtGutterPosition.Name = "txtGutterPosition";
            this.txtGutterPosition.TextChanged += new System.EventHandler(this.txtMarginLeft_TextChanged);
            this.txtGutterPosition.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMarginLeft_KeyPress);
            // 
            // txtMarginLeft
            // 
            resources.ApplyResources(this.txtMarginLeft, "txtMarginLeft");
            this.txtMarginLeft.Name = "txtMarginLeft";
            this.txtMarginLeft.TextChanged += new System.EventHandler(this.txtMarginLeft_TextChanged);
            this.txtMarginLeft.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMarginLeft_KeyPress);
            // 
            // txtMarginBottom
            // 
            resources.ApplyResources(this.txtMarginBottom, "txtMarginBottom");
            this.txtMarginBottom.Name = "txtMarginBottom";
            this.txtMarginBottom.TextChanged += new System.EventHandler(this.txtMarginBottom_TextChanged);
            this.txtMarginBottom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMarginBottom_KeyPress);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtMarginRight
            // 
            resources.ApplyResources(this.txtMarginRight, "txtMarginRight");
            this.txtMarginRight.Name = "txtMarginRight";
            this.txtMarginRight.TextChanged += new System.EventHandler(this.txtMarginRight_TextChanged);
            this.txtMarginRight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMarginRight_KeyPress);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabOtherThings);
            this.tabControl1.Controls.Add(this.tabBackground);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.chkStrictUsePageSize);
            this.tabPage1.Controls.Add(this.cboPaperSize);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.txtPaperHeight);
            this.tabPage1.Controls.Add(this.txtPaperWidth);
            this.tabPage1.Controls.Add(this.nudCopies);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.gboOrientation);
            this.tabPage1.Controls.Add(this.gboMargin);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            // 
            // chkStrictUsePageSize
            // 
            resources.ApplyResources(this.chkStrictUsePageSize, "chkStrictUsePageSize");
            this.chkStrictUsePageSize.Name = "chkStrictUsePageSize";
            this.chkStrictUsePageSize.UseVisualStyleBackColor = true;
            // 
            // cboPaperSize
            // 
            this.cboPaperSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboPaperSize, "cboPaperSize");
            this.cboPaperSize.Name = "cboPaperSize";
            this.cboPaperSize.SelectedIndexChanged += new System.EventHandler(this.cboPaperSize_SelectedIndexChanged);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // txtPaperHeight
            // 
            resources.ApplyResources(this.txtPaperHeight, "txtPaperHeight");
            this.txtPaperHeight.Name = "txtPaperHeight";
            // 
            // txtPaperWidth
            // 
            resources.ApplyResources(this.txtPaperWidth, "txtPaperWidth");
            this.txtPaperWidth.Name = "txtPaperWidth";
            // 
            // nudCopies
            // 
            resources.ApplyResources(this.nudCopies, "nudCopies");
            this.nudCopies.Maximum = new decimal(new int[] {200,0,0,0});
            this.nudCopies.Minimum = new decimal(new int[] {1,0,0,0});
            this.nudCopies.Name = "nudCopies";
            this.nudCopies.Value = new decimal(new int[] {1,0,0,0});
            this.nudCopies.ValueChanged += new System.EventHandler(this.nudCopies_ValueChanged);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // tabOtherThings
            // 
            this.tabOtherThings.BackColor = System.Drawing.SystemColors.Control;
            this.tabOtherThings.Controls.Add(this.nudJointPrintNumber);
            this.tabOtherThings.Controls.Add(this.label11);
            this.tabOtherThings.Controls.Add(this.btnPageBorderBackground);
            this.tabOtherThings.Controls.Add(this.label12);
            this.tabOtherThings.Controls.Add(this.btnDocumentGridLine);
            this.tabOtherThings.Controls.Add(this.label13);
            this.tabOtherThings.Controls.Add(this.btnTerminalText);
            this.tabOtherThings.Controls.Add(this.chkAutoChoosePageSize);
            this.tabOtherThings.Controls.Add(this.chkForPOSPrinter);
            this.tabOtherThings.Controls.Add(this.label14);
            this.tabOtherThings.Controls.Add(this.label15);
            this.tabOtherThings.Controls.Add(this.txtOffsetY);
            this.tabOtherThings.Controls.Add(this.gboHeaderFooter);
            this.tabOtherThings.Controls.Add(this.cboSpecifyDuplex);
            this.tabOtherThings.Controls.Add(this.label16);
            this.tabOtherThings.Controls.Add(this.cboPaperSource);
            this.tabOtherThings.Controls.Add(this.label17);
            this.tabOtherThings.Controls.Add(this.cbPrinterName);
            this.tabOtherThings.Controls.Add(this.label18);
            this.tabOtherThings.Controls.Add(this.chkPowerDocumentGridLine);
            this.tabOtherThings.Controls.Add(this.chkEnableHeaderFooter);
            this.tabOtherThings.Controls.Add(this.txtScale);
            this.tabOtherThings.Controls.Add(this.txtOffsetX);
            this.tabOtherThings.Controls.Add(this.chkAutoFitPageSize);
            this.tabOtherThings.Controls.Add(this.label19);
            resources.ApplyResources(this.tabOtherThings, "tabOtherThings");
            this.tabOtherThings.Name = "tabOtherThings";
            // 
            // nudJointPrintNumber
            // 
            resources.ApplyResources(this.nudJointPrintNumber, "nudJointPrintNumber");
            this.nudJointPrintNumber.Minimum = new decimal(new int[] {1,0,0,0});
            this.nudJointPrintNumber.Name = "nudJointPrintNumber";
            this.nudJointPrintNumber.Value = new decimal(new int[] {1,0,0,0});
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // btnPageBorderBackground
            // 
            resources.ApplyResources(this.btnPageBorderBackground, "btnPageBorderBackground");
            this.btnPageBorderBackground.Name = "btnPageBorderBackground";
            this.btnPageBorderBackground.UseVisualStyleBackColor = true;
            this.btnPageBorderBackground.Click += new System.EventHandler(this.btnPageBorderBackground_Click);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // btnDocumentGridLine
            // 
            resources.ApplyResources(this.btnDocumentGridLine, "btnDocumentGridLine");
            this.btnDocumentGridLine.Name = "btnDocumentGridLine";
            this.btnDocumentGridLine.UseVisualStyleBackColor = true;
            this.btnDocumentGridLine.Click += new System.EventHandler(this.btnDocumentGridLine_Click);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // btnTerminalText
            // 
            resources.ApplyResources(this.btnTerminalText, "btnTerminalText");
            this.btnTerminalText.Name = "btnTerminalText";
            this.btnTerminalText.UseVisualStyleBackColor = true;
            this.btnTerminalText.Click += new System.EventHandler(this.btnTerminalText_Click);
            // 
            // chkAutoChoosePageSize
            // 
            resources.ApplyResources(this.chkAutoChoosePageSize, "chkAutoChoosePageSize");
            this.chkAutoChoosePageSize.Name = "chkAutoChoosePageSize";
            this.chkAutoChoosePageSize.UseVisualStyleBackColor = true;
            // 
            // chkForPOSPrinter
            // 
            resources.ApplyResources(this.chkForPOSPrinter, "chkForPOSPrinter");
            this.chkForPOSPrinter.Name = "chkForPOSPrinter";
            this.chkForPOSPrinter.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // txtOffsetY
            // 
            resources.ApplyResources(this.txtOffsetY, "txtOffsetY");
            this.txtOffsetY.Name = "txtOffsetY";
            // 
            // gboHeaderFooter
            // 
            this.gboHeaderFooter.Controls.Add(this.txtHeaderDistance);
            this.gboHeaderFooter.Controls.Add(this.chkHeaderFooterDifferentFirstPage);
            this.gboHeaderFooter.Controls.Add(this.txtFooterDistance);
            this.gboHeaderFooter.Controls.Add(this.label20);
            this.gboHeaderFooter.Controls.Add(this.label21);
            this.gboHeaderFooter.Controls.Add(this.txtPageIndexsForHideHeaderFooter);
            this.gboHeaderFooter.Controls.Add(this.label22);
            resources.ApplyResources(this.gboHeaderFooter, "gboHeaderFooter");
            this.gboHeaderFooter.Name = "gboHeaderFooter";
            this.gboHeaderFooter.TabStop = false;
            // 
            // txtHeaderDistance
            // 
            resources.ApplyResources(this.txtHeaderDistance, "txtHeaderDistance");
            this.txtHeaderDistance.Name = "txtHeaderDistance";
            // 
            // chkHeaderFooterDifferentFirstPage
            // 
            resources.ApplyResources(this.chkHeaderFooterDifferentFirstPage, "chkHeaderFooterDifferentFirstPage");
            this.chkHeaderFooterDifferentFirstPage.Name = "chkHeaderFooterDifferentFirstPage";
            this.chkHeaderFooterDifferentFirstPage.UseVisualStyleBackColor = true;
            // 
            // txtFooterDistance
            // 
            resources.ApplyResources(this.txtFooterDistance, "txtFooterDistance");
            this.txtFooterDistance.Name = "txtFooterDistance";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // txtPageIndexsForHideHeaderFooter
            // 
            resources.ApplyResources(this.txtPageIndexsForHideHeaderFooter, "txtPageIndexsForHideHeaderFooter");
            this.txtPageIndexsForHideHeaderFooter.Name = "txtPageIndexsForHideHeaderFooter";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // cboSpecifyDuplex
            // 
            this.cboSpecifyDuplex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSpecifyDuplex.FormattingEnabled = true;
            this.cboSpecifyDuplex.Items.AddRange(new object[] {
            resources.GetString("cboSpecifyDuplex.Items"),
            resources.GetString("cboSpecifyDuplex.Items1"),
            resources.GetString("cboSpecifyDuplex.Items2"),
            resources.GetString("cboSpecifyDuplex.Items3"),
            resources.GetString("cboSpecifyDuplex.Items4")});
            resources.ApplyResources(this.cboSpecifyDuplex, "cboSpecifyDuplex");
            this.cboSpecifyDuplex.Name = "cboSpecifyDuplex";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // cboPaperSource
            // 
            this.cboPaperSource.FormattingEnabled = true;
            resources.ApplyResources(this.cboPaperSource, "cboPaperSource");
            this.cboPaperSource.Name = "cboPaperSource";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // cbPrinterName
            // 
            this.cbPrinterName.FormattingEnabled = true;
            resources.ApplyResources(this.cbPrinterName, "cbPrinterName");
            this.cbPrinterName.Name = "cbPrinterName";
            this.cbPrinterName.TextChanged += new System.EventHandler(this.cbPrinterName_TextChanged);
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // chkPowerDocumentGridLine
            // 
            resources.ApplyResources(this.chkPowerDocumentGridLine, "chkPowerDocumentGridLine");
            this.chkPowerDocumentGridLine.Name = "chkPowerDocumentGridLine";
            this.chkPowerDocumentGridLine.UseVisualStyleBackColor = true;
            // 
            // chkEnableHeaderFooter
            // 
            resources.ApplyResources(this.chkEnableHeaderFooter, "chkEnableHeaderFooter");
            this.chkEnableHeaderFooter.Name = "chkEnableHeaderFooter";
            this.chkEnableHeaderFooter.UseVisualStyleBackColor = true;
            this.chkEnableHeaderFooter.CheckedChanged += new System.EventHandler(this.chkEnableHeaderFooter_CheckedChanged);
            // 
            // txtScale
            // 
            resources.ApplyResources(this.txtScale, "txtScale");
            this.txtScale.Name = "txtScale";
            // 
            // txtOffsetX
            // 
            resources.ApplyResources(this.txtOffsetX, "txtOffsetX");
            this.txtOffsetX.Name = "txtOffsetX";
            // 
            // chkAutoFitPageSize
            // 
            resources.ApplyResources(this.chkAutoFitPageSize, "chkAutoFitPageSize");
            this.chkAutoFitPageSize.Name = "chkAutoFitPageSize";
            this.chkAutoFitPageSize.UseVisualStyleBackColor = true;
            this.chkAutoFitPageSize.CheckedChanged += new System.EventHandler(this.chkAutoFitPageSize_CheckedChanged);
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // tabBackground
            // 
            this.tabBackground.BackColor = System.Drawing.SystemColors.Control;
            this.tabBackground.Controls.Add(this.txtPageIndexsForPrintBackgroundImage);
            this.tabBackground.Controls.Add(this.txtPageIndexsForShowBackgroundImage);
            this.tabBackground.Controls.Add(this.label23);
            this.tabBackground.Controls.Add(this.label24);
            this.tabBackground.Controls.Add(this.label25);
            this.tabBackground.Controls.Add(this.picBackgroundImage);
            this.tabBackground.Controls.Add(this.toolStrip2);
            resources.ApplyResources(this.tabBackground, "tabBackground");
            this.tabBackground.Name = "tabBackground";
            // 
            // txtPageIndexsForPrintBackgroundImage
            // 
            resources.ApplyResources(this.txtPageIndexsForPrintBackgroundImage, "txtPageIndexsForPrintBackgroundImage");
            this.txtPageIndexsForPrintBackgroundImage.Name = "txtPageIndexsForPrintBackgroundImage";
            // 
            // txtPageIndexsForShowBackgroundImage
            // 
            resources.ApplyResources(this.txtPageIndexsForShowBackgroundImage, "txtPageIndexsForShowBackgroundImage");
            this.txtPageIndexsForShowBackgroundImage.Name = "txtPageIndexsForShowBackgroundImage";
            // 
            // label23
            // 
            this.label23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label23, "label23");
            this.label23.ForeColor = System.Drawing.Color.Blue;
            this.label23.Name = "label23";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // picBackgroundImage
            // 
            this.picBackgroundImage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.picBackgroundImage, "picBackgroundImage");
            this.picBackgroundImage.Name = "picBackgroundImage";
            this.picBackgroundImage.TabStop = false;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.btnLoadBackgroundImage,this.btnSelectBackgroundImage,this.btnClearBackgroundImage,this.toolStripSeparator1,this.btnWatermark});
            resources.ApplyResources(this.toolStrip2, "toolStrip2");
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.ShowItemToolTips = false;
            // 
            // btnLoadBackgroundImage
            // 
            resources.ApplyResources(this.btnLoadBackgroundImage, "btnLoadBackgroundImage");
            this.btnLoadBackgroundImage.Name = "btnLoadBackgroundImage";
            this.btnLoadBackgroundImage.Click += new System.EventHandler(this.btnLoadBackgroundImage_Click);
            // 
            // btnSelectBackgroundImage
            // 
            this.btnSelectBackgroundImage.Click += new System.EventHandler(this.btnSelectBackgroundImage_Click);
            resources.ApplyResources(this.btnSelectBackgroundImage, "btnSelectBackgroundImage");
            this.btnSelectBackgroundImage.Name = "btnSelectBackgroundImage";
            // 
            // btnClearBackgroundImage
            // 
            resources.ApplyResources(this.btnClearBackgroundImage, "btnClearBackgroundImage");
            this.btnClearBackgroundImage.Name = "btnClearBackgroundImage";
            this.btnClearBackgroundImage.Click += new System.EventHandler(this.btnClearBackgroundImage_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // btnWatermark
            // 
            this.btnWatermark.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.btnWatermark, "btnWatermark");
            this.btnWatermark.Name = "btnWatermark";
            this.btnWatermark.Click += new System.EventHandler(this.btnWatermark_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.menuConfig});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.ShowItemToolTips = false;
            // 
            // menuConfig
            // 
            this.menuConfig.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.menuConfig.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.menuSystemDefault,this.menuUserDefault,this.menuSaveConfigToFiles,this.menuLoadConfigFromFile});
            resources.ApplyResources(this.menuConfig, "menuConfig");
            this.menuConfig.Name = "menuConfig";
            // 
            // menuSystemDefault
            // 
            this.menuSystemDefault.Name = "menuSystemDefault";
            resources.ApplyResources(this.menuSystemDefault, "menuSystemDefault");
            this.menuSystemDefault.Click += new System.EventHandler(this.menuSystemDefault_Click);
            // 
            // menuUserDefault
            // 
            this.menuUserDefault.Name = "menuUserDefault";
            resources.ApplyResources(this.menuUserDefault, "menuUserDefault");
            this.menuUserDefault.Click += new System.EventHandler(this.menuUserDefault_Click);
            // 
            // menuSaveConfigToFiles
            // 
            this.menuSaveConfigToFiles.Name = "menuSaveConfigToFiles";
            resources.ApplyResources(this.menuSaveConfigToFiles, "menuSaveConfigToFiles");
            this.menuSaveConfigToFiles.Click += new System.EventHandler(this.menuSaveConfigToFiles_Click);
            // 
            // menuLoadConfigFromFile
            // 
            resources.ApplyResources(this.menuLoadConfigFromFile, "menuLoadConfigFromFile");
            this.menuLoadConfigFromFile.Click += new System.EventHandler(this.menuLoadConfigFromFile_Click);
            this.menuLoadConfigFromFile.Name = "menuLoadConfigFromFile";
            // 
            // gboPreview
            // 
            this.gboPreview.Controls.Add(this.pbPreview);
            resources.ApplyResources(this.gboPreview, "gboPreview");
            this.gboPreview.Name = "gboPreview";
            this.gboPreview.TabStop = false;
            // 
            // pbPreview
            // 
            resources.ApplyResources(this.pbPreview, "pbPreview");
            this.pbPreview.BackColor = System.Drawing.SystemColors.Control;
            this.pbPreview.Name = "pbPreview";
            this.pbPreview.TabStop = false;
            this.pbPreview.Paint += new System.Windows.Forms.PaintEventHandler(this.pbPreview_Paint);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dlgPageSetup
            // 
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gboPreview);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgPageSetup";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.dlgPageSetup_Load);
            this.gboOrientation.ResumeLayout(false);
            this.gboMargin.ResumeLayout(false);
            this.gboMargin.PerformLayout();
            this.gboPreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCopies)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabOtherThings.ResumeLayout(false);
            this.tabOtherThings.PerformLayout();
            this.gboHeaderFooter.ResumeLayout(false);
            this.gboHeaderFooter.PerformLayout();
            this.tabBackground.ResumeLayout(false);
            this.tabBackground.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBackgroundImage)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudJointPrintNumber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
