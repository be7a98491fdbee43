/*
 * A leaf element, not a container, whose DTD name from z0wx and tag name from z0ex are both
 * z0ZzZzjkf.z0sdk.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.CodeDom.Compiler;
using zzz;
using RenraNia.Common;

namespace zzz
{
    /// <summary>
    /// 元素
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzsik : z0ZzZzbik
    {
        /// <summary>
        /// DTD标签
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
		public  override  string z0ex()
        {
            return z0ZzZzjkf.z0sdk;
        }

        /// <summary>
        /// 创建对象
        /// </summary>
        public z0ZzZzsik()
        {
        }

        /// <summary>
        /// 对应的DTD
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
		public  override  string z0wx()
        {
            // A container's z0az passes this value to its z0rx, so a parent that refuses
            // z0ZzZzjkf.z0sdk will not take this element.
            return z0ZzZzjkf.z0sdk;
        }
    }
}
