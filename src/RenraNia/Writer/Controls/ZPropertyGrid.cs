using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 编辑器控件使用的属性表格，属于一个编辑器控件
    /// </summary>
    [ComVisible(false)]
    internal class ZPropertyGrid : PropertyGrid
    {
        private readonly WriterControl _Control;

        /// <summary>
        /// 初始化对象
        /// </summary>
        /// <param name="control">所属的编辑器控件</param>
        internal ZPropertyGrid(WriterControl control)
        {
            this._Control = control;
        }
    }
}
