using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 编辑器控件辅助对象：在编辑器处理键盘消息前过滤消息
    /// </summary>
    [ComVisible(false)]
    public class WriterControlHelper : IMessageFilter
    {
        /// <summary>
        /// 过滤键盘消息。返回true则编辑器不再处理这个消息。默认不过滤任何消息。
        /// </summary>
        /// <param name="m">消息</param>
        /// <returns>是否已处理</returns>
        public virtual bool PreFilterMessage(ref Message m)
        {
            return false;
        }
    }
}
