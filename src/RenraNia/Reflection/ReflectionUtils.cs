using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using RenraNia.Common;

namespace RenraNia.Reflection
{
    /// <summary>
    /// Reflection helpers: types by name, implementation types by interface, property values by name.
    /// </summary>
    [ComVisible(false)]
    public static class ReflectionUtils
    {
        private static readonly Dictionary<Type, Type> _Implementations = new Dictionary<Type, Type>();

        /// <summary>
        /// Records implementationType as the type to create for interfaceType. Either being null
        /// records nothing.
        /// </summary>
        public static void SetType(Type implementationType, Type interfaceType)
        {
            if (implementationType == null || interfaceType == null)
            {
                return;
            }
            lock (_Implementations)
            {
                _Implementations[interfaceType] = implementationType;
            }
        }

        /// <summary>
        /// Finds a type by its full name: first as Type.GetType does, then in the assemblies
        /// registered with AppToolkit, then in every assembly loaded. Null when none has it.
        /// </summary>
        public static Type GetTypeFromName(string typeName)
        {
            if (string.IsNullOrEmpty(typeName))
            {
                return null;
            }
            Type result = Type.GetType(typeName, false);
            if (result != null)
            {
                return result;
            }
            foreach (Assembly asm in AppToolkit.GetRegisteredAssemblies())
            {
                result = asm.GetType(typeName, false);
                if (result != null)
                {
                    return result;
                }
            }
            foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                result = asm.GetType(typeName, false);
                if (result != null)
                {
                    return result;
                }
            }
            return null;
        }

        /// <summary>
        /// Reads the named public instance property; null when it is missing or not readable.
        /// </summary>
        public static object GetPropertyValue(object instance, string propertyName, object[] index, bool throwException)
        {
            PropertyInfo p = FindProperty(instance, propertyName, throwException);
            if (p == null || !p.CanRead)
            {
                return null;
            }
            return p.GetValue(instance, index);
        }

        /// <summary>
        /// Sets the named public instance property; false when it is missing or not writable.
        /// </summary>
        public static bool SetPropertyValue(object instance, string propertyName, object value, bool throwException)
        {
            PropertyInfo p = FindProperty(instance, propertyName, throwException);
            if (p == null || !p.CanWrite)
            {
                return false;
            }
            p.SetValue(instance, value, null);
            return true;
        }

        private static PropertyInfo FindProperty(object instance, string propertyName, bool throwException)
        {
            if (instance == null)
            {
                if (throwException)
                {
                    throw new ArgumentNullException("instance");
                }
                return null;
            }
            PropertyInfo p = instance.GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance);
            if (p == null && throwException)
            {
                throw new MissingMemberException(instance.GetType().FullName, propertyName);
            }
            return p;
        }
    }
}
