using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// 内容保护方式
    /// </summary>
    [ComVisible(true)]
    public enum ContentProtectType
    {
        None = 0,
        Content = 1,
        Range = 2,
    }
}
