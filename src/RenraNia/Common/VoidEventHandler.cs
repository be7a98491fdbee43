using System;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// 无参数、无返回值的事件处理委托
    /// </summary>
    [ComVisible(false)]
    public delegate void VoidEventHandler();
}
