using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// 内容排版方向
    /// </summary>
    [ComVisible(true)]
    public enum ContentLayoutDirectionStyle
    {
        Default = 0,
        LeftToRight = 1,
        RightToLeft = 2,
        Invalidate = 3,
    }
}
