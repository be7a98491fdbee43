using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// 内容只读状态
    /// </summary>
    [ComVisible(true)]
    public enum ContentReadonlyState
    {
        /// <summary>
        /// 只读
        /// </summary>
        True = 0,
        /// <summary>
        /// 可编辑
        /// </summary>
        False = 1,
        /// <summary>
        /// 继承上级设置
        /// </summary>
        Inherit = 2
    }
}
