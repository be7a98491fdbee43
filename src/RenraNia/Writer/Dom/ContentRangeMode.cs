using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 选择区域的模式: whether a selection runs through the content or covers table cells.
    /// </summary>
    [ComVisible(false)]
    public enum ContentRangeMode
    {
        /// <summary>
        /// 普通内容
        /// </summary>
        Content = 0,
        /// <summary>
        /// 单元格
        /// </summary>
        Cell = 1
    }
}
