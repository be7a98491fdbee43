/*
 * Modal form that shows a ContentStyle's color and a numeric value, along with a line-style list,
 * text boxes and two buttons whose setup comes from resource keys. The caller assigns ContentStyle
 * before showing the form. Form_Load then fills the line-style list and, if a style is set, copies
 * z0usk into colorSelector1 and z0gsk into numericUpDown1.
 */
using System;
using RenraNia.Drawing;
using RenraNia.WinForms;

namespace zzz
{
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class ContentStyleDialog : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label5;

        private System.Windows.Forms.ComboBox cboLineStyle;

        private System.Windows.Forms.TextBox textBox4;

        private System.Windows.Forms.Label label4;

        private System.Windows.Forms.TextBox textBox1;

        private System.Windows.Forms.Label label1;

        private System.Windows.Forms.Label label2;

        private System.Windows.Forms.Button button1;

        private System.Windows.Forms.GroupBox groupBox1;

        private z0ZzZzmnh colorSelector1;

        private System.Windows.Forms.Button button2;

        private z0ZzZzmnh colorSelector2;

        private System.Windows.Forms.Label label6;

        private System.Windows.Forms.TextBox textBox3;

        private System.Windows.Forms.Label label3;

        private System.Windows.Forms.Label label7;

        private System.Windows.Forms.Label label8;

        private System.Windows.Forms.TextBox textBox2;

        private System.Windows.Forms.NumericUpDown numericUpDown1;

        private RenraNia.Drawing.ContentStyle contentStyle = null;

        private System.ComponentModel.IContainer components = null;

        public ContentStyleDialog()
        {
            RenraNia.WinForms.WinFormUtils.InitializeFormStyle(this);
            InitializeComponent();
            // The result starts as Cancel, so closing the form without anything setting OK makes
            // ShowDialog report Cancel.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void Form_Load(System.Object sender, System.EventArgs e)
        {
            z0ZzZzsnh.z0zfk(cboLineStyle);
            // With no style assigned, the color and number controls keep their designer defaults.
            if (contentStyle != null)
            {
                colorSelector1.z0ldk(contentStyle.z0usk());
                // Setting NumericUpDown.Value throws ArgumentOutOfRangeException when the
                // converted number lies outside the control's Minimum..Maximum range.
                numericUpDown1.Value = System.Convert.ToDecimal(contentStyle.z0gsk());
            }
        }

        /// <summary>
        /// This is read only in Form_Load, so it must be set before ShowDialog for the controls to
        /// show it.
        /// </summary>
        public RenraNia.Drawing.ContentStyle ContentStyle
        {
            get
            {
                return contentStyle;
            }
            set
            {
                contentStyle = value;
            }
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
            z0ZzZzecg resources = new z0ZzZzecg();
            label1 = new System.Windows.Forms.Label();
            colorSelector1 = new z0ZzZzmnh();
            numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            label2 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            cboLineStyle = new System.Windows.Forms.ComboBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            textBox1 = new System.Windows.Forms.TextBox();
            textBox2 = new System.Windows.Forms.TextBox();
            textBox3 = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            textBox4 = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            button2 = new System.Windows.Forms.Button();
            button1 = new System.Windows.Forms.Button();
            colorSelector2 = new z0ZzZzmnh();
            label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)numericUpDown1).BeginInit();
            groupBox1.SuspendLayout();
            this.SuspendLayout();
            resources.z0zfk(label1, z0ZzZztxg.z0ldk);
            resources.z0zfk(colorSelector1, z0ZzZzyxg.z0isk);
            colorSelector1.UseVisualStyleBackColor = true;
            resources.z0zfk(numericUpDown1, z0ZzZzjhf.z0dak);
            resources.z0zfk(label2, z0ZzZzgjf.z0qdk);
            resources.z0zfk(label8, z0ZzZzxxg.z0oak);
            cboLineStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboLineStyle.FormattingEnabled = true;
            resources.z0zfk(cboLineStyle, z0ZzZzigf.z0qsk);
            groupBox1.Controls.Add(textBox1);
            groupBox1.Controls.Add(textBox2);
            groupBox1.Controls.Add(textBox3);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(textBox4);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(label7);
            resources.z0zfk(groupBox1, z0ZzZzpzg.z0jak);
            groupBox1.TabStop = false;
            resources.z0zfk(textBox1, z0ZzZzqff.z0lak);
            textBox1.Tag = z0ZzZzrhf.z0esk;
            resources.z0zfk(textBox2, z0ZzZzolf.z0hsk);
            textBox2.Tag = z0ZzZzkzg.z0xdk;
            resources.z0zfk(textBox3, z0ZzZziff.z0jdk);
            textBox3.Tag = z0ZzZzrlf.z0tak;
            resources.z0zfk(label3, z0ZzZzixg.z0jak);
            resources.z0zfk(textBox4, z0ZzZzgkf.z0ddk);
            textBox4.Tag = z0ZzZzzkf.z0rsk;
            resources.z0zfk(label4, z0ZzZzeff.z0nak);
            resources.z0zfk(label5, z0ZzZzfkf.z0rdk);
            resources.z0zfk(label7, z0ZzZzjlf.z0odk);
            resources.z0zfk(button2, z0ZzZzslf.z0wak);
            button2.UseVisualStyleBackColor = true;
            resources.z0zfk(button1, z0ZzZzmkf.z0lsk);
            button1.UseVisualStyleBackColor = true;
            resources.z0zfk(colorSelector2, z0ZzZzogf.z0hdk);
            colorSelector2.UseVisualStyleBackColor = true;
            resources.z0zfk(label6, z0ZzZznzg.z0idk);
            resources.z0zfk(this, z0ZzZzgff.z0aak);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(colorSelector2);
            this.Controls.Add(label6);
            this.Controls.Add(button1);
            this.Controls.Add(button2);
            this.Controls.Add(groupBox1);
            this.Controls.Add(cboLineStyle);
            this.Controls.Add(label8);
            this.Controls.Add(colorSelector1);
            this.Controls.Add(numericUpDown1);
            this.Controls.Add(label2);
            this.Controls.Add(label1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            Load += new System.EventHandler(Form_Load);
            ((System.ComponentModel.ISupportInitialize)numericUpDown1).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
