using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 显示一段详细信息文本(例如异常信息)的对话框
    /// </summary>
    [ComVisible(false)]
    public class MessageDetailDialog : Form
    {
        private readonly TextBox txtMessage;
        private readonly Button btnClose;

        /// <summary>
        /// 初始化对象
        /// </summary>
        public MessageDetailDialog()
        {
            this.txtMessage = new TextBox();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.txtMessage.Multiline = true;
            this.txtMessage.ScrollBars = ScrollBars.Both;
            this.txtMessage.WordWrap = false;
            this.txtMessage.Dock = DockStyle.Fill;
            this.btnClose.Text = "OK";
            this.btnClose.DialogResult = DialogResult.OK;
            this.btnClose.Dock = DockStyle.Bottom;
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.btnClose);
            this.AcceptButton = this.btnClose;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(600, 400);
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 信息文本
        /// </summary>
        public string MessageText
        {
            get { return this.txtMessage.Text; }
            set { this.txtMessage.Text = value; }
        }

        /// <summary>
        /// 信息文本是否只读
        /// </summary>
        public bool ReadOnly
        {
            get { return this.txtMessage.ReadOnly; }
            set { this.txtMessage.ReadOnly = value; }
        }
    }
}
