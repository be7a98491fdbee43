using System;
using System.Drawing;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 颜色选择器：颜色菜单窗体（zzz.ColorPickerForm）调用的成员
    /// </summary>
    public partial class ColorPicker
    {

        /// <summary>
        /// 添加颜色改变事件（ColorChanged）的处理者
        /// </summary>
        internal void z0ldk(EventHandler handler)
        {
            this.ColorChanged += handler;
        }

        /// <summary>
        /// 添加获取自定义颜色事件（GetCustomColor）的处理者
        /// </summary>
        internal void z0ldk(GetCustomColorHandler handler)
        {
            this.GetCustomColor += handler;
        }

        /// <summary>
        /// 按当前设置重新生成布局
        /// </summary>
        internal void z0ldk()
        {
            BuildLayout();
        }
    }
}
