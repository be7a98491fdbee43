using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 文档元素值编辑器的编辑结果
    /// </summary>
    [ComVisible(false)]
    public enum ElementValueEditResult
    {
        /// <summary>没有进行编辑</summary>
        None = 0,
        /// <summary>编辑器什么都没有做</summary>
        Nothing = 1,
        /// <summary>用户接受了编辑结果</summary>
        UserAccept = 2,
    }
}
