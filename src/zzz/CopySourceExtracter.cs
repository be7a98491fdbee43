using System;
using System.Runtime.InteropServices;
using RenraNia.Writer.Dom;

namespace zzz
{
    /// <summary>
    /// 按属性名读写元素的属性值（复制来源的来源属性和目标属性）
    /// </summary>
    [ComVisible(false)]
    internal static class CopySourceExtracter
    {
        /// <summary>
        /// 读取元素的属性值；元素没有这个可读属性时返回 false
        /// </summary>
        public static bool GetAttributeValue(XTextElement element, string name, out object value)
        {
            value = null;
            if (element == null || string.IsNullOrEmpty(name))
            {
                return false;
            }
            System.Reflection.PropertyInfo property = element.GetType().GetProperty(name);
            if (property == null || property.CanRead == false || property.GetIndexParameters().Length > 0)
            {
                return false;
            }
            value = property.GetValue(element, null);
            return true;
        }

        /// <summary>
        /// 设置元素的属性值（文本按属性类型转换）；返回属性值是否改变
        /// </summary>
        public static bool SetAttributeValue(XTextElement element, string name, object value, bool throwOnError)
        {
            object oldValue;
            if (GetAttributeValue(element, name, out oldValue)
                && Convert.ToString(oldValue) == Convert.ToString(value))
            {
                return false;
            }
            return z0ZzZzibj.z0ldk(element, name, value, throwOnError);
        }
    }
}
