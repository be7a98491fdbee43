using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 编辑器视图中的标记类型
    /// </summary>
    [ComVisible(false)]
    public enum ViewMarkType
    {
        /// <summary>查找到的文本的高亮</summary>
        SelectedTextSearch,
        /// <summary>全部查找结果的高亮</summary>
        BufferedAllSearchResults
    }
}
