using System.ComponentModel;
using System.Drawing;
using RenraNia.WinForms.Design;

namespace zzz
{
    /// <summary>
    /// 对话框中使用的颜色选择按钮（即 ColorSelectButton）
    /// </summary>
    [ToolboxItem(false), EditorBrowsable(EditorBrowsableState.Never), System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzmnh : ColorSelectButton
    {
        /// <summary>
        /// 当前选择的颜色
        /// </summary>
        internal Color z0kdk()
        {
            return this.GetSelectedColor();
        }

        /// <summary>
        /// 设置当前颜色并重画按钮
        /// </summary>
        internal void z0ldk(Color value)
        {
            this.SetSelectedColor(value);
            this.Invalidate();
        }

        /// <summary>
        /// 是否可以选择透明色
        /// </summary>
        internal void z0zfk(bool @checked)
        {
            this.AllowTransparent = @checked;
        }

        /// <summary>
        /// 是否可以选择默认颜色
        /// </summary>
        internal void z0ldk(bool allow)
        {
            this.AllowDefaultColor = allow;
        }
    }
}
