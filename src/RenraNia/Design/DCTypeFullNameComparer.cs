/*
 * Orders types by namespace-qualified full name, ignoring case. string.Compare places a null
 * FullName before any other name.
 */
using System;
using System.Collections.Generic;
using RenraNia.Common;

namespace RenraNia.Design
{
    /// <summary>
    /// 类型全名比较器
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    [DCPublishAPI]
    public class DCTypeFullNameComparer : IComparer<Type>
    {
        #region IComparer<Type> 成员

        /// <summary>
        /// 比较两个类型对象
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public int Compare(Type x, Type y)
        {
            return string.Compare(x.FullName, y.FullName, true);
        }

        #endregion
    }
}
