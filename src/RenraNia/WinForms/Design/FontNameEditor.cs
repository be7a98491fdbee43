/*
 * A drop-down property editor for font names whose list is filled from XFontValue.STANDARD_FONTS.
 * The context argument is ignored, so every property using this editor offers the same list.
 */
using RenraNia.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Text;
using System.Drawing.Design;

namespace RenraNia.WinForms.Design
{
    /// <summary>
    /// 字体名称的属性编辑器
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class FontNameEditor : CustomDrawValueListBoxEditor
    {
        /// <summary>
        /// 填入编辑器中自定义绘图的列表框
        /// </summary>
        /// <param name="ctl">列表框</param>
        protected override void FillListBox(System.Windows.Forms.ListBox ctl, System.ComponentModel.ITypeDescriptorContext context)
        {
            ctl.Items.AddRange(XFontValue.STANDARD_FONTS);
        }
    }
}
