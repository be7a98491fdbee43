using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// 刷新文档页面之前的事件的委托
    /// </summary>
    [ComVisible(false)]
    public delegate void WriterBeforeRefreshPagesEventHandler(object sender, EventArgs args);
}
