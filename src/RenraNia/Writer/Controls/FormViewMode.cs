using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 表单视图模式
    /// </summary>
    [ComVisible(true)]
    public enum FormViewMode
    {
        Disable = 0,
        Normal = 1,
        Strict = 2,
    }
}
