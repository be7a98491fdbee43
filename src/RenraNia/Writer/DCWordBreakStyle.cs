using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// 断词方式
    /// </summary>
    [ComVisible(true)]
    public enum DCWordBreakStyle
    {
        NoWordBreak = 1,
    }
}
