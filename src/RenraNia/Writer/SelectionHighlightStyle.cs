using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// 选择区域的高亮方式
    /// </summary>
    [ComVisible(true)]
    public enum SelectionHighlightStyle
    {
        Invert = 0,
        MaskColor = 1,
    }
}
