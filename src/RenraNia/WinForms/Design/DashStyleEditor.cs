using zzz;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenraNia.WinForms.Design 
{
    /// <summary>
    /// 编辑可选虚线样式属性的编辑器
    /// Editor for editing optional dashed style attributes
    /// </summary>
    [ComVisible( false )]
    public class DashStyleEditor :
        CustomDrawValueListBoxEditor
    {
        /// <summary>
        /// 初始化对象
        /// Initialize the object
        /// </summary>
        public DashStyleEditor()
        {
            // The list offers the provider's five DashStyle values, each previewed as a line.
            _converter = new DashStyleListItemProvider();
        }
    }
}
