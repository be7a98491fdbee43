using System.ComponentModel;
using System.Reflection;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 文档选项的辅助功能
    /// </summary>
    internal static class DocumentOptionsHelper
    {
        /// <summary>
        /// 将选项对象中带有DefaultValue特性的可读写属性设置为默认值
        /// </summary>
        /// <param name="options">选项对象，为null时不做任何操作</param>
        /// <param name="unsetOnly">true时只设置值为null（未设置）的属性，宿主设置过的值保持不变；false时覆盖所有这样的属性</param>
        internal static void ApplyDefaultValues(object options, bool unsetOnly)
        {
            if (options == null)
            {
                return;
            }
            foreach (PropertyInfo p in options.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                if (p.CanRead == false || p.CanWrite == false || p.GetIndexParameters().Length > 0)
                {
                    continue;
                }
                DefaultValueAttribute attr = (DefaultValueAttribute)System.Attribute.GetCustomAttribute(p, typeof(DefaultValueAttribute));
                if (attr == null)
                {
                    continue;
                }
                object value = attr.Value;
                if (value != null && p.PropertyType.IsInstanceOfType(value) == false)
                {
                    continue;
                }
                if (value == null && p.PropertyType.IsValueType)
                {
                    continue;
                }
                if (unsetOnly == false || p.GetValue(options, null) == null)
                {
                    p.SetValue(options, value, null);
                }
            }
        }
    }
}
