using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 容器元素自动隐藏模式
    /// </summary>
    [ComVisible(true)]
    public enum ContainerAutoHideMode
    {
        /// <summary>
        /// 不自动隐藏
        /// </summary>
        None = 0,
        /// <summary>
        /// 没有内容时隐藏
        /// </summary>
        HideWhenEmpty = 1,
        /// <summary>
        /// 子输入域都为空时隐藏
        /// </summary>
        HideWhenChildFieldEmpty = 2,
        /// <summary>
        /// 由程序控制
        /// </summary>
        Manual = 3
    }
}
