using System;
using System.Reflection;

namespace zzz
{
    /// <summary>
    /// Reflection helpers that read object members by name.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class z0ZzZzibj
    {
        /// <summary>
        /// Reads the instance property (public or not) of that exact, case-sensitive name. Returns
        /// null for a null instance or an empty name, and, when throwOnError is false, for a name
        /// the instance's type has no readable property of.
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
    }
}
