/*
 * Provides seven static helper classes that locate, read and write a field on a type by an
 * attribute tag rather than by name, plus two attribute classes whose ToString returns a fixed
 * number. Each lookup class computes its own marker string from two constants. It then scans a
 * type's fields and their custom attributes and takes the first field carrying an attribute whose
 * type name has a digit as its second character and whose ToString equals that marker. Found
 * fields are cached per type in a static dictionary owned by each class. The getter and setter
 * both go through the lookup, using a null target when given a Type and the object itself
 * otherwise.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Internal;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using zzz;

namespace zzz
{
    /// <summary>
    /// Holds only static members and is used without instances; its lookup matches attributes whose
    /// ToString is "38178".
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    [DebuggerNonUserCode]
    public abstract class z0ZzZzqig
    {
        /// <summary>
        /// Maps a Type to the FieldInfo found for it; it is created lazily on first lookup and
        /// shared by every caller of this class. Only successful lookups are stored, so a type with
        /// no tagged field is rescanned on every call.
        /// </summary>
        private static Dictionary<object, object> fieldCache;

        /// <summary>
        /// Setter that resolves the tagged field through the lookup and assigns p1 to it. It does
        /// nothing when no tagged field exists.
        /// </summary>
        [DebuggerHidden]
        public static void z0zfk(object p0, object p1)
        {
            FieldInfo fieldInfo = (FieldInfo)z0zfk(p0);
            if (fieldInfo != null)
            {
                // p0 is still the caller's argument here, because the lookup reassigns only its
                // own copy. A Type means a static field set with a null target; anything else is
                // the instance to write into.
                fieldInfo.SetValue((!(p0 is Type)) ? p0 : null, p1);
            }
        }

        /// <summary>
        /// Returns the FieldInfo of the first tagged field on p0's type, or on p0 itself when it is
        /// a Type, or null when none matches. A null p0 throws at GetType before any scanning.
        /// </summary>
        [DebuggerHidden]
        public static object z0zfk(object p0)
        {
            int seed = 50886;
            if (fieldCache == null)
            {
                fieldCache = new Dictionary<object, object>();
            }
            if (!(p0 is Type))
            {
                // Instances are reduced to their runtime type, so the cache key and the field scan
                // are per type, not per object.
                p0 = p0.GetType();
            }
            int step = -63648;
            if (fieldCache.ContainsKey(p0))
            {
                // The cache is checked only after normalizing, so all instances of one type and
                // the Type itself share one entry.
                return fieldCache[p0];
            }
            // Marker trace: (50886 - (-63648)) / 3 = 114534 / 3 = 38178.
            seed = (seed - step) / 3;
            string marker = seed.ToString();
            step = seed * seed + step;
            // Which fields are seen depends on the binding flags held in z0ZzZzmvg.z0iak.
            FieldInfo[] fields = ((Type)p0).GetFields((BindingFlags)z0ZzZzmvg.z0iak);
            int fieldIndex = 0;
            while (fieldIndex < fields.Length)
            {
                FieldInfo fieldInfo = fields[fieldIndex];
                Attribute[] customAttributes = Attribute.GetCustomAttributes(fieldInfo);
                int attributeIndex = 0;
                while (attributeIndex < customAttributes.Length)
                {
                    Attribute attribute = customAttributes[attributeIndex];
                    string name = attribute.GetType().Name;
                    // Names shorter than two characters are skipped, which keeps name[1] in range.
                    if (name != null && name.Length > 1)
                    {
                        seed *= step;
                        // Only attribute types with a digit in second place qualify, such as
                        // z0ZzZzuig, whose name starts with "z0".
                        if (char.IsDigit(name[1]))
                        {
                            seed = seed * seed + step;
                            // The match is on the attribute's ToString result, not on its type, so
                            // any qualifying attribute returning "38178" matches. The first such
                            // field in GetFields order wins.
                            if (attribute.ToString() == marker)
                            {
                                // Once cached, later calls for this type return at once without
                                // scanning.
                                fieldCache[p0] = fieldInfo;
                                return fieldInfo;
                            }
                        }
                    }
                    attributeIndex++;
                }
                fieldIndex++;
            }
            return null;
        }

        /// <summary>
        /// Getter that reads the tagged field, as static when p0 is a Type and as instance
        /// otherwise. It returns null both when no field is found and when the field holds null.
        /// </summary>
        [DebuggerHidden]
        public static object z0ldk(object p0)
        {
            FieldInfo fieldInfo = (FieldInfo)z0zfk(p0);
            return fieldInfo != null ? fieldInfo.GetValue((!(p0 is Type)) ? p0 : null) : null;
        }
    }

    /// <summary>
    /// Same lookup, get and set design as z0ZzZzqig, but with its own cache and a marker of
    /// "42435".
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    [DebuggerNonUserCode]
    public abstract class z0ZzZzwig
    {
        /// <summary>
        /// Separate from the other classes' caches, so the same type can map to a different field
        /// here.
        /// </summary>
        private static Dictionary<object, object> fieldCache;

        [DebuggerHidden]
        public static void z0zfk(object p0, object p1)
        {
            // Silently does nothing when the type has no field tagged with this class's marker.
            FieldInfo fieldInfo = (FieldInfo)z0zfk(p0);
            if (fieldInfo != null)
            {
                fieldInfo.SetValue((!(p0 is Type)) ? p0 : null, p1);
            }
        }

        [DebuggerHidden]
        public static object z0zfk(object p0)
        {
            int seed = 202558;
            if (fieldCache == null)
            {
                fieldCache = new Dictionary<object, object>();
            }
            if (!(p0 is Type))
            {
                p0 = p0.GetType();
            }
            int step = 75253;
            if (fieldCache.ContainsKey(p0))
            {
                return fieldCache[p0];
            }
            // Marker trace: (202558 - 75253) / 3 = 127305 / 3 = 42435.
            seed = (seed - step) / 3;
            string marker = seed.ToString();
            step = seed * seed + step;
            FieldInfo[] fields = ((Type)p0).GetFields((BindingFlags)z0ZzZzmvg.z0iak);
            int fieldIndex = 0;
            while (fieldIndex < fields.Length)
            {
                FieldInfo fieldInfo = fields[fieldIndex];
                Attribute[] customAttributes = Attribute.GetCustomAttributes(fieldInfo);
                int attributeIndex = 0;
                while (attributeIndex < customAttributes.Length)
                {
                    Attribute attribute = customAttributes[attributeIndex];
                    string name = attribute.GetType().Name;
                    if (name != null && name.Length > 1)
                    {
                        seed *= step;
                        if (char.IsDigit(name[1]))
                        {
                            seed = seed * seed + step;
                            // Only an attribute whose ToString returns "42435" selects the field.
                            if (attribute.ToString() == marker)
                            {
                                fieldCache[p0] = fieldInfo;
                                return fieldInfo;
                            }
                        }
                    }
                    attributeIndex++;
                }
                fieldIndex++;
            }
            return null;
        }

        /// <summary>
        /// Returns null when no field is tagged, as well as when the field's value is null.
        /// </summary>
        [DebuggerHidden]
        public static object z0ldk(object p0)
        {
            FieldInfo fieldInfo = (FieldInfo)z0zfk(p0);
            return fieldInfo != null ? fieldInfo.GetValue((!(p0 is Type)) ? p0 : null) : null;
        }
    }

    /// <summary>
    /// An attribute whose ToString yields a fixed string. Its name has '0' as second character, so
    /// the lookups in this file consider it when it is applied to a field.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    [DebuggerNonUserCode]
    public class z0ZzZzuig : Attribute
    {
        [DebuggerHidden]
        public override string ToString()
        {
            int seed = 893494;
            string text = seed.ToString();
            int offset = 827766;
            offset += 9;
            offset -= seed;
            int counter = offset - seed;
            offset += seed;
            offset -= 9;
            // offset returns to 827766, so seed becomes (893494 - 827766) / 2 = 65728 / 2 = 32864
            // and "32864" is returned.
            seed = (seed - offset) / 2;
            offset = offset - seed + counter;
            counter++;
            text = seed.ToString();
            string counterText = counter.ToString();
            // counter is -959212 here, so this branch is not taken.
            if (counterText == text)
            {
                seed = counter;
            }
            return text;
        }
    }

    /// <summary>
    /// Same design as z0ZzZzqig, with a marker of "45244".
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    [DebuggerNonUserCode]
    public abstract class z0ZzZziig
    {
        /// <summary>
        /// Holds only successful lookups for this class.
        /// </summary>
        private static Dictionary<object, object> fieldCache;

        [DebuggerHidden]
        public static void z0zfk(object p0, object p1)
        {
            FieldInfo fieldInfo = (FieldInfo)z0zfk(p0);
            if (fieldInfo != null)
            {
                // A null target is used for static fields, reached by passing the Type itself.
                fieldInfo.SetValue((!(p0 is Type)) ? p0 : null, p1);
            }
        }

        [DebuggerHidden]
        public static object z0zfk(object p0)
        {
            int seed = 34762;
            if (fieldCache == null)
            {
                fieldCache = new Dictionary<object, object>();
            }
            if (!(p0 is Type))
            {
                p0 = p0.GetType();
            }
            int step = -100970;
            if (fieldCache.ContainsKey(p0))
            {
                return fieldCache[p0];
            }
            // Marker trace: (34762 - (-100970)) / 3 = 135732 / 3 = 45244.
            seed = (seed - step) / 3;
            string marker = seed.ToString();
            step = seed * seed + step;
            FieldInfo[] fields = ((Type)p0).GetFields((BindingFlags)z0ZzZzmvg.z0iak);
            int fieldIndex = 0;
            while (fieldIndex < fields.Length)
            {
                FieldInfo fieldInfo = fields[fieldIndex];
                Attribute[] customAttributes = Attribute.GetCustomAttributes(fieldInfo);
                int attributeIndex = 0;
                while (attributeIndex < customAttributes.Length)
                {
                    Attribute attribute = customAttributes[attributeIndex];
                    string name = attribute.GetType().Name;
                    if (name != null && name.Length > 1)
                    {
                        seed *= step;
                        if (char.IsDigit(name[1]))
                        {
                            seed = seed * seed + step;
                            if (attribute.ToString() == marker)
                            {
                                fieldCache[p0] = fieldInfo;
                                return fieldInfo;
                            }
                        }
                    }
                    attributeIndex++;
                }
                fieldIndex++;
            }
            return null;
        }

        /// <summary>
        /// Getter built on the same lookup; a Type argument reads a static field.
        /// </summary>
        [DebuggerHidden]
        public static object z0ldk(object p0)
        {
            FieldInfo fieldInfo = (FieldInfo)z0zfk(p0);
            return fieldInfo != null ? fieldInfo.GetValue((!(p0 is Type)) ? p0 : null) : null;
        }
    }

    /// <summary>
    /// Same design as z0ZzZzqig, with a marker of "19161".
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    [DebuggerNonUserCode]
    public abstract class z0ZzZzoig
    {
        /// <summary>
        /// Created on first lookup; shared by every caller of this class.
        /// </summary>
        private static Dictionary<object, object> fieldCache;

        [DebuggerHidden]
        public static void z0zfk(object p0, object p1)
        {
            FieldInfo fieldInfo = (FieldInfo)z0zfk(p0);
            if (fieldInfo != null)
            {
                fieldInfo.SetValue((!(p0 is Type)) ? p0 : null, p1);
            }
        }

        [DebuggerHidden]
        public static object z0zfk(object p0)
        {
            int seed = 146334;
            if (fieldCache == null)
            {
                fieldCache = new Dictionary<object, object>();
            }
            if (!(p0 is Type))
            {
                p0 = p0.GetType();
            }
            int step = 88851;
            // The cache hit is tested after normalizing, so the key is always a Type.
            bool cached = fieldCache.ContainsKey(p0);
            if (cached)
            {
                return fieldCache[p0];
            }
            // Marker trace: (146334 - 88851) / 3 = 57483 / 3 = 19161.
            seed = (seed - step) / 3;
            string marker = seed.ToString();
            step = seed * seed + step;
            FieldInfo[] fields = ((Type)p0).GetFields((BindingFlags)z0ZzZzmvg.z0iak);
            int fieldIndex = 0;
            while (fieldIndex < fields.Length)
            {
                FieldInfo fieldInfo = fields[fieldIndex];
                Attribute[] customAttributes = Attribute.GetCustomAttributes(fieldInfo);
                int attributeIndex = 0;
                while (attributeIndex < customAttributes.Length)
                {
                    Attribute attribute = customAttributes[attributeIndex];
                    string name = attribute.GetType().Name;
                    if (name != null && name.Length > 1)
                    {
                        seed *= step;
                        if (char.IsDigit(name[1]))
                        {
                            seed = seed * seed + step;
                            if (attribute.ToString() == marker)
                            {
                                fieldCache[p0] = fieldInfo;
                                return fieldInfo;
                            }
                        }
                    }
                    attributeIndex++;
                }
                fieldIndex++;
            }
            return null;
        }

        /// <summary>
        /// Returns null when no attribute on any field returns "19161".
        /// </summary>
        [DebuggerHidden]
        public static object z0ldk(object p0)
        {
            FieldInfo fieldInfo = (FieldInfo)z0zfk(p0);
            return fieldInfo != null ? fieldInfo.GetValue((!(p0 is Type)) ? p0 : null) : null;
        }
    }

    /// <summary>
    /// Same design as z0ZzZzqig, with a marker of "20872".
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    [DebuggerNonUserCode]
    public abstract class z0ZzZztig
    {
        /// <summary>
        /// Keyed by Type; misses are not stored.
        /// </summary>
        private static Dictionary<object, object> fieldCache;

        [DebuggerHidden]
        public static void z0zfk(object p0, object p1)
        {
            FieldInfo fieldInfo = (FieldInfo)z0zfk(p0);
            if (fieldInfo != null)
            {
                fieldInfo.SetValue((!(p0 is Type)) ? p0 : null, p1);
            }
        }

        [DebuggerHidden]
        public static object z0zfk(object p0)
        {
            int seed = 133340;
            if (fieldCache == null)
            {
                fieldCache = new Dictionary<object, object>();
            }
            if (!(p0 is Type))
            {
                p0 = p0.GetType();
            }
            int step = 70724;
            if (fieldCache.ContainsKey(p0))
            {
                return fieldCache[p0];
            }
            // Marker trace: (133340 - 70724) / 3 = 62616 / 3 = 20872.
            seed = (seed - step) / 3;
            string marker = seed.ToString();
            step = seed * seed + step;
            FieldInfo[] fields = ((Type)p0).GetFields((BindingFlags)z0ZzZzmvg.z0iak);
            int fieldIndex = 0;
            while (fieldIndex < fields.Length)
            {
                FieldInfo fieldInfo = fields[fieldIndex];
                Attribute[] customAttributes = Attribute.GetCustomAttributes(fieldInfo);
                int attributeIndex = 0;
                while (attributeIndex < customAttributes.Length)
                {
                    Attribute attribute = customAttributes[attributeIndex];
                    string name = attribute.GetType().Name;
                    if (name != null && name.Length > 1)
                    {
                        seed *= step;
                        if (char.IsDigit(name[1]))
                        {
                            seed = seed * seed + step;
                            // The first field, in GetFields order, with a qualifying attribute
                            // returning "20872" is cached and returned.
                            if (attribute.ToString() == marker)
                            {
                                fieldCache[p0] = fieldInfo;
                                return fieldInfo;
                            }
                        }
                    }
                    attributeIndex++;
                }
                fieldIndex++;
            }
            return null;
        }

        [DebuggerHidden]
        public static object z0ldk(object p0)
        {
            FieldInfo fieldInfo = (FieldInfo)z0zfk(p0);
            return fieldInfo != null ? fieldInfo.GetValue((!(p0 is Type)) ? p0 : null) : null;
        }
    }

    /// <summary>
    /// Same design as z0ZzZzqig, with a marker of "16905".
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    [DebuggerNonUserCode]
    public abstract class z0ZzZzrig
    {
        /// <summary>
        /// One cache per class; entries persist for the process lifetime.
        /// </summary>
        private static Dictionary<object, object> fieldCache;

        [DebuggerHidden]
        public static void z0zfk(object p0, object p1)
        {
            FieldInfo fieldInfo = (FieldInfo)z0zfk(p0);
            if (fieldInfo != null)
            {
                fieldInfo.SetValue((!(p0 is Type)) ? p0 : null, p1);
            }
        }

        [DebuggerHidden]
        public static object z0zfk(object p0)
        {
            int seed = 98250;
            if (fieldCache == null)
            {
                fieldCache = new Dictionary<object, object>();
            }
            if (!(p0 is Type))
            {
                p0 = p0.GetType();
            }
            int step = 47535;
            bool cached = fieldCache.ContainsKey(p0);
            if (cached)
            {
                return fieldCache[p0];
            }
            // Marker trace: (98250 - 47535) / 3 = 50715 / 3 = 16905.
            seed = (seed - step) / 3;
            string marker = seed.ToString();
            step = seed * seed + step;
            FieldInfo[] fields = ((Type)p0).GetFields((BindingFlags)z0ZzZzmvg.z0iak);
            int fieldIndex = 0;
            while (fieldIndex < fields.Length)
            {
                FieldInfo fieldInfo = fields[fieldIndex];
                Attribute[] customAttributes = Attribute.GetCustomAttributes(fieldInfo);
                int attributeIndex = 0;
                while (attributeIndex < customAttributes.Length)
                {
                    Attribute attribute = customAttributes[attributeIndex];
                    string name = attribute.GetType().Name;
                    if (name != null && name.Length > 1)
                    {
                        seed *= step;
                        if (char.IsDigit(name[1]))
                        {
                            seed = seed * seed + step;
                            if (attribute.ToString() == marker)
                            {
                                fieldCache[p0] = fieldInfo;
                                return fieldInfo;
                            }
                        }
                    }
                    attributeIndex++;
                }
                fieldIndex++;
            }
            return null;
        }

        /// <summary>
        /// The get target is null for a Type argument and the object otherwise.
        /// </summary>
        [DebuggerHidden]
        public static object z0ldk(object p0)
        {
            FieldInfo fieldInfo = (FieldInfo)z0zfk(p0);
            return fieldInfo != null ? fieldInfo.GetValue((!(p0 is Type)) ? p0 : null) : null;
        }
    }

    /// <summary>
    /// An attribute with the same fixed-string ToString scheme as z0ZzZzuig, with different
    /// constants.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    [DebuggerNonUserCode]
    public class z0ZzZzeig : Attribute
    {
        [DebuggerHidden]
        public override string ToString()
        {
            int seed = 736020;
            string text = seed.ToString();
            int offset = 646900;
            offset += 9;
            offset -= seed;
            int counter = offset - seed;
            offset += seed;
            offset -= 9;
            // offset returns to 646900, so seed becomes (736020 - 646900) / 2 = 89120 / 2 = 44560
            // and "44560" is returned.
            seed = (seed - offset) / 2;
            offset = offset - seed + counter;
            counter++;
            text = seed.ToString();
            string counterText = counter.ToString();
            // counter is -825130 here, so the result is unaffected.
            if (counterText == text)
            {
                seed = counter;
            }
            return text;
        }
    }

    /// <summary>
    /// Same design as z0ZzZzqig, with a marker of "10003".
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    [DebuggerNonUserCode]
    public abstract class z0ZzZzyig
    {
        /// <summary>
        /// Maps each scanned Type to its tagged FieldInfo for this class only.
        /// </summary>
        private static Dictionary<object, object> fieldCache;

        [DebuggerHidden]
        public static void z0zfk(object p0, object p1)
        {
            // Resolves through the lookup below; no exception is raised when no field is found.
            FieldInfo fieldInfo = (FieldInfo)z0zfk(p0);
            if (fieldInfo != null)
            {
                fieldInfo.SetValue((!(p0 is Type)) ? p0 : null, p1);
            }
        }

        [DebuggerHidden]
        public static object z0zfk(object p0)
        {
            int seed = 112269;
            if (fieldCache == null)
            {
                fieldCache = new Dictionary<object, object>();
            }
            if (!(p0 is Type))
            {
                p0 = p0.GetType();
            }
            int step = 82260;
            if (fieldCache.ContainsKey(p0))
            {
                return fieldCache[p0];
            }
            // Marker trace: (112269 - 82260) / 3 = 30009 / 3 = 10003.
            seed = (seed - step) / 3;
            string marker = seed.ToString();
            step = seed * seed + step;
            FieldInfo[] fields = ((Type)p0).GetFields((BindingFlags)z0ZzZzmvg.z0iak);
            int fieldIndex = 0;
            while (fieldIndex < fields.Length)
            {
                FieldInfo fieldInfo = fields[fieldIndex];
                Attribute[] customAttributes = Attribute.GetCustomAttributes(fieldInfo);
                int attributeIndex = 0;
                while (attributeIndex < customAttributes.Length)
                {
                    Attribute attribute = customAttributes[attributeIndex];
                    string name = attribute.GetType().Name;
                    if (name != null && name.Length > 1)
                    {
                        seed *= step;
                        if (char.IsDigit(name[1]))
                        {
                            seed = seed * seed + step;
                            // Only an attribute whose ToString returns "10003" selects the field.
                            if (attribute.ToString() == marker)
                            {
                                fieldCache[p0] = fieldInfo;
                                return fieldInfo;
                            }
                        }
                    }
                    attributeIndex++;
                }
                fieldIndex++;
            }
            return null;
        }

        /// <summary>
        /// Reads the field found by the lookup; the result is null when the lookup finds nothing.
        /// </summary>
        [DebuggerHidden]
        public static object z0ldk(object p0)
        {
            FieldInfo fieldInfo = (FieldInfo)z0zfk(p0);
            return fieldInfo != null ? fieldInfo.GetValue((!(p0 is Type)) ? p0 : null) : null;
        }
    }
}
