/*
 * Modal dialog for choosing a value format style and a format pattern for a ValueFormater, with a
 * live sample preview. On load it fills a static table of sample patterns for each style (built
 * once and shared by every instance), lists the style enum names, and shows the current
 * formatter's style and pattern. Picking a style refills the pattern box with that style's
 * samples. Editing or picking a pattern re-renders the preview with a separate formatter. OK
 * writes the choice back into InputFormater and returns DialogResult.OK; Cancel just closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using RenraNia.Writer.Controls;

namespace RenraNia.Data.WinForms
{
	/// <summary>
	/// dlgFormatDesigner 的摘要说明。
	/// </summary>
	[ComVisible( false )]
	public class dlgFormatDesigner : System.Windows.Forms.Form
	{
        /// <summary>
        /// Maps each ValueFormatStyle to an array of sample pattern strings; entries exist for
        /// Currency, DateTime, String, Boolean, Percent and Numeric only.
        /// </summary>
        private static System.Collections.Hashtable _FormatSammples = null;
		private System.Windows.Forms.GroupBox grpPreview;
		private RenraNia.Data.ValueFormater _InputFormater = null;
		private System.Windows.Forms.Label lblPreview;
		private bool _UpdateFormat = false;
		private System.Windows.Forms.Label _Description;
        private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.Button cmdOK;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private System.Windows.Forms.ComboBox _InputFormat;
		private System.Windows.Forms.Label lblInputFormat;
		private System.Windows.Forms.ListBox _FormatList;

        public dlgFormatDesigner()
        {
            InitializeComponent();
        }

        void cmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The list text is parsed back to the enum case-insensitively, which works because Load
        /// fills the list with the enum's own names.
        /// </summary>
        void cmdOK_Click(object sender, EventArgs e)
		{
            // Creates a formatter when the caller supplied none, so InputFormater holds the result
            // after OK.
            if (_InputFormater == null)
            {
                _InputFormater = new ValueFormater();
            }
            // With no style selected, the style is reset to None and the existing pattern is left
            // as it was.
            if (_FormatList.SelectedIndex < 0)
            {
                _InputFormater.SetFormatStyle((int)ValueFormatStyle.None);
            }
            else
            {
                _InputFormater.SetFormatStyle(
                    (int)System.Enum.Parse(typeof(ValueFormatStyle), _FormatList.Text, true));
                _InputFormater.Format = _InputFormat.Text;
            }
			this.DialogResult = DialogResult.OK ;
			Close();
		}

        /// <summary>
        /// Uses a throwaway formatter, so previewing never changes InputFormater until OK is
        /// pressed.
        /// </summary>
        private void UpdatePreviewValue()
		{
			if( _FormatList.SelectedIndex < 0 )
			{
				_Description.Text = null ;
				return ;
			}
		
			ValueFormater formater = new ValueFormater();
          	try
			{
                formater.SetFormatStyle( (int)System.Enum.Parse(typeof(ValueFormatStyle), _FormatList.Text, true));
                formater.Format = _InputFormat.Text;
				string strText = null ;
                // Each style formats a fixed sample value: Numeric and Currency use 123.45,
                // Percent uses 0.12, DateTime uses the current time and String uses ABC in quotes;
                // any other style leaves the preview empty.
                switch( (ValueFormatStyle)formater.GetFormatStyle() )
		        {
		            case ValueFormatStyle.Numeric :
			            strText = formater.Execute( 123.45f ) ;
                        break;
		            case ValueFormatStyle.DateTime :
			            strText = formater.Execute( DateTime.Now ) ;
			            break ;
                    case ValueFormatStyle.Boolean:
                        // Boolean patterns are shown for both values so the user sees both
                        // outputs.
                        strText = "True: " + formater.Execute(true) + "  False: " + formater.Execute(false);
                        break;
		            case ValueFormatStyle.String :
				        strText = "\"" + formater.Execute( "ABC" ) + "\"" ;
			            break;
		            case ValueFormatStyle.Percent :
			            strText = formater.Execute( 0.12f );
			            break ;
		            case ValueFormatStyle.Currency :
			            strText = formater.Execute( 123.45f ) ;
			            break ;
		            default:
			            break;
		        }
                _Description.Text = strText ;
			}
			catch( System.Exception ext )
			{
				// Parse or format errors are shown in the preview instead of escaping the event
				// handler.
				_Description.Text = "错误：" + ext.Message ;
			}		
		}

        private void InitializeComponent()
        {
            ResourceApplier resources = new ResourceApplier();
            this.grpPreview = new System.Windows.Forms.GroupBox();
            this._Description = new System.Windows.Forms.Label();
            this._InputFormat = new System.Windows.Forms.ComboBox();
            this.lblInputFormat = new System.Windows.Forms.Label();
            this._FormatList = new System.Windows.Forms.ListBox();
            this.lblPreview = new System.Windows.Forms.Label();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.grpPreview.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPreview
            // 
            this.grpPreview.Controls.Add(this._Description);
            resources.ApplyResources(this.grpPreview, "grpPreview");
            this.grpPreview.TabStop = false;
            // 
            // _Description
            // 
            resources.ApplyResources(this._Description, "_Description");
            // 
            // _InputFormat
            // 
            this._InputFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            resources.ApplyResources(this._InputFormat, "_InputFormat");
            this._InputFormat.SelectedIndexChanged += new System.EventHandler(this._InputFormat_SelectedIndexChanged);
            this._InputFormat.TextChanged += new System.EventHandler(this._InputFormat_TextChanged);
            // 
            // lblInputFormat
            // 
            resources.ApplyResources(this.lblInputFormat, "lblInputFormat");
            // 
            // _FormatList
            // 
            resources.ApplyResources(this._FormatList, "_FormatList");
            this._FormatList.SelectedIndexChanged += new System.EventHandler(this._InputFormatControl_SelectedIndexChanged);
            // 
            // lblPreview
            // 
            resources.ApplyResources(this.lblPreview, "lblPreview");
            // 
            // cmdOK
            // 
            resources.ApplyResources(this.cmdOK, "cmdOK");
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            resources.ApplyResources(this.cmdCancel, "cmdCancel");
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // dlgFormatDesigner
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.grpPreview);
            this.Controls.Add(this._InputFormat);
            this.Controls.Add(this.lblInputFormat);
            this.Controls.Add(this._FormatList);
            this.Controls.Add(this.lblPreview);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.dlgFormatDesigner_Load);
            this.grpPreview.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
        protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if( this.components != null )
				{
					this.components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Runs when the style changes; it replaces the pattern suggestions with that style's
		/// samples.
		/// </summary>
		private void _InputFormatControl_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			_UpdateFormat = true ;
            this._InputFormat.Items.Clear();
            ValueFormatStyle style = (ValueFormatStyle)
                System.Enum.Parse( typeof(ValueFormatStyle),
                _FormatList.Text, true);
            string[] values = _FormatSammples[style] as string[] ;
            // Styles with no entry in the sample table, such as None, leave the suggestion list
            // empty.
            if (values == null)
            {
                return;
            }
            this._InputFormat.Items.AddRange(values);
		}

        private void _InputFormat_TextChanged(object sender, System.EventArgs e)
        {
            UpdatePreviewValue();
        }

        private void _InputFormat_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            UpdatePreviewValue();
        }

        /// <summary>
        /// Order matters here: styles are listed before the list's Text is set, so the matching
        /// item can be selected and its samples loaded. The pattern text is set afterward so it
        /// shows the formatter's current pattern.
        /// </summary>
        private void dlgFormatDesigner_Load(object sender, System.EventArgs e)
        {
            // The static table is filled only on the first load; later dialogs reuse it.
            if (_FormatSammples == null)
            {
                _FormatSammples = new Hashtable();
                // Resource strings hold patterns separated by '|', split into one entry per
                // pattern.
                _FormatSammples[ValueFormatStyle.Currency] = RenraNia.Writer.My.Resources.Resource1.dlgFormatDesigner_CurrencyFormats.Split( '|');
                _FormatSammples[ValueFormatStyle.DateTime] = RenraNia.Writer.My.Resources.Resource1.dlgFormatDesigner_DateTimeFormats.Split( '|');
                _FormatSammples[ValueFormatStyle.String] = new string[] 
                { "@","@ 元","@ 万元" ,"@ 亿元","\"年\" @ ","贷款金额：@ 亿元\r\nABCDEFG"  , "abc "  };
                _FormatSammples[ValueFormatStyle.Boolean] = RenraNia.Writer.My.Resources.Resource1.dlgFormatDesigner_YesOrFalse.Split('|');
                _FormatSammples[ValueFormatStyle.Percent] = new string[] 
                { "0.00 %","0.0 %","0.00000 %","0%","0.0 C"};
                
                _FormatSammples[ValueFormatStyle.Numeric] = new string[] 
                { "0.00" , "0" , "0.000" ,"0.0#" , "0.0 吨" ,"0.0 个"  , "0.00 元" , "0.0 C"};
            }
            this._FormatList.Items.AddRange( 
                System.Enum.GetNames(
                typeof( ValueFormatStyle )));
            if(this._InputFormater == null)
                this._InputFormater = new ValueFormater();
            this._FormatList.Text = ((ValueFormatStyle)this._InputFormater.GetFormatStyle()).ToString();
            this._InputFormat.Text = _InputFormater.GetFormatText();
            this._UpdateFormat = false;
        }


		/// <summary>
		/// Set before showing the dialog to seed the initial style and pattern; after OK it holds
		/// the updated formatter, which is the same instance when one was supplied.
		/// </summary>
		public RenraNia.Data.ValueFormater InputFormater
		{
			get
			{
				return _InputFormater;
			}
			set
			{
				_InputFormater = value;
			}
		}
	}
}
