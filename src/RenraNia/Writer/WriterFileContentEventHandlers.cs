using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// 保存文件内容事件的委托，宿主用它保存编辑器提交的文档内容
    /// </summary>
    [ComVisible(false)]
    public delegate void WriterSaveFileContentEventHandler(object sender, WriterSaveFileContentEventArgs args);

    /// <summary>
    /// 读取文件内容事件的委托，宿主用它提供编辑器要读取的文档内容
    /// </summary>
    [ComVisible(false)]
    public delegate void WriterReadFileContentEventHandler(object sender, WriterReadFileContentEventArgs args);
}
