using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// 数值编辑器的激活方式（可组合）
    /// </summary>
    [ComVisible(true)]
    [Flags]
    public enum ValueEditorActiveMode
    {
        None = 0,
        F2 = 1,
        Enter = 2,
        GotFocus = 4,
        MouseClick = 8,
        MouseDblClick = 16,
        MouseRightClick = 32,
        Program = 64,
        Default = 0x51,
    }
}
