using System;

namespace RenraNia.Writer
{
    /// <summary>
    /// 编辑元素属性的方式
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum ElementPropertiesEditMethod
    {
        /// <summary>
        /// 编辑文档中已有的元素
        /// </summary>
        Edit = 0
    }
}
