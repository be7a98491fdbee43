/*
 * Looks up, once, a property on a type in the optional assembly and reads it on demand as a static
 * property, with a null target. Any failure during lookup leaves the property null, and GetValue
 * returns null when the property is missing or reading it throws.
 */
using System;
using System.Reflection;

namespace zzz
{
    internal static class OptionalProperty
    {
        private static readonly PropertyInfo property;
        static OptionalProperty()
        {

            if (OptionalAssembly.GetAssembly() == null) return;
            try
            {
                Type type = OptionalAssembly.GetAssembly().GetType(z0ZzZzckf.z0ysk);
                if (type != null)
                    property = type.GetProperty(z0ZzZzqlf.z0kdk, (BindingFlags)z0ZzZzmvg.z0wak);
            }
            catch { }
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal static Object GetValue()
        {
            try
            {
                return (property == null) ? null : property.GetValue(null, new object[0]);
            }
            catch { return null; }
        }
    }
}
