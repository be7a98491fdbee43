using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 文档元素值编辑器的宿主：把值编辑器的控件显示在编辑器控件下方的下拉框中
    /// </summary>
    [ComVisible(false)]
    public class TextWindowsFormsEditorHost
    {
        private WriterControl _EditControl;
        private XTextDocument _Document;
        private ToolStripDropDown _DropDown;
        private Control _DropDownControl;
        private bool _InValueEditing;

        /// <summary>
        /// 关联的编辑器控件
        /// </summary>
        public WriterControl EditControl
        {
            get { return this._EditControl; }
        }

        /// <summary>
        /// 正在编辑的文档
        /// </summary>
        public XTextDocument Document
        {
            get { return this._Document; }
        }

        /// <summary>
        /// 绑定编辑器控件和文档
        /// </summary>
        internal void z0zfk(WriterControl control, XTextDocument document)
        {
            this._EditControl = control;
            this._Document = document;
        }

        /// <summary>
        /// 下拉框中正在显示的值编辑器控件，没有则返回空
        /// </summary>
        internal Control z0sdk()
        {
            return this.z0fdk() ? this._DropDownControl : null;
        }

        /// <summary>
        /// 是否正在显示下拉框
        /// </summary>
        internal bool z0fdk()
        {
            return this._DropDown != null && this._DropDown.Visible;
        }

        /// <summary>
        /// 输入焦点是否在下拉框中(编辑器失去焦点时焦点移进下拉框则不关闭它)
        /// </summary>
        internal bool z0ldk()
        {
            return this._DropDown != null && this._DropDown.ContainsFocus;
        }

        /// <summary>
        /// 是否正在编辑元素值
        /// </summary>
        public bool IsInValueEditing()
        {
            return this._InValueEditing;
        }

        /// <summary>
        /// 开始编辑元素的值：交给编辑器控件打开元素的值编辑器
        /// </summary>
        /// <param name="element">要编辑值的元素</param>
        /// <param name="disableConnectValueBinding">是否不连接数据源绑定</param>
        /// <param name="activeMode">激活值编辑器的方式</param>
        /// <param name="requireValueEditorVisible">是否要求值编辑器可见</param>
        /// <param name="requireAutoResizeValueEditor">是否自动调整值编辑器大小</param>
        /// <returns>是否打开了值编辑器；没有编辑器控件时返回false</returns>
        public bool EditElementValue(
            XTextElement element,
            bool disableConnectValueBinding,
            ValueEditorActiveMode activeMode,
            bool requireValueEditorVisible,
            bool requireAutoResizeValueEditor)
        {
            if (this._EditControl == null)
            {
                return false;
            }
            return this._EditControl.AppendTextElementView(
                element,
                disableConnectValueBinding,
                activeMode,
                requireValueEditorVisible,
                requireAutoResizeValueEditor);
        }

        /// <summary>
        /// 在下拉框中显示控件，直到下拉框关闭才返回
        /// </summary>
        /// <param name="control">值编辑器控件</param>
        public void DropDownControl(Control control)
        {
            if (control == null)
            {
                throw new ArgumentNullException("control");
            }
            this.CloseDropDown();
            this._DropDownControl = control;
            ToolStripControlHost item = new ToolStripControlHost(control);
            item.AutoSize = false;
            item.Size = control.Size;
            item.Margin = Padding.Empty;
            item.Padding = Padding.Empty;
            this._DropDown = new ToolStripDropDown();
            this._DropDown.Padding = Padding.Empty;
            this._DropDown.Items.Add(item);
            this._InValueEditing = true;
            Point location = Control.MousePosition;
            if (this._EditControl != null && this._EditControl.IsHandleCreated)
            {
                Rectangle bounds = this._EditControl.RectangleToScreen(this._EditControl.ClientRectangle);
                if (!bounds.Contains(location))
                {
                    location = bounds.Location;
                }
            }
            this._DropDown.Show(location);
            control.Focus();
            // 和 IWindowsFormsEditorService.DropDownControl 一样，下拉框关闭前不返回
            while (this._DropDown != null && this._DropDown.Visible)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            this.ReleaseDropDown();
        }

        /// <summary>
        /// 关闭下拉框
        /// </summary>
        public void CloseDropDown()
        {
            if (this._DropDown != null && this._DropDown.Visible)
            {
                this._DropDown.Close(ToolStripDropDownCloseReason.CloseCalled);
            }
        }

        /// <summary>
        /// 结束编辑，接受编辑结果
        /// </summary>
        public void EndEditValue()
        {
            this._InValueEditing = false;
            this.CloseDropDown();
        }

        /// <summary>
        /// 取消编辑
        /// </summary>
        public void CancelValueEditing()
        {
            this._InValueEditing = false;
            this.CloseDropDown();
        }

        private void ReleaseDropDown()
        {
            if (this._DropDown != null)
            {
                ToolStripDropDown dropDown = this._DropDown;
                this._DropDown = null;
                // 值编辑器控件属于调用者，不随下拉框销毁
                foreach (ToolStripItem item in dropDown.Items)
                {
                    ToolStripControlHost host = item as ToolStripControlHost;
                    if (host != null && host.Control != null && host.Control.Parent != null)
                    {
                        host.Control.Parent.Controls.Remove(host.Control);
                    }
                }
                dropDown.Dispose();
            }
            this._DropDownControl = null;
            this._InValueEditing = false;
        }
    }
}
