using System;
using System.ComponentModel;
using System.Reflection;

namespace zzz
{
    public sealed partial class CachedPropertyInfo
    {
        /// <summary>
        /// Reads once what the lookups ask of the property: readability, writability, default
        /// value, display name, browsable and read-only marks, type and converter.
        /// </summary>
        private CachedPropertyInfo(PropertyInfo property)
        {
            _Property = property;
            _LowerName = property.Name.ToLower();
            _PropertyType = property.PropertyType;
            _CanRead = property.CanRead && property.GetIndexParameters().Length == 0;
            _CanWrite = property.CanWrite && property.GetIndexParameters().Length == 0;
            DefaultValueAttribute defaultValue = (DefaultValueAttribute)Attribute.GetCustomAttribute(property, typeof(DefaultValueAttribute));
            _DefaultValue = defaultValue == null ? null : defaultValue.Value;
            DisplayNameAttribute displayName = (DisplayNameAttribute)Attribute.GetCustomAttribute(property, typeof(DisplayNameAttribute));
            _DisplayName = displayName == null || string.IsNullOrEmpty(displayName.DisplayName) ? property.Name : displayName.DisplayName;
            BrowsableAttribute browsable = (BrowsableAttribute)Attribute.GetCustomAttribute(property, typeof(BrowsableAttribute));
            _IsBrowsable = browsable == null || browsable.Browsable;
            ReadOnlyAttribute readOnly = (ReadOnlyAttribute)Attribute.GetCustomAttribute(property, typeof(ReadOnlyAttribute));
            _IsReadOnly = readOnly != null && readOnly.IsReadOnly;
            TypeConverterAttribute converter = (TypeConverterAttribute)Attribute.GetCustomAttribute(property, typeof(TypeConverterAttribute));
            Type converterType = converter == null ? null : Type.GetType(converter.ConverterTypeName, false);
            _Converter = converterType != null && typeof(TypeConverter).IsAssignableFrom(converterType)
                ? (TypeConverter)Activator.CreateInstance(converterType)
                : TypeDescriptor.GetConverter(_PropertyType);
        }

        /// <summary>
        /// Whether the property can be set from text: it is writable and its converter reads
        /// strings.
        /// </summary>
        internal bool z0ddk()
        {
            return _CanWrite && _Converter != null && _Converter.CanConvertFrom(typeof(string));
        }

        /// <summary>
        /// Sets the property of the instance to the text converted to the property's type (with
        /// the invariant culture).
        /// </summary>
        internal void z0zfk(object instance, string text)
        {
            if (instance == null)
            {
                throw new ArgumentNullException(z0ZzZzzzg.z0edk);
            }
            object value = _PropertyType == typeof(string) ? text : _Converter.ConvertFromInvariantString(text);
            _Property.SetValue(instance, value, null);
        }
    }
}
