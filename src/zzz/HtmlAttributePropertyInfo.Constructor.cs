using System;
using System.ComponentModel;
using System.Reflection;

namespace zzz
{
    public partial class HtmlAttributePropertyInfo
    {
        /// <summary>
        /// The HTML attribute of a marked property: named as the property, its default value
        /// (DefaultValueAttribute, when the mark detects defaults) and description read from the
        /// property. A class other than text, bytes and self-serializing values is a complex value,
        /// written as its properties' text.
        /// </summary>
        public HtmlAttributePropertyInfo(PropertyInfo property, RenraNia.Writer.HtmlAttributeAttribute mark)
        {
            if (property == null)
            {
                throw new ArgumentNullException("property");
            }
            _Property = property;
            _PropertyName = property.Name;
            _AttributeName = property.Name;
            _PropertyType = property.PropertyType;
            _CanRead = property.CanRead;
            _CanWrite = property.CanWrite;
            DefaultValueAttribute defaultValue = (DefaultValueAttribute)Attribute.GetCustomAttribute(property, typeof(DefaultValueAttribute), true);
            if (defaultValue != null && (mark == null || mark.DetectDefaultValue))
            {
                _HasDefaultValue = true;
                _DefaultValue = defaultValue.Value;
            }
            DescriptionAttribute description = (DescriptionAttribute)Attribute.GetCustomAttribute(property, typeof(DescriptionAttribute), true);
            _Description = description == null ? null : description.Description;
            _IsComplexValue = _PropertyType.IsClass
                && _PropertyType != typeof(string)
                && _PropertyType != typeof(byte[])
                && typeof(RenraNia.Common.IVirtualObjectSerialize).IsAssignableFrom(_PropertyType) == false;
            _AttributeValueType = RenraNia.Writer.HtmlAttributeValueType.Normal;
        }
    }
}
