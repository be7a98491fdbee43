/*
 * Shows a small modal prompt with a caption label and one text box. Callers set the caption
 * through Prompt, preset or read the text through InputValue, and check DialogResult afterwards.
 * Enter presses the first button, which reports OK. Esc presses the second button, which reports
 * Cancel.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace RenraNia.WinForms.Dialogs
{
    /// <summary>
    /// 密码确认窗口
    /// </summary>
    [ComVisible(false)]
    internal partial class FrmPasswordVerifySimple : System.Windows.Forms.Form
    {
        /// <summary>
        /// 创建窗口实例
        /// </summary>
        public FrmPasswordVerifySimple()
        {
            //初始化窗体，以便能显示出设计器界面
            InitializeComponent();
            // Starting at Cancel means that closing through the title bar, or any way other than
            // the first button, reports Cancel.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// 覆写基类的方法，以便当关闭窗口时释放资源
        /// </summary>
        /// <param name="disposing">是否释放资源</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// 要显示的提示信息
        /// </summary>
        public string Prompt
        {
            get
            {
                return label1.Text;
            }
            set
            {
                label1.Text = value;
            }
        }
        /// <summary>
        /// 输入的文字
        /// </summary>
        public string InputValue
        {
            get
            {
                return this.txtInput.Text;
            }
            set
            {
                this.txtInput.Text = value;
            }
        }

        
        private void FrmInputString_Load(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The designer gives this button a Cancel result, which WinForms assigns to the form
            // before raising Click; setting OK here overrides it so callers see OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();   
        }
    }
}
