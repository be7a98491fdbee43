/*
 * Gives get and set access to the field of a type that carries a marker attribute. z0zfk(object)
 * finds it by scanning every field's attributes for one whose type name has a digit second and
 * whose ToString equals a marker number. Found fields are cached per Type so each type is scanned
 * once.
 */
namespace zzz
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Reflection;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    [DebuggerNonUserCode]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public abstract class z0ZzZzqfg
    {
        /// <summary>
        /// Type-to-FieldInfo cache, created lazily by the finder. Failed lookups are never added.
        /// </summary>
        private static Dictionary<object, object> fieldCache;

        [DebuggerHidden]
        public static void z0zfk(object target, object value)
        {
            FieldInfo field = (FieldInfo) z0zfk(target);
            // A Type argument means a static field, so the instance is null. If nothing matches,
            // nothing is written.
            field?.SetValue(target is Type ? null : target, value);
        }

        [DebuggerHidden]
        public static object z0zfk(object target)
        {
            if (fieldCache == null)
            {
                fieldCache = new Dictionary<object, object>();
            }
            if (!(target is Type))
            {
                // All instances of one class map to the same cache entry, because the key is the
                // runtime type.
                target = target.GetType();
            }
            if (fieldCache.ContainsKey(target))
            {
                return fieldCache[target];
            }
            int key = 68868;
            // (68868 - 7104) / 3 gives 20588, so the marker text is "20588".
            key = (key - 7104) / 3;
            string markerText = key.ToString();
            FieldInfo[] fields = ((Type) target).GetFields((BindingFlags) z0ZzZzmvg.z0iak);
            int fieldIndex = 0;
            while (fieldIndex < fields.Length)
            {
                FieldInfo field = fields[fieldIndex];
                Attribute[] attributes = Attribute.GetCustomAttributes(field);
                int attributeIndex = 0;
                while (attributeIndex < attributes.Length)
                {
                    Attribute attribute = attributes[attributeIndex];
                    string typeName = attribute.GetType().Name;
                    if ((typeName != null) && (typeName.Length > 1) && char.IsDigit(typeName[1]))
                    {
                        if (attribute.ToString() == markerText)
                        {
                            fieldCache[target] = field;
                            // The first matching field, in the order GetFields returns them, wins
                            // and is cached.
                            return field;
                        }
                    }
                    attributeIndex++;
                }
                fieldIndex++;
            }
            // A miss is not remembered, so later calls scan the type again.
            return null;
        }

        [DebuggerHidden]
        public static object z0ldk(object target)
        {
            FieldInfo field = (FieldInfo) z0zfk(target);
            return field?.GetValue(target is Type ? null : target);
        }
    }
}
