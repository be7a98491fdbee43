using System;
using System.Reflection;

namespace zzz
{
    /// <summary>
    /// Reflection helpers that read and set object members by name.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static partial class z0ZzZzibj
    {
        /// <summary>
        /// Reads the instance property (public or not) of that exact, case-sensitive name; a
        /// record that describes its own fields (a DataRowView: its row's columns) is read through
        /// its field of that name. Returns null for a null instance or an empty name, and, when
        /// throwOnError is false, for a name the instance has no readable property or field of.
        /// </summary>
        public static object z0zfk(object instance, string name, bool throwOnError)
        {
            if (instance == null || string.IsNullOrEmpty(name))
            {
                return null;
            }
            PropertyInfo property = instance.GetType().GetProperty(
                name,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (property == null && instance is System.ComponentModel.ICustomTypeDescriptor)
            {
                System.ComponentModel.PropertyDescriptor field = System.ComponentModel.TypeDescriptor.GetProperties(instance)[name];
                if (field != null)
                {
                    return field.GetValue(instance);
                }
            }
            if (property == null || property.CanRead == false || property.GetIndexParameters().Length > 0)
            {
                if (throwOnError)
                {
                    throw new MissingMemberException(instance.GetType().FullName, name);
                }
                return null;
            }
            return property.GetValue(instance, null);
        }

        /// <summary>
        /// Sets the instance property (public or not) of that exact name. A text value is
        /// converted to the property's type by the type's converter, another value by
        /// Convert.ChangeType. Returns whether the value was set; when throwOnError is false a
        /// missing or read-only property or a failed conversion gives false.
        /// </summary>
        public static bool z0ldk(object instance, string name, object value, bool throwOnError)
        {
            if (instance == null || string.IsNullOrEmpty(name))
            {
                return false;
            }
            PropertyInfo property = instance.GetType().GetProperty(
                name,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (property == null || property.CanWrite == false || property.GetIndexParameters().Length > 0)
            {
                if (throwOnError)
                {
                    throw new MissingMemberException(instance.GetType().FullName, name);
                }
                return false;
            }
            try
            {
                object newValue = value;
                Type type = property.PropertyType;
                if (value != null && !type.IsInstanceOfType(value))
                {
                    string text = value as string;
                    if (text != null)
                    {
                        newValue = System.ComponentModel.TypeDescriptor.GetConverter(type).ConvertFromInvariantString(text);
                    }
                    else
                    {
                        newValue = Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
                    }
                }
                property.SetValue(instance, newValue, null);
                return true;
            }
            catch (Exception)
            {
                if (throwOnError)
                {
                    throw;
                }
                return false;
            }
        }

        /// <summary>
        /// The converter of a type (TypeDescriptor's, which falls back to a plain TypeConverter).
        /// </summary>
        public static System.ComponentModel.TypeConverter z0ldk(Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException("type");
            }
            return System.ComponentModel.TypeDescriptor.GetConverter(type);
        }

        /// <summary>
        /// The default value of a type: a new zero instance for a value type (the zero member for
        /// an enum), null for a reference type or a null type.
        /// </summary>
        public static object z0zfk(Type type)
        {
            if (type == null || type.IsValueType == false)
            {
                return null;
            }
            return Activator.CreateInstance(type);
        }

        /// <summary>
        /// The public read-write properties of an object as text, "Name=Value;Name=Value", each
        /// value in the invariant text of its type's converter and escaped as URI data (so ";"
        /// and "=" inside a value stay apart); z0zfk(object, string) reads it back. Null values
        /// are left out, and with skipDefaults so are values equal to the property's
        /// DefaultValueAttribute. A null instance gives null.
        /// </summary>
        public static string z0zfk(object instance, bool skipDefaults)
        {
            if (instance == null)
            {
                return null;
            }
            System.Text.StringBuilder text = new System.Text.StringBuilder();
            foreach (System.ComponentModel.PropertyDescriptor property in System.ComponentModel.TypeDescriptor.GetProperties(instance))
            {
                if (property.IsReadOnly || property.Converter == null
                    || !property.Converter.CanConvertTo(typeof(string))
                    || !property.Converter.CanConvertFrom(typeof(string)))
                {
                    continue;
                }
                object value = property.GetValue(instance);
                if (value == null)
                {
                    continue;
                }
                if (skipDefaults)
                {
                    System.ComponentModel.DefaultValueAttribute defaultValue = (System.ComponentModel.DefaultValueAttribute)property.Attributes[typeof(System.ComponentModel.DefaultValueAttribute)];
                    if (defaultValue != null && object.Equals(defaultValue.Value, value))
                    {
                        continue;
                    }
                }
                if (text.Length > 0)
                {
                    text.Append(';');
                }
                text.Append(property.Name);
                text.Append('=');
                text.Append(Uri.EscapeDataString(property.Converter.ConvertToInvariantString(value)));
            }
            return text.ToString();
        }

        /// <summary>
        /// Sets an object's properties from the text z0zfk(object, bool) writes. A name the
        /// object has no writable property of, or a value its type cannot take, is passed over.
        /// </summary>
        public static void z0zfk(object instance, string text)
        {
            if (instance == null || string.IsNullOrEmpty(text))
            {
                return;
            }
            foreach (string item in text.Split(';'))
            {
                int index = item.IndexOf('=');
                if (index > 0)
                {
                    z0ldk(instance, item.Substring(0, index), Uri.UnescapeDataString(item.Substring(index + 1)), false);
                }
            }
        }

        /// <summary>
        /// A value converted to a type: null gives the type's default, an instance of the type
        /// stays as it is, text goes through the type's converter, another value through
        /// Convert.ChangeType. A failed conversion throws.
        /// </summary>
        public static object z0zfk(object value, Type type)
        {
            if (value == null || value == DBNull.Value)
            {
                return z0zfk(type);
            }
            if (type == null || type.IsInstanceOfType(value))
            {
                return value;
            }
            Type targetType = Nullable.GetUnderlyingType(type) ?? type;
            string text = value as string;
            if (text != null)
            {
                return z0ldk(targetType).ConvertFromInvariantString(text);
            }
            if (targetType.IsEnum)
            {
                return Enum.ToObject(targetType, value);
            }
            return Convert.ChangeType(value, targetType, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A value converted to a type as z0zfk(value, type) does, or defaultValue where the value
        /// is null or cannot be converted.
        /// </summary>
        public static object z0zfk(object value, Type type, object defaultValue)
        {
            if (value == null || value == DBNull.Value)
            {
                return defaultValue;
            }
            try
            {
                return z0zfk(value, type);
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }
    }
}
