/*
 * Finds by reflection the first field of a type that carries an attribute whose type name has a
 * digit as its second character and whose ToString equals a key built in the lookup, caching each
 * hit per type. The two-argument z0zfk writes through that field and z0ldk reads it. Both run the
 * lookup first, and they skip the write, or return null, when no field matches.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;

namespace zzz
{
    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode]
    public abstract class z0ZzZzoqg
    {
        /// <summary>
        /// Maps a Type to its matched FieldInfo. It is created on the first lookup, belongs to this
        /// class alone, and holds only successful searches.
        /// </summary>
        private static Dictionary<object, object> fieldCache;

        [DebuggerHidden]
        public static void z0zfk(object p0, object p1)
        {
            FieldInfo info = z0zfk(p0) as FieldInfo;
            if (info != null)
            {
                // A Type argument stands for a static field, so the target is null; otherwise the
                // given object is written.
                info.SetValue(p0 is Type ? null : p0, p1);
            }
        }

        protected z0ZzZzoqg()
        {
        }

        [DebuggerHidden]
        public static object z0zfk(object p0)
        {
            int seed = 153306;
            if (fieldCache == null)
            {
                fieldCache = new Dictionary<object, object>();
            }
            // An instance is reduced to its runtime type, so caching and scanning work per type,
            // not per object.
            if (!(p0 is Type))
            {
                p0 = p0.GetType();
            }
            int offset = 61515;
            if (fieldCache.ContainsKey(p0))
            {
                return fieldCache[p0];
            }
            // Key is (153306 - 61515) / 3 = 91791 / 3 = 30597, compared as the string "30597".
            string key = ((seed - offset) / 3).ToString();
            FieldInfo[] fields = ((Type)p0).GetFields((BindingFlags)z0ZzZzmvg.z0iak);
            for (int fieldIndex = 0; fieldIndex < fields.Length; fieldIndex++)
            {
                FieldInfo field = fields[fieldIndex];
                Attribute[] attributes = Attribute.GetCustomAttributes(field);
                for (int attributeIndex = 0; attributeIndex < attributes.Length; attributeIndex++)
                {
                    Attribute attribute = attributes[attributeIndex];
                    string typeName = attribute.GetType().Name;
                    // The first field, and the first attribute on it, that pass both checks win;
                    // later matches are never seen.
                    if (typeName != null && typeName.Length > 1
                        && char.IsDigit(typeName[1])
                        && attribute.ToString() == key)
                    {
                        fieldCache[p0] = field;
                        return field;
                    }
                }
            }
            // Misses are not cached, so the next call for this type scans its fields again.
            return null;
        }

        [DebuggerHidden]
        public static object z0ldk(object p0)
        {
            FieldInfo info = z0zfk(p0) as FieldInfo;
            if (info != null)
            {
                return info.GetValue(p0 is Type ? null : p0);
            }
            return null;
        }
    }
}
