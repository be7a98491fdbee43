/*
 * A modal property editor that edits a text style through the standard FontDialog. The incoming
 * value may be an XTextStyle or a plain Font, which is wrapped in a new XTextStyle; any other
 * value starts from a default XTextStyle. Only the font and color come from the dialog. Alignment,
 * Multiline and Vertical are carried over from the old style into a newly built one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace RenraNia.WinForms.Design
{
    /// <summary>
    /// 文本样式编辑器
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
    public class TextStyleEditor : UITypeEditor
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TextStyleEditor()
        {
        }

        public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            // Modal makes the property grid show an ellipsis button that calls EditValue.
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object Value)
        {
            RenraNia.Drawing.XTextStyle style = Value as RenraNia.Drawing.XTextStyle;
            if (style == null)
            {
                if (Value is Font)
                {
                    style = new RenraNia.Drawing.XTextStyle((Font)Value);
                }
            }
            if (style == null)
            {
                style = new RenraNia.Drawing.XTextStyle();
            }
            // 创建字体颜色的编辑器
            using (FontDialog ctl = new FontDialog())
            {
                ctl.Font = style.Font.Value;
                ctl.Color = style.Color;
                ctl.ShowColor = true;
                ctl.ShowEffects = true;
                if (ctl.ShowDialog() == DialogResult.OK)
                {
                    RenraNia.Drawing.XTextStyle newStyle = new RenraNia.Drawing.XTextStyle(ctl.Font, ctl.Color);
                    newStyle.Alignment = style.Alignment;
                    newStyle.Multiline = style.Multiline;
                    newStyle.Vertical = style.Vertical;
                    return newStyle;
                }
            }
            // On Cancel the original Value is returned unchanged, even when it was a Font or null
            // and a style was built only to seed the dialog.
            return Value;
        }
    }
}
