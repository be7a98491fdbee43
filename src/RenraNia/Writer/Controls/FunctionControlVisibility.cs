using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 功能界面的可见性
    /// </summary>
    [ComVisible(true)]
    public enum FunctionControlVisibility
    {
        Auto = 0,
        Visible = 1,
        Hide = 2,
    }
}
