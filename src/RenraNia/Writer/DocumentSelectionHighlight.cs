using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// 文档选择区域的高亮方式
    /// </summary>
    [ComVisible(true)]
    public enum DocumentSelectionHighlight
    {
        HighlightFillRect = 0,
    }
}
