using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// 新输入文本的高亮方式
    /// </summary>
    [ComVisible(true)]
    public enum NewTextHighlightMode
    {
        Line = 1,
    }
}
