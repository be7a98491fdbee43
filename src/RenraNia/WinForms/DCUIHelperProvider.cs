using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenraNia.WinForms
{
    /// <summary>
    /// DCUIHelper 使用的默认界面提供者：用标准消息框、颜色对话框和简单的输入窗体回答。
    /// 宿主可以派生此类并通过 DCUIHelper.SetProvider 换上自己的界面。
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DCUIHelperProvider
    {
        /// <summary>
        /// 消息框的标题
        /// </summary>
        protected virtual string Caption
        {
            get
            {
                return Application.ProductName;
            }
        }

        /// <summary>
        /// 输入网址，取消时返回null
        /// </summary>
        public virtual string InputURL(IWin32Window parent, string title, string defaultUrl)
        {
            return ShowInputForm(parent, title, title, defaultUrl);
        }

        /// <summary>
        /// 输入一行文本，取消时返回null
        /// </summary>
        public virtual string InputBox(IWin32Window parent, string msg, string defaultValue)
        {
            return ShowInputForm(parent, this.Caption, msg, defaultValue);
        }

        /// <summary>
        /// 以只读多行文本框显示一段文本
        /// </summary>
        public virtual void ShowTextDialog(IWin32Window parent, string txt, string title)
        {
            using (Form frm = new Form())
            {
                frm.Text = title;
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowInTaskbar = false;
                frm.MinimizeBox = false;
                frm.Size = new Size(600, 400);
                TextBox txtBox = new TextBox();
                txtBox.Multiline = true;
                txtBox.ReadOnly = true;
                txtBox.ScrollBars = ScrollBars.Both;
                txtBox.WordWrap = false;
                txtBox.Dock = DockStyle.Fill;
                txtBox.Text = txt;
                frm.Controls.Add(txtBox);
                frm.ShowDialog(parent);
            }
        }

        /// <summary>
        /// 显示提示消息
        /// </summary>
        public virtual void ShowMessageBox(IWin32Window parent, string msg)
        {
            MessageBox.Show(parent, msg, this.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 显示警告消息
        /// </summary>
        public virtual void ShowWarringMessageBox(IWin32Window parent, string msg)
        {
            MessageBox.Show(parent, msg, this.Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// 显示错误消息
        /// </summary>
        public virtual void ShowErrorMessageBox(IWin32Window parent, string msg)
        {
            MessageBox.Show(parent, msg, this.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 询问是、否或取消
        /// </summary>
        public virtual DialogResult ShowYesNoCancelMessageBox(IWin32Window parent, string msg)
        {
            return MessageBox.Show(parent, msg, this.Caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }

        /// <summary>
        /// 确认，默认按钮为“是”
        /// </summary>
        public virtual bool Confirm(IWin32Window parent, string msg)
        {
            return MessageBox.Show(parent, msg, this.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes;
        }

        /// <summary>
        /// 确认，默认按钮为“否”
        /// </summary>
        public virtual bool ConfirmDefaultNo(IWin32Window parent, string msg)
        {
            return MessageBox.Show(parent, msg, this.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
        }

        /// <summary>
        /// 设置状态栏文本。默认提供者没有状态栏，文本写到调试输出。
        /// </summary>
        public virtual void SetStatusText(string txt)
        {
            System.Diagnostics.Trace.WriteLine(txt);
        }

        /// <summary>
        /// 用颜色对话框选择颜色，确定时修改 colorValue 并返回true
        /// </summary>
        public virtual bool PickColor(IWin32Window parent, ref Color colorValue)
        {
            using (ColorDialog dlg = new ColorDialog())
            {
                dlg.Color = colorValue;
                dlg.FullOpen = true;
                if (dlg.ShowDialog(parent) == DialogResult.OK)
                {
                    colorValue = dlg.Color;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 弹出窗口的屏幕位置：控件的左下角；不是控件时为鼠标位置
        /// </summary>
        public virtual Point GetPopupPosition(object uiElement)
        {
            Control ctl = uiElement as Control;
            if (ctl != null)
            {
                return ctl.PointToScreen(new Point(0, ctl.Height));
            }
            return Control.MousePosition;
        }

        /// <summary>
        /// 显示单行输入窗体，确定时返回输入的文本，否则返回null
        /// </summary>
        protected virtual string ShowInputForm(IWin32Window parent, string title, string msg, string defaultValue)
        {
            using (Form frm = new Form())
            {
                frm.Text = title;
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowInTaskbar = false;
                frm.MinimizeBox = false;
                frm.MaximizeBox = false;
                frm.ClientSize = new Size(400, 110);
                Label lbl = new Label();
                lbl.AutoSize = false;
                lbl.SetBounds(10, 8, 380, 36);
                lbl.Text = msg;
                TextBox txt = new TextBox();
                txt.Name = "txtInput";
                txt.SetBounds(10, 46, 380, 20);
                txt.Text = defaultValue;
                Button btnOK = new Button();
                btnOK.Name = "btnOK";
                btnOK.Text = "OK";
                btnOK.DialogResult = DialogResult.OK;
                btnOK.SetBounds(234, 78, 75, 23);
                Button btnCancel = new Button();
                btnCancel.Name = "btnCancel";
                btnCancel.Text = "Cancel";
                btnCancel.DialogResult = DialogResult.Cancel;
                btnCancel.SetBounds(315, 78, 75, 23);
                frm.Controls.AddRange(new Control[] { lbl, txt, btnOK, btnCancel });
                frm.AcceptButton = btnOK;
                frm.CancelButton = btnCancel;
                if (frm.ShowDialog(parent) == DialogResult.OK)
                {
                    return txt.Text;
                }
                return null;
            }
        }
    }
}
