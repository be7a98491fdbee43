using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 元素值编辑结果
    /// </summary>
    [ComVisible(true)]
    public enum ElementValueEditResult
    {
        /// <summary>
        /// 没有编辑
        /// </summary>
        None,
        /// <summary>
        /// 编辑后没有结果
        /// </summary>
        Nothing,
        /// <summary>
        /// 用户接受了编辑结果
        /// </summary>
        UserAccept
    }
}
