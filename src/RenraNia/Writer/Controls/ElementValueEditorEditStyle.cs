using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 文档元素值编辑器的样式
    /// </summary>
    [ComVisible(false)]
    public enum ElementValueEditorEditStyle
    {
        /// <summary>不显示编辑器</summary>
        None = 0,
        /// <summary>编辑器控件显示在下拉框中</summary>
        DropDown = 1,
    }
}
