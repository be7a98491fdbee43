using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// 数据校验时机
    /// </summary>
    [ComVisible(true)]
    public enum DocumentValueValidateMode
    {
        Default = 0,
        LostFocus = 1,
    }
}
