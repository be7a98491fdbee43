/*
 * Modal dialog that shows an ElementType value as an All choice plus one check box per flag, and
 * builds a new value from them on OK. The caller sets Value before ShowDialog. The Load handler
 * copies that value into the controls, and buttonOK_Click writes the combined flags back and sets
 * the result to OK. The two radio buttons enable the group of check boxes only in partial mode.
 * Cancel or closing the window leaves Value as the caller set it.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows;
using RenraNia.Writer.Dom;

namespace zzz
{
    [System.Runtime.InteropServices.ComVisible( false )]
    [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
    public class ElementTypeForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the value passed between the caller and the dialog; it starts at All, so a form
        /// whose Value is never set opens in All mode.
        /// </summary>
        private ElementType myLastValue = ElementType.All;

        private System.ComponentModel.IContainer components = null;

        public ElementTypeForm()
            : base()
        {
            RenraNia.WinForms.WinFormUtils.InitializeFormStyle( this );
            InitializeComponent();

            // Starts at Cancel so that only buttonOK_Click, which replaces it with OK, makes
            // ShowDialog report success; the Cancel button and the window's close box both end
            // with Cancel.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void ElementTypeForm_Load( object sender , EventArgs e )
        {
            // Partial is the default; it is turned off below only when the value equals All.
            this.radioButtonPartial.Checked = true;
            // A box is checked only when every bit of its flag is present, so a multi-bit member
            // that only partly overlaps the value leaves its box clear.
            this.checkBoxCheckRadioBox.Checked = ( myLastValue & ElementType.CheckRadioBox ) == ElementType.CheckRadioBox;
            this.checkBoxField.Checked = ( myLastValue & ElementType.Field ) == ElementType.Field;
            // Only a value exactly equal to All takes this branch. It returns before the remaining
            // boxes are set, so those boxes keep their designer state.
            if( myLastValue == ElementType.All )
            {
                radioButtonAll.Checked = true;
                this.radioButtonPartial.Checked = false;
                return;
            }
            else
            {
                radioButtonAll.Checked = false;
            }// if
            // For any other value, including None, each remaining box mirrors its own flag; None
            // leaves them all clear.
            this.checkBoxTable.Checked = ( myLastValue & ElementType.Table ) == ElementType.Table;
            this.checkBoxText.Checked = ( myLastValue & ElementType.Text ) == ElementType.Text;
            this.checkBoxButton.Checked = ( myLastValue & ElementType.Button ) == ElementType.Button;
            this.checkBoxObject.Checked = ( myLastValue & ElementType.Object ) == ElementType.Object;
            this.checkBoxPageBreak.Checked = ( myLastValue & ElementType.PageBreak ) == ElementType.PageBreak;
            this.checkBoxParagraph.Checked = ( myLastValue & ElementType.ParagraphFlag ) == ElementType.ParagraphFlag;
            this.checkBoxPicture.Checked = ( myLastValue & ElementType.Image ) == ElementType.Image;
            this.checkBoxInputField.Checked = ( myLastValue & ElementType.InputField ) == ElementType.InputField;
            this.checkBoxLineBreak.Checked = ( myLastValue & ElementType.LineBreak ) == ElementType.LineBreak;
        }// private void ElementTypeForm_Load( object sender , EventArgs e ) 

        /// <summary>
        /// Set before ShowDialog so the Load handler sees it, and read after an OK result; apart
        /// from this setter, buttonOK_Click is the only code that changes it.
        /// </summary>
        public ElementType Value
        {
            get
            {
                return this.myLastValue;
            }
            set
            {
                this.myLastValue = value;
            }
        }

        private void buttonOK_Click( object sender , EventArgs e )
        {
            // In All mode the check boxes are ignored, whatever their state.
            if( radioButtonAll.Checked )
            {
                myLastValue = ElementType.All;
            }
            else
            {
                // Starting from None drops any bits the old value had, so the result holds exactly
                // the checked flags. For example, Table and Text checked gives Table | Text, and
                // nothing checked gives None.
                myLastValue = ElementType.None;
                if( this.checkBoxCheckRadioBox.Checked )
                {
                    myLastValue |= ElementType.CheckRadioBox;
                }
                if( this.checkBoxField.Checked )
                {
                    myLastValue |= ElementType.Field;
                }// if
                bool tmpHasPicture = this.checkBoxPicture.Checked;
                if( this.checkBoxTable.Checked )
                {
                    myLastValue |= ElementType.Table;
                }// if
                if( this.checkBoxText.Checked )
                {
                    myLastValue |= ElementType.Text;
                }// if
                if( this.checkBoxButton.Checked )
                {
                    myLastValue |= ElementType.Button;
                }// if
                if( this.checkBoxObject.Checked )
                {
                    myLastValue |= ElementType.Object;
                }// if
                if( this.checkBoxPageBreak.Checked )
                {
                    myLastValue |= ElementType.PageBreak;
                }// if
                if( this.checkBoxParagraph.Checked )
                {
                    myLastValue |= ElementType.ParagraphFlag;
                }// if
                if( tmpHasPicture )
                {
                    myLastValue |= ElementType.Image;
                }// if
                if( this.checkBoxInputField.Checked )
                {
                    myLastValue |= ElementType.InputField;
                }// if
                if( this.checkBoxLineBreak.Checked )
                {
                    myLastValue |= ElementType.LineBreak;
                }// if

            }// if
            // Setting OK before Close is what makes ShowDialog return OK to the caller.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }// private void buttonOK_Click( object sender , EventArgs e )

        private void buttonCancel_Click( object sender , EventArgs e )
        {
            // DialogResult is still the Cancel set in the constructor, so the caller sees Cancel
            // and myLastValue is untouched.
            Close();
        }

        private void radioButtonAll_CheckedChanged( object sender , EventArgs e )
        {
            // Both radio handlers use the same expression, so whichever one fires, the group is
            // enabled only while Partial is checked.
            this.groupBox1.Enabled = this.radioButtonPartial.Checked;
        }

        private void radioButtonPartial_CheckedChanged( object sender , EventArgs e )
        {
            this.groupBox1.Enabled = this.radioButtonPartial.Checked;
        }

        // <summary>
        // 清理所有正在使用的资源。
        // </summary>
        // <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose( bool disposing )
        {
            // Components are passed to z0ZzZzpvg.z0zfk only on an explicit Dispose; on the
            // finalizer path only the base class runs.
            if( disposing && ( components != null ) )
            {
                z0ZzZzpvg.z0zfk( components );
            }
            base.Dispose( disposing );
        }

        #region Windows 窗体设计器生成的代码

        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.CheckBox checkBoxText;
        private System.Windows.Forms.CheckBox checkBoxLineBreak;
        private System.Windows.Forms.CheckBox checkBoxCheckRadioBox;
        private System.Windows.Forms.CheckBox checkBoxField;
        private System.Windows.Forms.CheckBox checkBoxButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButtonPartial;
        private System.Windows.Forms.CheckBox checkBoxInputField;
        private System.Windows.Forms.CheckBox checkBoxTable;
        private System.Windows.Forms.CheckBox checkBoxParagraph;
        private System.Windows.Forms.CheckBox checkBoxPicture;
        private System.Windows.Forms.RadioButton radioButtonAll;
        private System.Windows.Forms.CheckBox checkBoxObject;
        private System.Windows.Forms.CheckBox checkBoxPageBreak;
        private System.Windows.Forms.Button buttonOK;
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            z0ZzZzcvg resources = new z0ZzZzcvg();
            this.checkBoxText = new System.Windows.Forms.CheckBox();
            this.checkBoxField = new System.Windows.Forms.CheckBox();
            this.checkBoxInputField = new System.Windows.Forms.CheckBox();
            this.checkBoxTable = new System.Windows.Forms.CheckBox();
            this.checkBoxObject = new System.Windows.Forms.CheckBox();
            this.checkBoxLineBreak = new System.Windows.Forms.CheckBox();
            this.checkBoxPageBreak = new System.Windows.Forms.CheckBox();
            this.checkBoxParagraph = new System.Windows.Forms.CheckBox();
            this.checkBoxCheckRadioBox = new System.Windows.Forms.CheckBox();
            this.checkBoxPicture = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonAll = new System.Windows.Forms.RadioButton();
            this.radioButtonPartial = new System.Windows.Forms.RadioButton();
            this.checkBoxButton = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBoxText
            // 
            resources.z0zfk( this.checkBoxText , z0ZzZznkf.z0hdk );
            this.checkBoxText.UseVisualStyleBackColor = true;
            // 
            // checkBoxField
            // 
            resources.z0zfk( this.checkBoxField , z0ZzZzbff.z0lak );
            this.checkBoxField.UseVisualStyleBackColor = true;
            // 
            // checkBoxInputField
            // 
            resources.z0zfk( this.checkBoxInputField , z0ZzZzldf.z0lsk_jiejie20250110151206 );
            this.checkBoxInputField.UseVisualStyleBackColor = true;
            // 
            // checkBoxTable
            // 
            resources.z0zfk( this.checkBoxTable , z0ZzZzbhf.z0msk );
            this.checkBoxTable.UseVisualStyleBackColor = true;
            // 
            // checkBoxObject
            // 
            resources.z0zfk( this.checkBoxObject , z0ZzZzxgf.z0qdk );
            this.checkBoxObject.UseVisualStyleBackColor = true;
            // 
            // checkBoxLineBreak
            // 
            resources.z0zfk( this.checkBoxLineBreak , z0ZzZzzhf.z0rdk );
            this.checkBoxLineBreak.UseVisualStyleBackColor = true;
            // 
            // checkBoxPageBreak
            // 
            resources.z0zfk( this.checkBoxPageBreak , z0ZzZzqkf.z0edk );
            this.checkBoxPageBreak.UseVisualStyleBackColor = true;
            // 
            // checkBoxParagraph
            // 
            resources.z0zfk( this.checkBoxParagraph , z0ZzZzrkf.z0vdk );
            this.checkBoxParagraph.UseVisualStyleBackColor = true;
            // 
            // checkBoxCheckRadioBox
            // 
            resources.z0zfk( this.checkBoxCheckRadioBox , z0ZzZztxg.z0ndk );
            this.checkBoxCheckRadioBox.UseVisualStyleBackColor = true;
            // 
            // checkBoxPicture
            // 
            resources.z0zfk( this.checkBoxPicture , z0ZzZzalf.z0ysk );
            this.checkBoxPicture.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            resources.z0zfk( this.buttonOK , z0ZzZzdkf.z0nsk );
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new EventHandler( this.buttonOK_Click );
            // 
            // buttonCancel
            // 
            resources.z0zfk( this.buttonCancel , z0ZzZzuzg.z0sak );
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler( this.buttonCancel_Click );
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add( this.checkBoxPageBreak );
            this.groupBox1.Controls.Add( this.checkBoxField );
            this.groupBox1.Controls.Add( this.checkBoxText );
            this.groupBox1.Controls.Add( this.checkBoxLineBreak );
            this.groupBox1.Controls.Add( this.checkBoxButton );
            this.groupBox1.Controls.Add( this.checkBoxObject );
            this.groupBox1.Controls.Add( this.checkBoxPicture );
            this.groupBox1.Controls.Add( this.checkBoxParagraph );
            this.groupBox1.Controls.Add( this.checkBoxInputField );
            this.groupBox1.Controls.Add( this.checkBoxTable );
            this.groupBox1.Controls.Add( this.checkBoxCheckRadioBox );
            resources.z0zfk( this.groupBox1 , z0ZzZzmkf.z0jak );
            this.groupBox1.TabStop = false;
            // 
            // radioButtonAll
            // 
            resources.z0zfk( this.radioButtonAll , z0ZzZzclf.z0ldk );
            this.radioButtonAll.TabStop = true;
            this.radioButtonAll.UseVisualStyleBackColor = true;
            this.radioButtonAll.CheckedChanged += new EventHandler( this.radioButtonAll_CheckedChanged );
            // 
            // radioButtonPartial
            // 
            resources.z0zfk( this.radioButtonPartial , z0ZzZzjff.z0ssk );
            this.radioButtonPartial.TabStop = true;
            this.radioButtonPartial.UseVisualStyleBackColor = true;
            this.radioButtonPartial.CheckedChanged += new EventHandler( this.radioButtonPartial_CheckedChanged );
            // 
            // checkBoxButton
            // 
            resources.z0zfk( this.checkBoxButton , z0ZzZzvkf.z0idk );
            this.checkBoxButton.UseVisualStyleBackColor = true;
            // 
            // ElementTypeForm
            // 
            resources.z0zfk( this , z0ZzZzgff.z0aak );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.radioButtonPartial );
            this.Controls.Add( this.radioButtonAll );
            this.Controls.Add( this.groupBox1 );
            this.Controls.Add( this.buttonCancel );
            this.Controls.Add( this.buttonOK );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new EventHandler( this.ElementTypeForm_Load );
            this.groupBox1.ResumeLayout( false );
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion
    }
}
