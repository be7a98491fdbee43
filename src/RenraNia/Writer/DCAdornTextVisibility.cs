using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// 背景文本的可见性
    /// </summary>
    [ComVisible(true)]
    public enum DCAdornTextVisibility
    {
        Hidden = 1,
    }
}
