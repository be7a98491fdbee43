using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 编辑器控件内置的事件扩展信息显示项
    /// </summary>
    [ComVisible(false)]
    internal class BuildInTextEventViewItem
    {
        private readonly WriterControl _Control;

        /// <summary>
        /// 初始化对象
        /// </summary>
        /// <param name="control">所属的编辑器控件</param>
        internal BuildInTextEventViewItem(WriterControl control)
        {
            this._Control = control;
        }
    }
}
