/*
 * A container element named by z0ZzZzwkf.z0gak whose z0rx accepts two child names, z0gsk and
 * z0ydk. z0ZzZzapk.FixDom dissolves these containers, moving their z0ZzZzyik and z0ZzZzipk
 * children into the fragment itself.
 */
using System;
using RenraNia.Common;

namespace zzz
{
    /// <remarks>
    /// 请勿修改此区域中的代码
    /// </remarks>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzqpk : z0ZzZzoik
    {

        public z0ZzZzqpk()
        {
            // 请勿修改此方法中的代码
        }

        #region IXmlElement 成员
        /// <summary>
        /// This is a narrower set than z0ZzZzapk.z0rx, which also accepts z0gak and z0fdk.
        /// </summary>
        internal override bool z0rx(String name)
        {
            return name == z0ZzZzggf.z0gsk
                || name == z0ZzZzfjf.z0ydk;
        }
        /// <summary>
        /// 元素的名称
        /// </summary>
        public override string z0wx()
        {
            // 请勿修改此方法中的代码
            return z0ZzZzwkf.z0gak;
        }
        #endregion

        #region IXmlElement 成员

        /// <summary>
        /// 元素的名称
        /// </summary>
        public override string z0ex()
        {
            // 请勿修改此方法中的代码
            return z0ZzZzwkf.z0gak;
        }
        #endregion
    }
}
