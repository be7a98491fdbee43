using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 元素显示方式
    /// </summary>
    [ComVisible(true)]
    public enum DisplayStyle
    {
        /// <summary>
        /// 行内显示
        /// </summary>
        Inline = 0
    }
}
