using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// 判断元素是否属于文本范围的结果（XTextRangeProvider.DetectRangeElemnet）
    /// </summary>
    [ComVisible(false)]
    public enum DetectRangeResult
    {
        /// <summary>
        /// 元素属于范围，继续判断下一个元素
        /// </summary>
        Include,
        /// <summary>
        /// 元素不属于范围，范围到此为止
        /// </summary>
        Exclude,
        /// <summary>
        /// 元素属于范围，范围到此为止
        /// </summary>
        Finish,
        /// <summary>
        /// 不构成范围
        /// </summary>
        Cancel
    }
}
