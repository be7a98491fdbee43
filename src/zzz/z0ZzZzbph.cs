using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace zzz
{
    /// <summary>
    /// 编辑一段文本的对话框（属性列表中一个属性值的多行编辑）
    /// </summary>
    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
    public class z0ZzZzbph : Form
    {
        private readonly TextBox txtValue;

        /// <summary>
        /// 建立对话框：多行文本框和确定、取消按钮
        /// </summary>
        public z0ZzZzbph()
        {
            RenraNia.WinForms.WinFormUtils.InitializeFormStyle(this);
            this.MinimizeBox = false;
            this.ClientSize = new Size(420, 260);
            this.txtValue = new TextBox();
            this.txtValue.Multiline = true;
            this.txtValue.AcceptsReturn = true;
            this.txtValue.ScrollBars = ScrollBars.Both;
            this.txtValue.SetBounds(8, 8, 404, 212);
            this.txtValue.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.DialogResult = DialogResult.OK;
            btnOK.SetBounds(256, 228, 75, 23);
            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Button btnCancel = new Button();
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.SetBounds(337, 228, 75, 23);
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.Controls.AddRange(new Control[] { this.txtValue, btnOK, btnCancel });
            this.CancelButton = btnCancel;
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 设置要编辑的文本
        /// </summary>
        internal void z0zfk(string text)
        {
            this.txtValue.Text = text;
        }

        /// <summary>
        /// 编辑后的文本
        /// </summary>
        internal string z0kdk()
        {
            return this.txtValue.Text;
        }
    }
}
