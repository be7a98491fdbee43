using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// 绘制时的可见性
    /// </summary>
    [ComVisible(true)]
    public enum DCRenderVisibility
    {
        Default = 0,
        Visible = 1,
        Hidden = 2,
    }
}
