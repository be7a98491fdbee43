using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// 编辑器使用的标准图片的编号
    /// </summary>
    [ComVisible(true)]
    public enum DCStdImageKey
    {
        /// <summary>拖动元素时显示的拖动手柄</summary>
        DragHandle = 0,
    }
}
