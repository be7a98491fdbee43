using System;

namespace RenraNia.Writer
{
    /// <summary>
    /// 一次修改对文档造成的影响程度
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum ContentEffects
    {
        /// <summary>
        /// 没有影响
        /// </summary>
        None = 0,
        /// <summary>
        /// 影响内容，需要更新内容版本
        /// </summary>
        Content = 1,
        /// <summary>
        /// 影响显示，需要重画
        /// </summary>
        Display = 2,
        /// <summary>
        /// 影响排版，需要重新排版
        /// </summary>
        Layout = 3
    }
}
