using System;
using System.ComponentModel;
using System.Drawing;
using RenraNia.WinForms.Design;

namespace RenraNia.WinForms.Forms
{
    /// <summary>
    /// 选择其他颜色事件的参数：处理者设置 Color，或设置 Cancel 放弃选择
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class OtherColorEventArgs : EventArgs
    {
        /// <summary>
        /// 建立实例
        /// </summary>
        /// <param name="color">当前颜色</param>
        public OtherColorEventArgs(Color color)
        {
            this.Color = color;
        }

        /// <summary>选择的颜色</summary>
        public Color Color { get; set; }

        /// <summary>放弃选择</summary>
        public bool Cancel { get; set; }
    }

    /// <summary>
    /// 选择其他颜色事件的委托
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void OtherColorEventHandler(object sender, OtherColorEventArgs e);

    /// <summary>
    /// 颜色选择对话框中的颜色表控件；“其他颜色”按钮交给 OtherColorClick 事件处理
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false), EditorBrowsable(EditorBrowsableState.Never), ToolboxItem(false)]
    public class frmColorPickerControl : ColorPanel
    {
        /// <summary>
        /// 点击“其他颜色”按钮时发生；没有处理者时打开系统颜色对话框
        /// </summary>
        public event OtherColorEventHandler OtherColorClick;

        /// <summary>
        /// 是否显示“其他颜色”按钮
        /// </summary>
        [DefaultValue(true)]
        public bool ShowOtherColorButton
        {
            get { return this.ShowMoreRow; }
            set { this.ShowMoreRow = value; }
        }

        /// <summary>
        /// 颜色表所占的区域
        /// </summary>
        [Browsable(false)]
        public Rectangle ColorTable
        {
            get { return this.ContentBounds; }
        }

        /// <summary>
        /// 准备显示：控件大小适合颜色表
        /// </summary>
        public void Init()
        {
            this.Size = this.ColorTable.Size;
            this.Invalidate();
        }

        /// <summary>
        /// 由 OtherColorClick 的处理者选择颜色
        /// </summary>
        protected override void OnMoreClick()
        {
            if (this.OtherColorClick == null)
            {
                base.OnMoreClick();
                return;
            }
            OtherColorEventArgs args = new OtherColorEventArgs(this.Color);
            this.OtherColorClick(this, args);
            if (!args.Cancel)
            {
                this.SelectColor(args.Color);
            }
        }
    }
}
