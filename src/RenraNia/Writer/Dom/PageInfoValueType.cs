using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 页码信息的内容类型
    /// </summary>
    [ComVisible(true)]
    public enum PageInfoValueType
    {
        /// <summary>
        /// 页码
        /// </summary>
        PageIndex = 0,
        /// <summary>
        /// 总页数
        /// </summary>
        NumOfPages = 1,
        /// <summary>
        /// 本节内的页码
        /// </summary>
        LocalPageIndex = 2,
        /// <summary>
        /// 本节内的总页数
        /// </summary>
        LocalNumOfPages = 3
    }
}
