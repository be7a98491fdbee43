using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// 移动焦点的快捷键
    /// </summary>
    [ComVisible(true)]
    public enum MoveFocusHotKeys
    {
        None = 0,
        Default = 1,
        Tab = 2,
        Enter = 3,
    }
}
