/*
 * Reflects over a type's properties once and keeps the results in a process-wide cache keyed by
 * Type, so later lookups skip reflection. GetProperties fills the cache for a type on its first
 * call, and GetProperty is a case-insensitive lookup on top of it. Each CachedPropertyInfo wraps
 * one PropertyInfo together with values fixed when it was built, such as readability, writability,
 * display name, default value and type converter.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace zzz
{
    /// <summary>
    /// 对属性分析结果进行缓存
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    public sealed partial class CachedPropertyInfo
    {
        public static Dictionary<string, CachedPropertyInfo> GetProperties(Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException(z0ZzZzehf.z0sdk);
            }
            Dictionary<string, CachedPropertyInfo> dictionary = null;
            // A hit returns the same dictionary instance every time, so callers share it and must
            // not change it.
            if (CachedPropertyInfo._Cache.TryGetValue(type, out dictionary))
            {
                return dictionary;
            }
            dictionary = new Dictionary<string, CachedPropertyInfo>();
            // The empty dictionary is stored in the cache before it is filled, and the loop below
            // fills it in place.
            CachedPropertyInfo._Cache[type] = dictionary;
            PropertyInfo[] properties = type.GetProperties((BindingFlags)z0ZzZzmvg.z0bkj);
            for (int i = 0; i < properties.Length; i++)
            {
                PropertyInfo propertyInfo = properties[i];
                // Properties marked as special names are skipped.
                if (propertyInfo.IsSpecialName)
                {
                    continue;
                }
                // Keys are lower-cased, so two properties whose names differ only in case share
                // one key and the later one in the array wins.
                dictionary[propertyInfo.Name.ToLower()] = new CachedPropertyInfo(propertyInfo);
            }
            return dictionary;
        }

        public static CachedPropertyInfo GetProperty(Type type, string name)
        {
            if (type == null)
            {
                throw new ArgumentNullException(z0ZzZzehf.z0sdk);
            }
            if ((name == null) || (name.Length == 0))
            {
                throw new ArgumentNullException(z0ZzZzklf.z0jak);
            }
            // Whitespace is trimmed and case is lowered to match the keys; for example "  Name "
            // becomes "name". A name that is only whitespace becomes empty, matches nothing and
            // returns null.
            name = name.Trim().ToLower();
            Dictionary<string, CachedPropertyInfo> dictionary = CachedPropertyInfo.GetProperties(type);
            CachedPropertyInfo result = null;
            if (dictionary.TryGetValue(name, out result))
            {
                return result;
            }
            return null;
        }

        /// <summary>
        /// Shared by all callers; an entry is never removed once a type has been seen.
        /// </summary>
        private static readonly Dictionary<Type, Dictionary<string, CachedPropertyInfo>> _Cache = new Dictionary<Type, Dictionary<string, CachedPropertyInfo>>();
        private readonly PropertyInfo _Property;
        private readonly string _LowerName;
        private readonly bool _CanRead;
        private readonly bool _CanWrite;
        private readonly object _DefaultValue;
        private readonly string _DisplayName;
        private readonly bool _IsBrowsable;
        private readonly bool _IsReadOnly;
        private readonly Type _PropertyType;
        private readonly TypeConverter _Converter;

        public object GetDefaultValue()
        {
            return _DefaultValue;
        }

        public object GetValue(object instance)
        {
            if (instance == null)
            {
                throw new ArgumentNullException(z0ZzZzzzg.z0edk);
            }
            // Passes null as the index arguments, so this reads the property without an index.
            return _Property.GetValue(instance, null);
        }

        public bool GetCanWrite()
        {
            return _CanWrite;
        }

        public bool GetCanRead()
        {
            return _CanRead;
        }

        public string GetDisplayName()
        {
            return _DisplayName;
        }

        public TypeConverter GetConverter()
        {
            return _Converter;
        }
    }
}
