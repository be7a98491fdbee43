/*
 * Names types by their nesting path, without the namespace, and orders them by that name ignoring
 * case. FillTypeNodes uses the name as node text and the comparer for sorting within a namespace.
 */
using System;
using System.Collections.Generic;
using System.Text;
using RenraNia.Common;

namespace RenraNia.Design
{
    /// <summary>
    /// 类型全名比较器
    /// </summary>
    [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    [DCPublishAPI]
    public class DCTypeNameComparer : IComparer<Type>
    {
        /// <summary>
        /// 返回类型的全称
        /// </summary>
        /// <param name="type">类型</param>
        /// <returns>名称</returns>
        static public  string GetTypeName( Type type)
        {
            if (type.IsNested)
            {
                // Walks outward through the declaring types and prepends each one followed by a
                // plus sign. For C nested in B nested in A, the text grows from C to B+C to A+B+C.
                StringBuilder sb = new StringBuilder();
                sb.Append(type.Name);
                Type currentType = type.DeclaringType;
                while (currentType != null)
                {
                    sb.Insert(0, currentType.Name + "+");
                    currentType = currentType.DeclaringType;
                }
                return sb.ToString();
            }
            else
            {
                return type.Name;
            }
        } 
        #region IComparer<Type> 成员

        /// <summary>
        /// 比较两个类型是否相等
        /// </summary>
        /// <param name="x">类型</param>
        /// <param name="y">类型</param>
        /// <returns>比较结果</returns>
        public int Compare(Type x, Type y)
        {
            string name1 = GetTypeName(x );
            string name2 = GetTypeName(y );
            // Namespaces are not part of the key, so System.Timers.Timer and
            // System.Threading.Timer compare equal (result 0).
            return string.Compare(name1, name2, true);
        }

        #endregion
    }
}
