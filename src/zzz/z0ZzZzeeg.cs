/*
 * Finds, through reflection, the one field of a type that carries a tag attribute whose ToString
 * text equals a key computed inside the accessor, then reads or writes that field. Each abstract
 * accessor class holds its own cache from Type to the found FieldInfo. Its two-argument method
 * writes the field and z0ldk reads it, and both go through the one-argument lookup. Passing a Type
 * works on a static field, while passing an instance looks up its runtime type and works on that
 * object. The attribute classes supply the text that a lookup compares against its key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// Accessor whose lookup key is 17394. Its cache is separate from those of the other accessor
    /// classes because each declares its own static field.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    [DebuggerNonUserCode]
    public abstract class z0ZzZzeeg
    {
        /// <summary>
        /// Maps a Type to the FieldInfo found for it. It is created lazily on the first lookup and
        /// only successful lookups are stored, so a type with no tagged field is scanned again on
        /// every call.
        /// </summary>
        private static Dictionary<object, object> fieldCache;

        /// <summary>
        /// Writes value into the found field. When target is a Type the instance passed to SetValue
        /// is null, which addresses a static field; when no field is found, the null-conditional
        /// call does nothing.
        /// </summary>
        [DebuggerHidden]
        public static void z0zfk(object target, object value)
        {
            ((FieldInfo)z0zfk(target))?.SetValue(target is Type ? null : target, value);
        }

        /// <summary>
        /// Returns the FieldInfo, typed as object, for the target's type, or null when none of its
        /// fields carries a matching attribute.
        /// </summary>
        [DebuggerHidden]
        public static object z0zfk(object target)
        {
            int seed = 138994;
            if (fieldCache == null)
            {
                fieldCache = new Dictionary<object, object>();
            }
            // An instance is replaced by its runtime type, so the cache key and the field search
            // always use a Type; a null target throws NullReferenceException here.
            if (!(target is Type))
            {
                target = target.GetType();
            }
            int factor = 86812;
            // A cached hit returns before the key is computed or any field is scanned.
            if (fieldCache.ContainsKey(target))
            {
                return fieldCache[target];
            }
            // With seed 138994 and factor 86812 this gives (138994 - 86812) / 3 = 52182 / 3 =
            // 17394, so key is "17394".
            seed = (seed - factor) / 3;
            string key = seed.ToString();
            // The binding flags come from z0ZzZzmvg.z0iak, so which fields are searched depends on
            // that value.
            FieldInfo[] fields = ((Type)target).GetFields((BindingFlags)z0ZzZzmvg.z0iak);
            for (int i = 0; i < fields.Length; i++)
            {
                FieldInfo field = fields[i];
                Attribute[] attributes = Attribute.GetCustomAttributes(field);
                for (int j = 0; j < attributes.Length; j++)
                {
                    Attribute attribute = attributes[j];
                    string name = attribute.GetType().Name;
                    // Only attributes whose type name has at least two characters and a digit at
                    // index 1 are candidates, as with z0ZzZzdeg, which has '0' there; other
                    // attributes are skipped without calling ToString.
                    if (name != null && name.Length > 1)
                    {
                        // char.IsDigit accepts any Unicode decimal digit, not only ASCII 0 to 9.
                        if (char.IsDigit(name[1]))
                        {
                            // The attribute's ToString override produces the compared text. The
                            // first field in GetFields order with a matching attribute wins, and
                            // later matches are never seen.
                            if (attribute.ToString() == key)
                            {
                                // Cached per type, so a later call for any instance of the same
                                // type reuses this field without scanning.
                                fieldCache[target] = field;
                                return field;
                            }
                        }
                    }
                }
            }
            // On no match nothing is cached, and the callers turn null into a null read or a write
            // that does nothing.
            return null;
        }

        /// <summary>
        /// Reads the found field, static when target is a Type, and returns null when no field is
        /// found.
        /// </summary>
        [DebuggerHidden]
        public static object z0ldk(object target)
        {
            return ((FieldInfo)z0zfk(target))?.GetValue(target is Type ? null : target);
        }
    }

    /// <summary>
    /// Tag attribute whose ToString yields "37430"; placed on a field, it lets an accessor whose
    /// key is that same text find the field.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DebuggerNonUserCode]
    [ComVisible(false)]
    public class z0ZzZzdeg : Attribute
    {
        [DebuggerHidden]
        public override string ToString()
        {
            int seed = 1124548;
            int offset = 1049688;
            // The four adjustments cancel out: adding and subtracting 9 and seed leaves offset at
            // 1049688.
            offset += 9;
            offset -= seed;
            offset += seed;
            offset -= 9;
            // (1124548 - 1049688) / 2 = 74860 / 2 = 37430.
            seed = (seed - offset) / 2;
            return seed.ToString();
        }
    }

    /// <summary>
    /// Same lookup as z0ZzZzeeg with its own cache. The key is (45853 - (-39362)) / 3 = 85215 / 3 =
    /// 28405.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DebuggerNonUserCode]
    [ComVisible(false)]
    public abstract class z0ZzZzfeg
    {
        private static Dictionary<object, object> fieldCache;

        [DebuggerHidden]
        public static void z0zfk(object target, object value)
        {
            ((FieldInfo)z0zfk(target))?.SetValue(target is Type ? null : target, value);
        }

        [DebuggerHidden]
        public static object z0zfk(object target)
        {
            int seed = 45853;
            if (fieldCache == null)
            {
                fieldCache = new Dictionary<object, object>();
            }
            if (!(target is Type))
            {
                target = target.GetType();
            }
            // The negative factor is added to seed by the subtraction below.
            int factor = -39362;
            if (fieldCache.ContainsKey(target))
            {
                return fieldCache[target];
            }
            seed = (seed - factor) / 3;
            string key = seed.ToString();
            FieldInfo[] fields = ((Type)target).GetFields((BindingFlags)z0ZzZzmvg.z0iak);
            for (int i = 0; i < fields.Length; i++)
            {
                FieldInfo field = fields[i];
                Attribute[] attributes = Attribute.GetCustomAttributes(field);
                for (int j = 0; j < attributes.Length; j++)
                {
                    Attribute attribute = attributes[j];
                    string name = attribute.GetType().Name;
                    if (name != null && name.Length > 1)
                    {
                        if (char.IsDigit(name[1]))
                        {
                            if (attribute.ToString() == key)
                            {
                                fieldCache[target] = field;
                                return field;
                            }
                        }
                    }
                }
            }
            return null;
        }

        [DebuggerHidden]
        public static object z0ldk(object target)
        {
            return ((FieldInfo)z0zfk(target))?.GetValue(target is Type ? null : target);
        }
    }

    /// <summary>
    /// Same pattern with seed 6370 and factor -68459, giving (6370 + 68459) / 3 = 74829 / 3 = 24943
    /// as the key.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DebuggerNonUserCode]
    [ComVisible(false)]
    public abstract class z0ZzZzheg
    {
        private static Dictionary<object, object> fieldCache;

        [DebuggerHidden]
        public static void z0zfk(object target, object value)
        {
            ((FieldInfo)z0zfk(target))?.SetValue(target is Type ? null : target, value);
        }

        [DebuggerHidden]
        public static object z0zfk(object target)
        {
            int seed = 6370;
            if (fieldCache == null)
            {
                fieldCache = new Dictionary<object, object>();
            }
            if (!(target is Type))
            {
                target = target.GetType();
            }
            int factor = -68459;
            if (fieldCache.ContainsKey(target))
            {
                return fieldCache[target];
            }
            seed = (seed - factor) / 3;
            string key = seed.ToString();
            FieldInfo[] fields = ((Type)target).GetFields((BindingFlags)z0ZzZzmvg.z0iak);
            for (int i = 0; i < fields.Length; i++)
            {
                FieldInfo field = fields[i];
                Attribute[] attributes = Attribute.GetCustomAttributes(field);
                for (int j = 0; j < attributes.Length; j++)
                {
                    Attribute attribute = attributes[j];
                    string name = attribute.GetType().Name;
                    if (name != null && name.Length > 1)
                    {
                        if (char.IsDigit(name[1]))
                        {
                            if (attribute.ToString() == key)
                            {
                                fieldCache[target] = field;
                                return field;
                            }
                        }
                    }
                }
            }
            return null;
        }

        [DebuggerHidden]
        public static object z0ldk(object target)
        {
            return ((FieldInfo)z0zfk(target))?.GetValue(target is Type ? null : target);
        }
    }

    /// <summary>
    /// Same pattern, but its lookup and setter carry a longer name and z0ldk here calls that
    /// lookup. The key is (13571 + 130900) / 3 = 144471 / 3 = 48157.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DebuggerNonUserCode]
    [ComVisible(false)]
    public abstract class z0ZzZzgeg
    {
        private static Dictionary<object, object> fieldCache;

        [DebuggerHidden]
        public static void z0zfk_caldavel20250110151206(object target, object value)
        {
            ((FieldInfo)z0zfk_caldavel20250110151206(target))?.SetValue(target is Type ? null : target, value);
        }

        [DebuggerHidden]
        public static object z0zfk_caldavel20250110151206(object target)
        {
            int seed = 13571;
            if (fieldCache == null)
            {
                fieldCache = new Dictionary<object, object>();
            }
            if (!(target is Type))
            {
                target = target.GetType();
            }
            int factor = -130900;
            if (fieldCache.ContainsKey(target))
            {
                return fieldCache[target];
            }
            seed = (seed - factor) / 3;
            string key = seed.ToString();
            FieldInfo[] fields = ((Type)target).GetFields((BindingFlags)z0ZzZzmvg.z0iak);
            for (int i = 0; i < fields.Length; i++)
            {
                FieldInfo field = fields[i];
                Attribute[] attributes = Attribute.GetCustomAttributes(field);
                for (int j = 0; j < attributes.Length; j++)
                {
                    Attribute attribute = attributes[j];
                    string name = attribute.GetType().Name;
                    if (name != null && name.Length > 1)
                    {
                        if (char.IsDigit(name[1]))
                        {
                            if (attribute.ToString() == key)
                            {
                                fieldCache[target] = field;
                                return field;
                            }
                        }
                    }
                }
            }
            return null;
        }

        [DebuggerHidden]
        public static object z0ldk(object target)
        {
            return ((FieldInfo)z0zfk_caldavel20250110151206(target))?.GetValue(target is Type ? null : target);
        }
    }

    /// <summary>
    /// Key (21058 + 67760) / 3 = 88818 / 3 = 29606; caching and field search are otherwise
    /// identical.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DebuggerNonUserCode]
    [ComVisible(false)]
    public abstract class z0ZzZzjeg
    {
        private static Dictionary<object, object> fieldCache;

        [DebuggerHidden]
        public static void z0zfk(object target, object value)
        {
            ((FieldInfo)z0zfk(target))?.SetValue(target is Type ? null : target, value);
        }

        [DebuggerHidden]
        public static object z0zfk(object target)
        {
            int seed = 21058;
            if (fieldCache == null)
            {
                fieldCache = new Dictionary<object, object>();
            }
            if (!(target is Type))
            {
                target = target.GetType();
            }
            int factor = -67760;
            if (fieldCache.ContainsKey(target))
            {
                return fieldCache[target];
            }
            seed = (seed - factor) / 3;
            string key = seed.ToString();
            FieldInfo[] fields = ((Type)target).GetFields((BindingFlags)z0ZzZzmvg.z0iak);
            for (int i = 0; i < fields.Length; i++)
            {
                FieldInfo field = fields[i];
                Attribute[] attributes = Attribute.GetCustomAttributes(field);
                for (int j = 0; j < attributes.Length; j++)
                {
                    Attribute attribute = attributes[j];
                    string name = attribute.GetType().Name;
                    if (name != null && name.Length > 1)
                    {
                        if (char.IsDigit(name[1]))
                        {
                            if (attribute.ToString() == key)
                            {
                                fieldCache[target] = field;
                                return field;
                            }
                        }
                    }
                }
            }
            return null;
        }

        [DebuggerHidden]
        public static object z0ldk(object target)
        {
            return ((FieldInfo)z0zfk(target))?.GetValue(target is Type ? null : target);
        }
    }

    /// <summary>
    /// Tag attribute whose ToString yields (1290049 - 1214485) / 2 = 75564 / 2 = 37782, after the
    /// same cancelling adjustments to offset.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DebuggerNonUserCode]
    [ComVisible(false)]
    public class z0ZzZzqeg : Attribute
    {
        [DebuggerHidden]
        public override string ToString()
        {
            int seed = 1290049;
            int offset = 1214485;
            offset += 9;
            offset -= seed;
            offset += seed;
            offset -= 9;
            seed = (seed - offset) / 2;
            return seed.ToString();
        }
    }

    /// <summary>
    /// Tag attribute yielding (478087 - 395365) / 2 = 82722 / 2 = 41361.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DebuggerNonUserCode]
    [ComVisible(false)]
    public class z0ZzZzseg : Attribute
    {
        [DebuggerHidden]
        public override string ToString()
        {
            int seed = 478087;
            int offset = 395365;
            offset += 9;
            offset -= seed;
            offset += seed;
            offset -= 9;
            seed = (seed - offset) / 2;
            return seed.ToString();
        }
    }

    /// <summary>
    /// Tag attribute yielding (257828 - 235428) / 2 = 22400 / 2 = 11200.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DebuggerNonUserCode]
    [ComVisible(false)]
    public class z0ZzZzweg : Attribute
    {
        [DebuggerHidden]
        public override string ToString()
        {
            int seed = 257828;
            int offset = 235428;
            offset += 9;
            offset -= seed;
            offset += seed;
            offset -= 9;
            seed = (seed - offset) / 2;
            return seed.ToString();
        }
    }

    /// <summary>
    /// Accessor whose key is (202689 - 109935) / 3 = 92754 / 3 = 30918, with its own cache like the
    /// others.
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DebuggerNonUserCode]
    public abstract class z0ZzZzaeg
    {
        private static Dictionary<object, object> fieldCache;

        [DebuggerHidden]
        public static void z0zfk(object target, object value)
        {
            ((FieldInfo)z0zfk(target))?.SetValue(target is Type ? null : target, value);
        }

        [DebuggerHidden]
        public static object z0zfk(object target)
        {
            int seed = 202689;
            if (fieldCache == null)
            {
                fieldCache = new Dictionary<object, object>();
            }
            if (!(target is Type))
            {
                target = target.GetType();
            }
            int factor = 109935;
            if (fieldCache.ContainsKey(target))
            {
                return fieldCache[target];
            }
            seed = (seed - factor) / 3;
            string key = seed.ToString();
            FieldInfo[] fields = ((Type)target).GetFields((BindingFlags)z0ZzZzmvg.z0iak);
            for (int i = 0; i < fields.Length; i++)
            {
                FieldInfo field = fields[i];
                Attribute[] attributes = Attribute.GetCustomAttributes(field);
                for (int j = 0; j < attributes.Length; j++)
                {
                    Attribute attribute = attributes[j];
                    string name = attribute.GetType().Name;
                    if (name != null && name.Length > 1)
                    {
                        if (char.IsDigit(name[1]))
                        {
                            if (attribute.ToString() == key)
                            {
                                fieldCache[target] = field;
                                return field;
                            }
                        }
                    }
                }
            }
            return null;
        }

        [DebuggerHidden]
        public static object z0ldk(object target)
        {
            return ((FieldInfo)z0zfk(target))?.GetValue(target is Type ? null : target);
        }
    }
}
