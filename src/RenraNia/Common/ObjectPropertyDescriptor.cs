using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// Reads property values by name through the component model.
    /// </summary>
    [ComVisible(false)]
    public static class ObjectPropertyDescriptor
    {
        /// <summary>
        /// The value of the property path ("Name" or "Owner.Name", names ignoring case) on
        /// instance; null when a step is null or names no property.
        /// </summary>
        public static object GetPropertyValue(object instance, string path)
        {
            if (instance == null || string.IsNullOrEmpty(path))
            {
                return null;
            }
            object value = instance;
            foreach (string name in path.Split('.'))
            {
                if (value == null)
                {
                    return null;
                }
                PropertyDescriptor property = TypeDescriptor.GetProperties(value).Find(name.Trim(), true);
                if (property == null)
                {
                    return null;
                }
                value = property.GetValue(value);
            }
            return value;
        }
    }
}
