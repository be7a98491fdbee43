using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 编辑器视图向编辑器控件转发事件消息的接口(视图的 EventInvoke)
    /// </summary>
    [ComVisible(false)]
    public interface IWriterEvent
    {
        /// <summary>
        /// 转发元素事件消息
        /// </summary>
        /// <param name="e">事件参数</param>
        void OnElementMessage(WriterSectionElementEventArgs e);

        /// <summary>
        /// 转发命令事件消息
        /// </summary>
        /// <param name="e">事件参数</param>
        void OnCommandMessage(RenraNia.Writer.Commands.WriterCommandEventArgs e);
    }
}
