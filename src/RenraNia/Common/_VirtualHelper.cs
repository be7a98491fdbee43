using System;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;

namespace RenraNia.Common
{
    /// <summary>
    /// Writes the public read-write properties of an object as one string and reads them back.
    /// The string is "Name=Value" pairs separated by ';', each value converted with its type's
    /// converter in the invariant culture and escaped with Uri.EscapeDataString; a null value is
    /// left out.
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static class _VirtualHelper
    {
        /// <summary>
        /// 把对象的属性写为字符串
        /// </summary>
        /// <param name="instance">对象</param>
        /// <param name="ignoreDefaultValue">跳过等于 DefaultValueAttribute 所给默认值的属性</param>
        /// <returns>字符串</returns>
        public static string WriteObjectString(object instance, bool ignoreDefaultValue)
        {
            if (instance == null)
            {
                return null;
            }
            StringBuilder builder = new StringBuilder();
            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(instance))
            {
                if (property.IsReadOnly || !property.IsBrowsable)
                {
                    continue;
                }
                object value = property.GetValue(instance);
                if (value == null)
                {
                    continue;
                }
                if (ignoreDefaultValue)
                {
                    DefaultValueAttribute dv = (DefaultValueAttribute)property.Attributes[typeof(DefaultValueAttribute)];
                    if (dv != null && object.Equals(dv.Value, value))
                    {
                        continue;
                    }
                }
                string text = property.Converter.ConvertToInvariantString(value);
                if (builder.Length > 0)
                {
                    builder.Append(';');
                }
                builder.Append(property.Name);
                builder.Append('=');
                builder.Append(Uri.EscapeDataString(text ?? string.Empty));
            }
            return builder.ToString();
        }

        /// <summary>
        /// 从字符串读取对象的属性。未知的名称被忽略。
        /// </summary>
        /// <param name="instance">对象</param>
        /// <param name="text">WriteObjectString 写出的字符串</param>
        public static void ReadObjectString(object instance, string text)
        {
            if (instance == null || string.IsNullOrEmpty(text))
            {
                return;
            }
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(instance);
            foreach (string item in text.Split(';'))
            {
                int index = item.IndexOf('=');
                if (index <= 0)
                {
                    continue;
                }
                PropertyDescriptor property = properties.Find(item.Substring(0, index).Trim(), true);
                if (property == null || property.IsReadOnly)
                {
                    continue;
                }
                string value = Uri.UnescapeDataString(item.Substring(index + 1));
                property.SetValue(instance, property.Converter.ConvertFromInvariantString(value));
            }
        }
    }
}
