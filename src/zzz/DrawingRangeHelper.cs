using System.ComponentModel;
namespace zzz
{
    /// <summary>
    /// 绘图范围数据结构
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
    public class DrawingRangeHelper
    {
        /// <summary>
        /// 所有文本行的集合
        /// </summary>
        public string[] Lines = null ;

        /// <summary>
        /// 至少保留的前导空行行数
        /// </summary>
        public int MinLeadingBlankLines = 0;
        /// <summary>
        /// 至少保留的后续空行行数
        /// </summary>
        public int MinTrailingBlankLines = 0;
    }
}
