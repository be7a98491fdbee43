using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// 元素可见性
    /// </summary>
    [ComVisible(true)]
    public enum ElementVisibility
    {
        /// <summary>
        /// 可见
        /// </summary>
        Visible = 0,
        /// <summary>
        /// 隐藏但占位
        /// </summary>
        Hidden = 1,
        /// <summary>
        /// 隐藏且不占位
        /// </summary>
        None = 2,
        /// <summary>
        /// 默认，即可见
        /// </summary>
        Default = Visible,
        /// <summary>
        /// 未定义
        /// </summary>
        Undefine = -1
    }
}
