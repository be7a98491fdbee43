/*
 * Lets a property grid edit a ValueEditorActiveMode through a modal dialog. EditValue accepts the
 * current value either as the enum itself or as a string holding a member name, and presets the
 * dialog to that mode. On OK it returns the chosen mode in the form of the property's declared
 * type: a string name for string properties and the enum value otherwise. Cancelling returns the
 * incoming value unchanged.
 */
namespace RenraNia.Writer.Dom.Design
{
    /// <summary>
    /// 激活输入模式设计器
    /// </summary>
	[System.Runtime.InteropServices.ComVisible( false ) ]
	public class ValueEditorActiveModeEditor : System.Drawing.Design.UITypeEditor
	{
        /// <summary>
        /// 获得编辑器样式
        /// </summary>
        /// <param name="context">上下文环境</param>
        /// <returns>Modal</returns>
		public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(
			System.ComponentModel.ITypeDescriptorContext context )
		{
			return System.Drawing.Design.UITypeEditorEditStyle.Modal;
		}
        /// <summary>
        /// 编辑属性值
        /// </summary>
        /// <param name="context">上下文对象</param>
        /// <param name="provider">服务器对象</param>
        /// <param name="value">测试</param>
        /// <returns>编辑器返回值</returns>
		public override object EditValue(
			System.ComponentModel.ITypeDescriptorContext context , 
			System.IServiceProvider provider , 
			object value )
		{
            // Used when the value is null or of some other type, so the dialog then opens on
            // MouseDblClick.
            ValueEditorActiveMode mode = ValueEditorActiveMode.MouseDblClick;
            if (value is ValueEditorActiveMode)
            {
                mode = (ValueEditorActiveMode)value;
            }
            else if (value is string)
            {
                // Enum.Parse here is case-sensitive and throws ArgumentException for text that
                // names no member.
                mode = (ValueEditorActiveMode)System.Enum.Parse(
                    typeof(ValueEditorActiveMode) , (string)value);
            }
            using (zzz.ValueEditorActiveModeForm frmMode = new zzz.ValueEditorActiveModeForm())
            {
                frmMode.Value = mode;
                if (frmMode.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Tests the declared property type, not the incoming value, so a string
                    // property gets a string back even if the value arrived as the enum.
                    if (context.PropertyDescriptor.PropertyType.Equals(
                        typeof(System.String)))
                    {
                        ValueEditorActiveMode v = frmMode.Value;
                        return v.ToString();
                    }
                    else
                    {
                        return frmMode.Value;
                    }
                }
                else
                {
                    // Cancel keeps the original object, whether it was a string, the enum or
                    // something else.
                    return value;
                }
            }
        }
	}//public class ValueEditorActiveModeEditor : System.Drawing.Design.UITypeEditor
}
