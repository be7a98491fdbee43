namespace RenraNia.Design
{
    /// <summary>
    /// Support enum box edit. 
    /// 支持有描述的枚举框的编辑过程。
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class EnumEditorSupportDescription : System.Drawing.Design.UITypeEditor
    {
        /// <summary>
        /// Constructor. 
        /// 构造函数。
        /// </summary>
        public EnumEditorSupportDescription()
        {
        }
        /// <summary>
        /// Edit style. 
        /// 编辑方式。
        /// </summary>
        /// <param name="context">component context</param>
        /// <returns>edit style</returns>
        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            // DropDown makes the property grid open the value list under the cell instead of a
            // separate window.
            return System.Drawing.Design.UITypeEditorEditStyle.DropDown;
        }
        /// <summary>
        /// 编辑数值
        /// </summary>
        /// <param name="context">组件上下文</param>
        /// <param name="provider">服务提供接口</param>
        /// <param name="value">原始数值</param>
        /// <returns>修改后的值</returns>
        public override object EditValue(
            System.ComponentModel.ITypeDescriptorContext context,
            System.IServiceProvider provider,
            object value)
        {
            // This needs a context with a PropertyDescriptor. The property's declared type, not
            // the value's runtime type, decides which enum is listed.
            System.Type ptype = context.PropertyDescriptor.PropertyType;
            // 不接收非枚举的类型参数
            if (ptype == null)
            {
                throw new System.ArgumentNullException("context.PropertyDescriptor.PropertyType");
            }
            if (ptype.IsEnum == false)
            {
                // Non-enum properties are rejected, with the type's full name as the message.
                throw new System.ArgumentException(ptype.FullName);
            }
            object result
                 = DesignUtils.z0zfk(context, provider, value, ptype);
            return result;
        }
    }//public class EnumEditorSupportDescription : System.Drawing.Design.UITypeEditor
}
