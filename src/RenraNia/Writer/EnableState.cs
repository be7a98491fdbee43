using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// 启用状态
    /// </summary>
    [ComVisible(true)]
    public enum EnableState
    {
        Default = 0,
        Enabled = 1,
        Disabled = 2,
    }
}
