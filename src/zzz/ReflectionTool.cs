/*
 * Reads and writes fields and properties by name through reflection. SetStaticFieldValue resolves
 * a "Type.Field" name in an assembly and assigns that static field. Property access goes through
 * GetPropertyInfo, which matches names without regard to case and keeps its results per runtime
 * type in a static list. TryParsePropertyValue, SetPropertyValue and GetPropertyValue all build on
 * it; they differ in whether a failure comes back as false, as null or as an exception.
 * SetPropertyValue also converts the value to the property's type when it is not already an
 * instance of that type.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Windows.Forms;
namespace zzz
{
    /// <summary>
    /// 反射帮助类
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static class ReflectionTool
    {
        /// <summary>
        /// Returns false when the name cannot be resolved. Exceptions thrown by FieldInfo.SetValue,
        /// such as for a value of the wrong type, reach the caller.
        /// </summary>
        public static bool SetStaticFieldValue(Assembly asm, string Name, object value)
        {
            FieldInfo fi = GetStaticField(asm, Name);
            if (fi == null)
            {
                return false;
            }
            fi.SetValue(null, value);
            return true;
        }

        /// <summary>
        /// 从内存中获取静态字段的内容
        /// </summary>
        /// <param name="asm">程序集</param>
        /// <param name="Name">类型.字段名称</param>
        /// <returns>字段对象</returns>
        private static FieldInfo GetStaticField(Assembly asm, string Name)
        {
            if (asm == null)
            {
                // When no assembly is given, the search uses the assembly that contains
                // ReflectionTool.
                asm = Assembly.GetExecutingAssembly();
            }
            if (Name == null || Name.Length == 0)
            {
                throw new ArgumentNullException("name");
            }
            Name = Name.Trim();

            // The name is split at its last dot, so "A.B.Count" looks for type "A.B" and field
            // "Count". A name with no dot, or whose only dot comes first, returns null.
            int index = Name.LastIndexOf('.');
            if (index > 0)
            {
                string classname = Name.Substring(0, index);
                string fieldname = Name.Substring(index + 1);
                // The type name is matched ignoring case, but the field name must match exactly.
                Type type = asm.GetType(classname, false, true);
                if (type != null)
                {
                    FieldInfo fi = type.GetField(fieldname, BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public);
                    return fi;
                }
            }

            return null;
        }

        /// <summary>
        /// 获取属性的信息
        /// </summary>
        /// <param name="obj">对象</param>
        /// <param name="PropertyName">属性名称</param>
        /// <returns>属性信息</returns>
        private static PropertyInfo GetPropertyInfo(object obj, string PropertyName)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            if (PropertyName == null || PropertyName.Length == 0)
            {
                throw new ArgumentNullException("PropertyName");
            }
            // Names are trimmed and lowercased before caching, so " Width " and "width" share one
            // entry.
            PropertyName = PropertyName.Trim().ToLower();

            Type type = obj.GetType();
            // The cache is scanned in order and matched on the exact runtime type, so a derived
            // type gets its own entries even for an inherited property.
            foreach (PropertyCacheItem item in m_PropertyCache)
            {
                if (object.ReferenceEquals(item.Type, type))
                {
                    if (item.Name == PropertyName)
                    {
                        return item.PropertyInfo;
                    }
                }
            }

            // IgnoreCase lets the lowercased name match the declared one. If several properties
            // match when case is ignored, Type.GetProperty throws AmbiguousMatchException.
            PropertyInfo pi = type.GetProperty(PropertyName,
                BindingFlags.FlattenHierarchy
                | BindingFlags.Instance
                | BindingFlags.NonPublic
                | BindingFlags.Public
                | BindingFlags.IgnoreCase
                | BindingFlags.GetProperty);
            // Only found properties are cached, so an unknown name is looked up again by
            // reflection on every call.
            if (pi != null)
            {
                PropertyCacheItem pci = new PropertyCacheItem();
                pci.Type = type;
                pci.Name = PropertyName;
                System.Reflection.ParameterInfo[] indexs = pi.GetIndexParameters();
                // An indexer is cached as null, so later calls for that name return null straight
                // from the cache.
                if (indexs != null && indexs.Length > 0)
                {
                    // 不能选择索引器
                    pi = null;
                }
                pci.PropertyInfo = pi;
                m_PropertyCache.Add(pci);
            }
            return pi;
        }
        /// <summary>
        /// Shared by all callers and only ever added to, so it grows with each distinct type and
        /// property name that is looked up.
        /// </summary>
        private static readonly List<PropertyCacheItem> m_PropertyCache = new List<PropertyCacheItem>();
        private class PropertyCacheItem
        {
            public Type Type = null;
            public string Name = null;
            public PropertyInfo PropertyInfo = null; 
        }
        /// <summary>
        /// 获取对象的属性值
        /// </summary>
        /// <param name="obj">对象</param>
        /// <param name="PropertyName">属性名称</param>
        /// <param name="value">返回的属性值</param>
        /// <returns>是否成功获取了属性</returns>
        public static bool TryParsePropertyValue(object obj, string PropertyName, out object value)
        {
            // An empty name returns false. A null obj with a non-empty name makes GetPropertyInfo
            // throw ArgumentNullException, and that exception is not caught here.
            if (PropertyName == null
                || PropertyName.Length == 0)
            {
                value = null;
                return false;
            }
            else
            {
                PropertyInfo pi = GetPropertyInfo(obj, PropertyName);
                if (pi != null && pi.CanRead)
                {
                    // Exceptions from the getter are logged by message only and turned into a
                    // false result.
                    try
                    {
                        value = pi.GetValue(obj, null);
                        return true;
                    }
                    catch (Exception ext)
                    {
                        NLogLogger.DefaultLogger.Error(ext.Message);
                        value = null;
                        return false;
                    }
                }
                else
                {
                    value = null;
                    return false;
                }
            }
        }

        /// <summary>
        /// 设置属性的值
        /// </summary>
        /// <param name="obj">对象</param>
        /// <param name="PropertyName">属性名称</param>
        /// <param name="value">属性值</param>
        /// <param name="UseDescriptor">是否使用特性转换器</param>
        /// <returns>是否成功设置了属性的值</returns>
        public static bool SetPropertyValue(
            object obj,
            string PropertyName,
            object value,
            bool UseDescriptor)
        {
            // UseDescriptor selects strict behaviour: when true, an unknown property and any
            // conversion or setter error throw; when false, each of these returns false.
            PropertyInfo pi = GetPropertyInfo(obj, PropertyName);
            if (pi == null)
            {
                if (UseDescriptor)
                {
                    throw new ArgumentOutOfRangeException(PropertyName);
                }
                else
                {
                    return false;
                }
            }
            object newValue = value;
            // A null value, or one already of the property type, is passed on unchanged; only
            // other values are converted.
            if (value != null)
            {
                if (pi.PropertyType.IsInstanceOfType(newValue) == false)
                {
                    // For an int property given "42", the value is not an int, so the int
                    // converter turns the string into 42 before the setter runs.
                    TypeConverter conv = TypeDescriptor.GetConverter(pi.PropertyType);
                    if (UseDescriptor)
                    {
                        if (conv != null)
                        {
                            // 直接转换
                            newValue = conv.ConvertFrom(newValue);
                        }
                        else
                        {
                            newValue = Convert.ChangeType(newValue, pi.PropertyType);
                        }
                    }
                    else
                    {
                        try
                        {
                            if (conv != null)
                            {
                                // 直接转换
                                newValue = conv.ConvertFrom(newValue);
                            }
                            else
                            {
                                // Strings go through Enum.Parse, which is case-sensitive as called
                                // here; other values, such as integers, go through Enum.ToObject.
                                if (pi.PropertyType.IsEnum)
                                {
                                    if (newValue is string)
                                    {
                                        // 解析枚举
                                        newValue = Enum.Parse(pi.PropertyType, (string)newValue);
                                    }
                                    else
                                    {
                                        newValue = Enum.ToObject(pi.PropertyType, newValue);
                                    }
                                }
                                newValue = Convert.ChangeType(newValue, pi.PropertyType);
                            }
                        }
                        catch (Exception)
                        {
                            return false;
                        }
                    }
                }
            }

            // In strict mode the setter's exceptions reach the caller; otherwise they become a
            // false result.
            if (UseDescriptor)
            {
                pi.SetValue(obj, newValue, null);
                return true;
            }

            try
            {
                pi.SetValue(obj, newValue, null);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// 获取对象的属性值，出现错误直接返回空引用
        /// </summary>
        /// <param name="obj">对象</param>
        /// <param name="PropertyName">属性名称</param>
        /// <param name="throwEx">是否抛出异常</param>
        /// <returns>获取到的属性值</returns>
        public static object GetPropertyValue(object obj, string PropertyName, bool throwEx)
        {
            if (obj == null)
            {
                if (throwEx)
                {
                    throw new ArgumentNullException("obj");
                }
                return null;
            }
            if (PropertyName == null || PropertyName.Length == 0)
            {
                if (throwEx)
                {
                    throw new ArgumentNullException("PropertyName");
                }
                return null;
            }

            // With throwEx true, exceptions from the lookup and from the getter reach the caller
            // unchanged.
            if (throwEx)
            {
                PropertyInfo pi = GetPropertyInfo(obj, PropertyName);
                return pi.GetValue(obj, null);
            }
            else
            {
                // With throwEx false, every failure returns null, including a missing property or
                // a getter that throws. A null result therefore cannot be told apart from a
                // property whose value is null.
                try
                {
                    PropertyInfo pi = GetPropertyInfo(obj, PropertyName);
                    if (pi != null && pi.CanRead)
                    {
                        return pi.GetValue(obj, null);
                    }
                    else
                    {
                        return null;
                    }
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }
    }
}
