/*
 * Orders reflected methods so that overloads sit together. It compares the method name ignoring
 * case, then the return type's simple name, then the parameter text that
 * DesignUtils.GetParameterCSharpString builds; both arguments must be non-null.
 */
using System.Collections.Generic;
using System.Reflection;
using RenraNia.Common;

namespace RenraNia.Design
{
    /// <summary>
    /// 方法名称比较器
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [DCPublishAPI]
    public class DCMethodNameComparer : IComparer<MethodInfo>
    {
        #region IComparer<MethodInfo> 成员

        /// <summary>
        /// 比较两个方法
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public int Compare(MethodInfo x, MethodInfo y)
        {
            int result = string.Compare(x.Name, y.Name, true);
            if (result != 0)
            {
                return result;
            }
            result = string.Compare(x.ReturnType.Name, y.ReturnType.Name);
            if (result != 0)
            {
                return result;
            }
            // This step is reached only when name and return type tie, e.g. Parse(string) and
            // Parse(string, IFormatProvider) both returning Int32; the parameter lists then decide
            // the order.
            string name1 = DesignUtils.GetParameterCSharpString(
                x.GetParameters(), true);
            string name2 = DesignUtils.GetParameterCSharpString(
                y.GetParameters(), true);
            return string.Compare(name1, name2);
        }

        #endregion
    }
}
