using System;
using System.ComponentModel;
using System.Globalization;

namespace RenraNia.Writer.Data
{
    /// <summary>
    /// 数据值在类型之间的转换
    /// </summary>
    internal static class ValueConvertHelper
    {
        /// <summary>
        /// 类型的默认值：值类型为其零值，引用类型为空
        /// </summary>
        public static object GetDefaultValue(Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException("type");
            }
            if (type.IsValueType)
            {
                return Activator.CreateInstance(type);
            }
            return null;
        }

        /// <summary>
        /// 将值转换为指定类型；无法转换时抛出异常
        /// </summary>
        public static object ConvertTo(object value, Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException("type");
            }
            if (value == null || value is DBNull)
            {
                return GetDefaultValue(type);
            }
            if (type.IsInstanceOfType(value))
            {
                return value;
            }
            if (type == typeof(string))
            {
                if (value is byte[])
                {
                    return Convert.ToBase64String((byte[])value);
                }
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            }
            string text = value as string;
            if (text != null)
            {
                text = text.Trim();
                if (type == typeof(byte[]))
                {
                    return Convert.FromBase64String(text);
                }
                if (type == typeof(bool))
                {
                    if (text == "1")
                    {
                        return true;
                    }
                    if (text == "0" || text.Length == 0)
                    {
                        return false;
                    }
                    return bool.Parse(text);
                }
                if (text.Length == 0 && type.IsValueType)
                {
                    return GetDefaultValue(type);
                }
                if (type.IsEnum)
                {
                    return Enum.Parse(type, text, true);
                }
            }
            if (type.IsEnum)
            {
                return Enum.ToObject(type, value);
            }
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(type))
            {
                return Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
            }
            TypeConverter converter = TypeDescriptor.GetConverter(type);
            if (converter != null && converter.CanConvertFrom(value.GetType()))
            {
                return converter.ConvertFrom(value);
            }
            return Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// 尝试将值转换为指定类型：成功时结果放入 result 并返回 true，失败时 result 不变并返回 false
        /// </summary>
        public static bool TryConvertTo(object value, Type type, ref object result)
        {
            try
            {
                result = ConvertTo(value, type);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
            catch (InvalidCastException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }
            catch (ArgumentException)
            {
                return false;
            }
            catch (NotSupportedException)
            {
                return false;
            }
        }
    }
}
