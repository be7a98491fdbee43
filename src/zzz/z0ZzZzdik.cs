/*
 * A container element that takes only one kind of child. Its z0rx override admits only the name
 * z0ZzZznlf.z0sdk, so the inherited z0az and z0bx refuse every other child. Both of its names are
 * z0ZzZzhkf.z0tsk.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Xml.Xsl;
using System.CodeDom.Compiler;
using zzz;
using RenraNia.Common;
namespace zzz
{
    /// <summary>
    /// 容器型元素
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzdik : z0ZzZzoik
    {
        /// <summary>
        /// 创建对象
        /// </summary>
        public z0ZzZzdik()
        {
        }

        /// <summary>
        /// 检查元素是否会被自动关闭
        /// </summary>
        /// <param name="name">名称</param>
        /// <returns>是否会被自动关闭</returns>
        internal override bool z0rx(string name)
        {
            // Every other name is refused, so the inherited z0cx treats almost any closing tag as
            // ending this element.
            return name == z0ZzZznlf.z0sdk;
        }

        /// <summary>
        /// DTD定义的默认的书写出文本，如对于四元元素定义的元素为a[href]表示该元素被转换为文本时为a而不是head，默认为本身的名称
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public  override  string z0wx()
        {
            return z0ZzZzhkf.z0tsk;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public override string z0ex()
        {
            return z0ZzZzhkf.z0tsk;
        }

    }
}
