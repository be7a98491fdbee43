using System;
using System.ComponentModel;
using System.Reflection;

namespace zzz
{
    internal static partial class z0ZzZzibj
    {
        /// <summary>
        /// The default value of a property: its DefaultValueAttribute's value when it has one, else
        /// the default value of its type (z0zfk(Type)).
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
