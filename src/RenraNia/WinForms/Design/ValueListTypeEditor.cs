/*
 * A modal property editor that opens ValueListEditDialog for properties typed as either ValueList
 * or string. A string value is parsed into a ValueList before editing. On OK the result is turned
 * back into a string when the property's declared type is string, so both forms go through the
 * same dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

namespace RenraNia.WinForms.Design
{
    /// <summary>
    /// 控制属性编辑器
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class ValueListTypeEditor : UITypeEditor
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public ValueListTypeEditor()
        {
        }

        /// <summary>
        /// 获得编辑样式
        /// </summary>
        /// <param name="context">上下文</param>
        /// <returns>编辑器样式</returns>
        public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            ValueListEditDialog dlg = new ValueListEditDialog();
            bool convertType = false;
            try
            {
                if (value is ValueList)
                {
                    // The dialog is given value.Clone(), not the list object held by the property.
                    dlg.Values = ((ValueList)value).Clone();
                }
                else if (value is string)
                {
                    ValueList list = new ValueList();
                    list.Parse((string)value);
                    dlg.Values = list;
                }
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // The choice follows the property's declared type, not the type of the
                    // incoming value, so a string property always gets text back.
                    convertType = context.PropertyDescriptor.PropertyType.Equals(typeof(string));
                    if (convertType)
                    {
                        return dlg.Values.ToString();
                    }
                    return dlg.Values;
                }
            }
            finally
            {
                if (dlg != null)
                {
                    dlg.Dispose();
                }
            }
            // Reached when the dialog is not closed with OK; the original value is returned as it
            // was.
            return value;
        }
    }
}
