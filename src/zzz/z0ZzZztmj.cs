using System;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace zzz
{
    /// <summary>
    /// 关于窗口的“详细信息”窗口：列出当前程序域载入的程序集（名称、版本、位置）
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class z0ZzZztmj : Form
    {
        private readonly TextBox txtDetails = new TextBox();

        /// <summary>
        /// 初始化对象
        /// </summary>
        public z0ZzZztmj()
        {
            RenraNia.WinForms.WinFormUtils.InitializeFormStyle(this);
            Button btnClose = new Button();
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Dock = DockStyle.Bottom;
            btnClose.Text = "OK";
            this.txtDetails.Multiline = true;
            this.txtDetails.ReadOnly = true;
            this.txtDetails.ScrollBars = ScrollBars.Both;
            this.txtDetails.WordWrap = false;
            this.txtDetails.Dock = DockStyle.Fill;
            this.Controls.Add(this.txtDetails);
            this.Controls.Add(btnClose);
            this.AcceptButton = btnClose;
            this.CancelButton = btnClose;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Load += delegate
            {
                StringBuilder text = new StringBuilder();
                foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
                {
                    AssemblyName name = asm.GetName();
                    text.Append(name.Name).Append(' ').Append(name.Version).Append(' ');
                    text.AppendLine(asm.IsDynamic ? string.Empty : asm.Location);
                }
                this.txtDetails.Text = text.ToString();
            };
        }
    }
}
