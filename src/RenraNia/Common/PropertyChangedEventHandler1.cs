using System;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// 依赖属性值改变事件的处理委托
    /// </summary>
    /// <param name="sender">属性所属的对象</param>
    /// <param name="e">事件参数</param>
    [ComVisible(false)]
    public delegate void PropertyChangedEventHandler1(object sender, zzz.XDependencyPropertyChangedEventArgs e);
}
