using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// A readable property of a type found by name (case ignored), as the expression engine
    /// (NewDCExpressionExt) reads an element property a variable names.
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class z0ZzZzepj
    {
        /// <summary>
        /// Properties found so far, by type and lower-cased name (null where the type has none).
        /// </summary>
        private static readonly Dictionary<Type, Dictionary<string, z0ZzZzepj>> _cache =
            new Dictionary<Type, Dictionary<string, z0ZzZzepj>>();

        private readonly PropertyInfo _property;

        private z0ZzZzepj(PropertyInfo property)
        {
            this._property = property;
        }

        /// <summary>
        /// The public readable instance property of the type with that name, case ignored, or null.
        /// </summary>
        public static z0ZzZzepj z0zfk(Type type, string name)
        {
            if (type == null || string.IsNullOrEmpty(name))
            {
                return null;
            }
            string key = name.ToLowerInvariant();
            lock (_cache)
            {
                Dictionary<string, z0ZzZzepj> table;
                if (_cache.TryGetValue(type, out table) == false)
                {
                    table = new Dictionary<string, z0ZzZzepj>();
                    _cache[type] = table;
                }
                z0ZzZzepj result;
                if (table.TryGetValue(key, out result) == false)
                {
                    result = null;
                    foreach (PropertyInfo property in type.GetProperties(BindingFlags.Instance | BindingFlags.Public))
                    {
                        if (property.CanRead
                            && property.GetIndexParameters().Length == 0
                            && string.Compare(property.Name, name, StringComparison.OrdinalIgnoreCase) == 0)
                        {
                            result = new z0ZzZzepj(property);
                            // The most derived declaration comes first; a hiding property wins.
                            if (property.DeclaringType == type)
                            {
                                break;
                            }
                        }
                    }
                    table[key] = result;
                }
                return result;
            }
        }

        /// <summary>
        /// The property's value on an instance.
        /// </summary>
        public object z0zfk(object instance)
        {
            return this._property.GetValue(instance, null);
        }

        /// <summary>
        /// The property's name as the type declares it.
        /// </summary>
        public string z0jdk()
        {
            return this._property.Name;
        }
    }
}
