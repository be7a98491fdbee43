/*
 * Type converter that reports every value as expandable into sub-properties and supplies one fixed
 * property set for it.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Text;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace zzz
{
	/// <summary>
	/// 页面组件样式类的类型转换器
	/// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class PagePartyStyleTypeConverter : TypeConverter
    {
        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override PropertyDescriptorCollection GetProperties(
            ITypeDescriptorContext context,
            object value, Attribute[] attributes)
        {
            // The properties listed come from the result of that call, filtered by the given
            // attributes; the edited value and the context are not consulted.
            return TypeDescriptor.GetProperties(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qpk), attributes);
        }
    }
}
