/*
 * Orders assemblies by full display name, ignoring case. Because the full name includes version,
 * culture and public key token, two versions of the same assembly do not compare equal.
 */
using System.Collections.Generic;
using System.Reflection;
using RenraNia.Common;

namespace RenraNia.Design
{
    /// <summary>
    /// 程序集完整名称比较器
    /// </summary>
    [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    [DCPublishAPI]
    public class DCAssemblyFullNameComparer : IComparer<Assembly>
    {
        #region IComparer<Assembly> 成员

        /// <summary>
        /// 比较两个程序集
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public int Compare(Assembly x, Assembly y)
        {
            return string.Compare(x.FullName , y.FullName , true);
        }

        #endregion
    }
}
