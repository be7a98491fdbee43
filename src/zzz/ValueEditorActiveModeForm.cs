/*
 * Modal dialog that edits a ValueEditorActiveMode value as eight independent check boxes, one per
 * flag. The caller sets Value before ShowDialog, and the Load handler sets each box from that
 * value. On OK, buttonOK_Click rebuilds the value from the boxes and reports OK. Cancel or closing
 * the window leaves Value as the caller set it.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows;
using RenraNia.Writer;

namespace zzz
{
    [System.Runtime.InteropServices.ComVisible( false )]
    [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
    public class ValueEditorActiveModeForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Starts at None and is shared by the Value property, the Load handler and buttonOK_Click.
        /// </summary>
        private ValueEditorActiveMode myValue = ValueEditorActiveMode.None;

        private System.ComponentModel.IContainer components = null;

        public ValueEditorActiveModeForm() : base()
        {
            RenraNia.WinForms.WinFormUtils.InitializeFormStyle( this );
            InitializeComponent();

            // Stays Cancel until buttonOK_Click sets OK, so every other way of closing the dialog
            // reports Cancel.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void ValueEditorActiveModeForm_Load( object sender , EventArgs e )
        {
            // Each box is set from z0ZzZzlsj.z0hdk, given the current value and that box's flag,
            // both as ints. GetIntValue is read again for every box, but nothing between the calls
            // changes myValue.
            checkBoxDefault.Checked = z0ZzZzlsj.z0hdk( GetIntValue() , (int)ValueEditorActiveMode.Default );
            checkBoxMouseClick.Checked = z0ZzZzlsj.z0hdk( GetIntValue() , (int)ValueEditorActiveMode.MouseClick );
            checkBoxProgram.Checked = z0ZzZzlsj.z0hdk( GetIntValue() , (int)ValueEditorActiveMode.Program );
            checkBoxF2.Checked = z0ZzZzlsj.z0hdk( GetIntValue() , (int)ValueEditorActiveMode.F2 );
            checkBoxRightClick.Checked = z0ZzZzlsj.z0hdk( GetIntValue() , (int)ValueEditorActiveMode.MouseRightClick );
            checkBoxEnter.Checked = z0ZzZzlsj.z0hdk( GetIntValue() , (int)ValueEditorActiveMode.Enter );
            checkBoxGotFocus.Checked = z0ZzZzlsj.z0hdk( GetIntValue() , (int)ValueEditorActiveMode.GotFocus );
            checkBoxDblClick.Checked = z0ZzZzlsj.z0hdk( GetIntValue() , (int)ValueEditorActiveMode.MouseDblClick );

        }// private void ValueEditorActiveModeForm_Load( object sender , EventArgs e )

        /// <summary>
        /// Converts the current value to its underlying int for the calls in the Load handler; it
        /// is internal, so other code in the assembly can call it too.
        /// </summary>
        internal int GetIntValue()
        {
            ValueEditorActiveMode tmpValue = myValue;
            return (int)tmpValue;
        }

        private void buttonOK_Click( object sender , EventArgs e )
        {
            // Rebuilding from None makes the result exactly the union of the checked flags, so any
            // bit of the old value that no box covers is dropped. For example, Default and F2
            // checked gives Default | F2.
            myValue = ValueEditorActiveMode.None;
            if( this.checkBoxDefault.Checked )
            {
                myValue |= ValueEditorActiveMode.Default;
            }
            if( this.checkBoxMouseClick.Checked )
            {
                myValue |= ValueEditorActiveMode.MouseClick;
            }// if
            if( this.checkBoxProgram.Checked )
            {
                myValue |= ValueEditorActiveMode.Program;
            }
            if( this.checkBoxF2.Checked )
            {
                myValue |= ValueEditorActiveMode.F2;
            }
            if( this.checkBoxRightClick.Checked )
            {
                myValue |= ValueEditorActiveMode.MouseRightClick;
            }
            if( this.checkBoxEnter.Checked )
            {
                myValue |= ValueEditorActiveMode.Enter;
            }
            if( this.checkBoxGotFocus.Checked )
            {
                myValue |= ValueEditorActiveMode.GotFocus;
            }
            if( this.checkBoxDblClick.Checked )
            {
                myValue |= ValueEditorActiveMode.MouseDblClick;
            }
            // OK is set before Close so ShowDialog returns it; the caller should read Value only
            // after that result.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }// private void buttonOK_Click( object sender , EventArgs e )

        private void buttonCancel_Click( object sender , EventArgs e )
        {
            // Leaves myValue and the Cancel DialogResult from the constructor as they are.
            Close();
        }

        /// <summary>
        /// Written by the caller before the dialog is shown and read after it returns OK; inside
        /// the form, only buttonOK_Click changes it.
        /// </summary>
        public ValueEditorActiveMode Value
        {
            get
            {
                return this.myValue;
            }
            set
            {
                this.myValue = value;
            }
        }

        private void checkBoxDefault_CheckedChanged( object sender , EventArgs e )
        {
        }

        protected override void Dispose( bool disposing )
        {
            // Components are passed to z0ZzZzpvg.z0zfk only when disposing is true; the base
            // Dispose runs either way.
            if( disposing && ( components != null ) )
            {
                z0ZzZzpvg.z0zfk( components );
            }
            base.Dispose( disposing );
        }

        #region Windows 窗体设计器生成的代码

        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.CheckBox checkBoxMouseClick;
        private System.Windows.Forms.CheckBox checkBoxProgram;
        private System.Windows.Forms.CheckBox checkBoxDblClick;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.CheckBox checkBoxDefault;
        private System.Windows.Forms.CheckBox checkBoxRightClick;
        private System.Windows.Forms.CheckBox checkBoxEnter;
        private System.Windows.Forms.CheckBox checkBoxGotFocus;
        private System.Windows.Forms.CheckBox checkBoxF2;

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            z0ZzZzxvg resources = new z0ZzZzxvg();
            this.checkBoxProgram = new System.Windows.Forms.CheckBox();
            this.checkBoxF2 = new System.Windows.Forms.CheckBox();
            this.checkBoxGotFocus = new System.Windows.Forms.CheckBox();
            this.checkBoxDblClick = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.checkBoxDefault = new System.Windows.Forms.CheckBox();
            this.checkBoxMouseClick = new System.Windows.Forms.CheckBox();
            this.checkBoxRightClick = new System.Windows.Forms.CheckBox();
            this.checkBoxEnter = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // checkBoxProgram
            // 
            resources.z0zfk( this.checkBoxProgram , z0ZzZzphf.z0edk );
            this.checkBoxProgram.UseVisualStyleBackColor = true;
            // 
            // checkBoxF2
            // 
            resources.z0zfk( this.checkBoxF2 , z0ZzZzhkf.z0qsk );
            this.checkBoxF2.UseVisualStyleBackColor = true;
            // 
            // checkBoxGotFocus
            // 
            resources.z0zfk( this.checkBoxGotFocus , z0ZzZzuzg.z0wqk );
            this.checkBoxGotFocus.UseVisualStyleBackColor = true;
            // 
            // checkBoxDblClick
            // 
            resources.z0zfk( this.checkBoxDblClick , z0ZzZzyff.z0edk );
            this.checkBoxDblClick.UseVisualStyleBackColor = true;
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
            // checkBoxDefault
            // 
            resources.z0zfk( this.checkBoxDefault , z0ZzZzhlf.z0vdk );
            this.checkBoxDefault.UseVisualStyleBackColor = true;
            this.checkBoxDefault.CheckedChanged += new EventHandler( this.checkBoxDefault_CheckedChanged );
            // 
            // checkBoxMouseClick
            // 
            resources.z0zfk( this.checkBoxMouseClick , z0ZzZzwhf.z0yak );
            this.checkBoxMouseClick.UseVisualStyleBackColor = true;
            // 
            // checkBoxRightClick
            // 
            resources.z0zfk( this.checkBoxRightClick , z0ZzZzvxg.z0dak );
            this.checkBoxRightClick.UseVisualStyleBackColor = true;
            // 
            // checkBoxEnter
            // 
            resources.z0zfk( this.checkBoxEnter , z0ZzZzsjf.z0vsk );
            this.checkBoxEnter.UseVisualStyleBackColor = true;
            // 
            // ValueEditorActiveModeForm
            // 
            resources.z0zfk( this , z0ZzZzgff.z0aak );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.buttonCancel );
            this.Controls.Add( this.buttonOK );
            this.Controls.Add( this.checkBoxEnter );
            this.Controls.Add( this.checkBoxRightClick );
            this.Controls.Add( this.checkBoxMouseClick );
            this.Controls.Add( this.checkBoxDblClick );
            this.Controls.Add( this.checkBoxGotFocus );
            this.Controls.Add( this.checkBoxF2 );
            this.Controls.Add( this.checkBoxDefault );
            this.Controls.Add( this.checkBoxProgram );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new EventHandler( this.ValueEditorActiveModeForm_Load );
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion
    }
}
