using System;
using System.ComponentModel;
using System.Reflection;

namespace zzz
{
    internal static partial class z0ZzZzibj
    {
        /// <summary>
        /// The default value of a property: the value of its DefaultValueAttribute, or the default
        /// of its type (z0zfk(Type)) when it has none.
        /// </summary>
        public static object z0zfk(PropertyInfo property)
        {
            if (property == null)
            {
                throw new ArgumentNullException("property");
            }
            DefaultValueAttribute attribute = (DefaultValueAttribute)Attribute.GetCustomAttribute(property, typeof(DefaultValueAttribute), true);
            if (attribute != null)
            {
                return attribute.Value;
            }
            return z0zfk(property.PropertyType);
        }
    }
}
