/*
 * Reads and writes one marked field of a type through reflection. Each of the three accessor
 * classes scans the target type's fields for the first field carrying an attribute whose type name
 * has a digit as its second character and whose ToString equals the class's own tag string. It
 * then keeps that field in a static cache, one per class, keyed by type. GetFieldValue and
 * SetFieldValue both go through FindField. Passing a Type addresses a static field, while passing
 * any other object addresses that object's instance field.
 */
#pragma warning disable

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// 按标记特性查找字段并读写字段值
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    [DebuggerNonUserCode]
    public abstract class TaggedFieldAccessorA
    {
        /// <summary>
        /// Maps a Type to the FieldInfo found for it; the cache is created on the first lookup, and
        /// only successful lookups are stored.
        /// </summary>
        private static Dictionary<object, object> fieldCache;

        [DebuggerHidden]
        public static void SetFieldValue(object target, object value)
        {
            FieldInfo field = (FieldInfo)FindField(target);
            if (field != null)
            {
                // A Type target means the field is static, so no instance is passed; when no field
                // matches, the call does nothing.
                field.SetValue(target is Type ? null : target, value);
            }
        }

        protected TaggedFieldAccessorA()
        {
        }

        [DebuggerHidden]
        public static object FindField(object target)
        {
            if (fieldCache == null)
            {
                fieldCache = new Dictionary<object, object>();
            }
            if (!(target is Type))
            {
                // Instances are reduced to their runtime type, so all objects of one type share
                // one cache entry. This also means a System.Type object itself can never be
                // inspected as an instance.
                target = target.GetType();
            }
            // A type with no marked field is not cached and is scanned again on every call.
            if (fieldCache.ContainsKey(target))
            {
                return fieldCache[target];
            }
            string tag = "26658";
            // Which fields are visited depends on the binding flags taken from z0ZzZzmvg.z0iak.
            FieldInfo[] fields = ((Type)target).GetFields((BindingFlags)z0ZzZzmvg.z0iak);
            foreach (FieldInfo field in fields)
            {
                foreach (Attribute attribute in Attribute.GetCustomAttributes(field))
                {
                    string name = attribute.GetType().Name;
                    // The name test accepts attribute classes such as z0ZzZzypg because their
                    // second character is '0', so matching then rests on ToString. A field matches
                    // if any one of its attributes passes. Of several matching fields, the first
                    // returned by GetFields wins.
                    if (name != null && name.Length > 1 && char.IsDigit(name[1]) && attribute.ToString() == tag)
                    {
                        fieldCache[target] = field;
                        return field;
                    }
                }
            }
            return null;
        }

        [DebuggerHidden]
        public static object GetFieldValue(object target)
        {
            FieldInfo field = (FieldInfo)FindField(target);
            if (field == null)
            {
                // Null is returned both when no field matches and when the matched field holds
                // null, so callers cannot tell the two apart.
                return null;
            }
            return field.GetValue(target is Type ? null : target);
        }
    }

    /// <summary>
    /// 字段标记特性
    /// </summary>
    [DebuggerNonUserCode]
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class z0ZzZzypg : Attribute
    {
        [DebuggerHidden]
        public override string ToString()
        {
            // FindField compares this string with an accessor's tag, so this value, not the
            // attribute's type, decides which accessor finds a field marked with it.
            return "16050";
        }

        public z0ZzZzypg()
        {
        }
    }

    /// <summary>
    /// 按标记特性查找字段并读写字段值
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DebuggerNonUserCode]
    public abstract class TaggedFieldAccessorB
    {
        /// <summary>
        /// This cache is separate from the other accessors' caches, so one type can be cached with
        /// a different field in each.
        /// </summary>
        private static Dictionary<object, object> fieldCache;

        [DebuggerHidden]
        public static void SetFieldValue(object target, object value)
        {
            FieldInfo field = (FieldInfo)FindField(target);
            if (field != null)
            {
                field.SetValue(target is Type ? null : target, value);
            }
        }

        protected TaggedFieldAccessorB()
        {
        }

        [DebuggerHidden]
        public static object FindField(object target)
        {
            if (fieldCache == null)
            {
                fieldCache = new Dictionary<object, object>();
            }
            if (!(target is Type))
            {
                target = target.GetType();
            }
            if (fieldCache.ContainsKey(target))
            {
                return fieldCache[target];
            }
            // The search is the same as in TaggedFieldAccessorA.FindField; only this tag differs.
            string tag = "43972";
            FieldInfo[] fields = ((Type)target).GetFields((BindingFlags)z0ZzZzmvg.z0iak);
            foreach (FieldInfo field in fields)
            {
                foreach (Attribute attribute in Attribute.GetCustomAttributes(field))
                {
                    string name = attribute.GetType().Name;
                    if (name != null && name.Length > 1 && char.IsDigit(name[1]) && attribute.ToString() == tag)
                    {
                        fieldCache[target] = field;
                        return field;
                    }
                }
            }
            return null;
        }

        [DebuggerHidden]
        public static object GetFieldValue(object target)
        {
            FieldInfo field = (FieldInfo)FindField(target);
            if (field == null)
            {
                return null;
            }
            // The Type-or-instance rule from SetFieldValue applies here too.
            return field.GetValue(target is Type ? null : target);
        }
    }

    /// <summary>
    /// 字段标记特性
    /// </summary>
    [ComVisible(false)]
    [DebuggerNonUserCode]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class z0ZzZzipg : Attribute
    {
        [DebuggerHidden]
        public override string ToString()
        {
            // FindField compares this string with each accessor's tag.
            return "32501";
        }

        public z0ZzZzipg()
        {
        }
    }

    /// <summary>
    /// 字段标记特性
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    [DebuggerNonUserCode]
    public class z0ZzZzopg : Attribute
    {
        [DebuggerHidden]
        public override string ToString()
        {
            // FindField compares this string with each accessor's tag.
            return "44120";
        }

        public z0ZzZzopg()
        {
        }
    }

    /// <summary>
    /// 按标记特性查找字段并读写字段值
    /// </summary>
    [DebuggerNonUserCode]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    public abstract class TaggedFieldAccessorC
    {
        private static Dictionary<object, object> fieldCache;

        [DebuggerHidden]
        public static void SetFieldValue(object target, object value)
        {
            FieldInfo field = (FieldInfo)FindField(target);
            if (field != null)
            {
                field.SetValue(target is Type ? null : target, value);
            }
        }

        protected TaggedFieldAccessorC()
        {
        }

        [DebuggerHidden]
        public static object FindField(object target)
        {
            if (fieldCache == null)
            {
                fieldCache = new Dictionary<object, object>();
            }
            if (!(target is Type))
            {
                target = target.GetType();
            }
            if (fieldCache.ContainsKey(target))
            {
                return fieldCache[target];
            }
            // This is the tag for TaggedFieldAccessorC; the rest of the search matches the other
            // accessors.
            string tag = "16313";
            FieldInfo[] fields = ((Type)target).GetFields((BindingFlags)z0ZzZzmvg.z0iak);
            foreach (FieldInfo field in fields)
            {
                foreach (Attribute attribute in Attribute.GetCustomAttributes(field))
                {
                    string name = attribute.GetType().Name;
                    if (name != null && name.Length > 1 && char.IsDigit(name[1]) && attribute.ToString() == tag)
                    {
                        fieldCache[target] = field;
                        return field;
                    }
                }
            }
            return null;
        }

        [DebuggerHidden]
        public static object GetFieldValue(object target)
        {
            FieldInfo field = (FieldInfo)FindField(target);
            if (field == null)
            {
                return null;
            }
            return field.GetValue(target is Type ? null : target);
        }
    }

    /// <summary>
    /// 字段标记特性
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    [DebuggerNonUserCode]
    public class z0ZzZzmpg : Attribute
    {
        [DebuggerHidden]
        public override string ToString()
        {
            // FindField compares this string with each accessor's tag.
            return "37559";
        }

        public z0ZzZzmpg()
        {
        }
    }

    /// <summary>
    /// 字段标记特性
    /// </summary>
    [DebuggerNonUserCode]
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class z0ZzZznpg : Attribute
    {
        [DebuggerHidden]
        public override string ToString()
        {
            // FindField compares this string with each accessor's tag.
            return "27853";
        }

        public z0ZzZznpg()
        {
        }
    }
}
