/*
 * Windows Forms dialog that shows a string in one read-only text box. The constructor builds the
 * box and form in InitializeComponent, and the two z0zfk overloads write and read the box's text.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace zzz
{
    /// <summary>
    /// 显示源代码
    /// </summary>
    [ComVisible(false)]
    internal class z0ZzZzpej : Form
    {
        /// <summary>
        /// 文本框
        /// </summary>
        private TextBox _TextBox;

        /// <summary>
        /// 设置显示的文本
        /// </summary>
        public void z0zfk(string p0)
        {
            this._TextBox.Text = p0;
        }

        /// <summary>
        /// 获得显示的文本
        /// </summary>
        public string z0zfk()
        {
            return this._TextBox.Text;
        }

        /// <summary>
        /// The box and then the form are each passed to resources.z0zfk before their remaining
        /// properties are set, and layout stays suspended until every property and the box are in
        /// place.
        /// </summary>
        private void InitializeComponent()
        {
            z0ZzZzdxg resources = new z0ZzZzdxg();
            this._TextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // _TextBox
            // 
            resources.z0zfk(this._TextBox, z0ZzZzelf.z0fak);
            this._TextBox.ReadOnly = true;
            // 
            // 窗体
            // 
            resources.z0zfk(this, z0ZzZzgff.z0aak);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._TextBox);
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public z0ZzZzpej()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit dispose; the base form then disposes its
            // own controls, the text box among them.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
