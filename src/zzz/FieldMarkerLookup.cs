using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

namespace zzz
{
    /// <summary>
    /// The field lookups of the licence code (z0ZzZzeaj, z0ZzZzemg): like those of MarkedFieldLookups.cs each
    /// finds the first field of a type that carries a marker attribute (type name z0ZzZz...) whose
    /// ToString() equals the lookup's key, caches the match per type, and reads or sets it (static
    /// when given a Type). Here the key of each lookup is its own class name. No field of this
    /// library carries such a marker yet, so reads give null and sets do nothing; a null target
    /// is treated the same way.
    /// </summary>
    internal static class FieldMarkerLookup
    {
        internal static object Find(object p0, string key, Dictionary<object, object> cache)
        {
            if (p0 == null)
            {
                return null;
            }
            if (!(p0 is Type))
            {
                p0 = p0.GetType();
            }
            lock (cache)
            {
                object found;
                if (cache.TryGetValue(p0, out found))
                {
                    return found;
                }
                foreach (FieldInfo fieldInfo in ((Type)p0).GetFields(BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    foreach (Attribute attribute in Attribute.GetCustomAttributes(fieldInfo))
                    {
                        string name = attribute.GetType().Name;
                        if (name != null && name.Length > 1 && char.IsDigit(name[1]) && attribute.ToString() == key)
                        {
                            cache[p0] = fieldInfo;
                            return fieldInfo;
                        }
                    }
                }
                return null;
            }
        }

        internal static object Get(object p0, object field)
        {
            return ((FieldInfo)field)?.GetValue(p0 is Type ? null : p0);
        }

        internal static void Set(object p0, object field, object p1)
        {
            ((FieldInfo)field)?.SetValue(p0 is Type ? null : p0, p1);
        }
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public abstract class z0ZzZzsvh
    {
        private static readonly Dictionary<object, object> z0kdk = new Dictionary<object, object>();

        [DebuggerHidden]
        public static void z0zfk(object p0, object p1)
        {
            FieldMarkerLookup.Set(p0, z0zfk(p0), p1);
        }

        [DebuggerHidden]
        public static object z0zfk(object p0)
        {
            return FieldMarkerLookup.Find(p0, "z0ZzZzsvh", z0kdk);
        }

        [DebuggerHidden]
        public static object z0ldk(object p0)
        {
            return FieldMarkerLookup.Get(p0, z0zfk(p0));
        }
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public abstract class z0ZzZzibh
    {
        private static readonly Dictionary<object, object> z0kdk = new Dictionary<object, object>();

        [DebuggerHidden]
        public static void z0zfk(object p0, object p1)
        {
            FieldMarkerLookup.Set(p0, z0zfk(p0), p1);
        }

        [DebuggerHidden]
        public static object z0zfk(object p0)
        {
            return FieldMarkerLookup.Find(p0, "z0ZzZzibh", z0kdk);
        }

        [DebuggerHidden]
        public static object z0ldk(object p0)
        {
            return FieldMarkerLookup.Get(p0, z0zfk(p0));
        }
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public abstract class z0ZzZzpbh
    {
        private static readonly Dictionary<object, object> z0kdk = new Dictionary<object, object>();

        [DebuggerHidden]
        public static void z0zfk(object p0, object p1)
        {
            FieldMarkerLookup.Set(p0, z0zfk(p0), p1);
        }

        [DebuggerHidden]
        public static object z0zfk(object p0)
        {
            return FieldMarkerLookup.Find(p0, "z0ZzZzpbh", z0kdk);
        }

        [DebuggerHidden]
        public static object z0ldk(object p0)
        {
            return FieldMarkerLookup.Get(p0, z0zfk(p0));
        }
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public abstract class z0ZzZzqbh
    {
        private static readonly Dictionary<object, object> z0kdk = new Dictionary<object, object>();

        [DebuggerHidden]
        public static void z0zfk(object p0, object p1)
        {
            FieldMarkerLookup.Set(p0, z0zfk(p0), p1);
        }

        [DebuggerHidden]
        public static object z0zfk(object p0)
        {
            return FieldMarkerLookup.Find(p0, "z0ZzZzqbh", z0kdk);
        }

        [DebuggerHidden]
        public static object z0ldk(object p0)
        {
            return FieldMarkerLookup.Get(p0, z0zfk(p0));
        }
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public abstract class z0ZzZzuvh
    {
        private static readonly Dictionary<object, object> z0kdk = new Dictionary<object, object>();

        [DebuggerHidden]
        public static void z0zfk(object p0, object p1)
        {
            FieldMarkerLookup.Set(p0, z0zfk(p0), p1);
        }

        [DebuggerHidden]
        public static object z0zfk(object p0)
        {
            return FieldMarkerLookup.Find(p0, "z0ZzZzuvh", z0kdk);
        }

        [DebuggerHidden]
        public static object z0ldk(object p0)
        {
            return FieldMarkerLookup.Get(p0, z0zfk(p0));
        }
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public abstract class z0ZzZzrbh
    {
        private static readonly Dictionary<object, object> z0kdk = new Dictionary<object, object>();

        [DebuggerHidden]
        public static void z0zfk(object p0, object p1)
        {
            FieldMarkerLookup.Set(p0, z0zfk(p0), p1);
        }

        [DebuggerHidden]
        public static object z0zfk(object p0)
        {
            return FieldMarkerLookup.Find(p0, "z0ZzZzrbh", z0kdk);
        }

        [DebuggerHidden]
        public static object z0ldk(object p0)
        {
            return FieldMarkerLookup.Get(p0, z0zfk(p0));
        }
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public abstract class z0ZzZzbbh
    {
        private static readonly Dictionary<object, object> z0kdk = new Dictionary<object, object>();

        [DebuggerHidden]
        public static void z0zfk(object p0, object p1)
        {
            FieldMarkerLookup.Set(p0, z0zfk(p0), p1);
        }

        [DebuggerHidden]
        public static object z0zfk(object p0)
        {
            return FieldMarkerLookup.Find(p0, "z0ZzZzbbh", z0kdk);
        }

        [DebuggerHidden]
        public static object z0ldk(object p0)
        {
            return FieldMarkerLookup.Get(p0, z0zfk(p0));
        }
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public abstract class z0ZzZzlvh
    {
        private static readonly Dictionary<object, object> z0kdk = new Dictionary<object, object>();

        [DebuggerHidden]
        public static void z0zfk(object p0, object p1)
        {
            FieldMarkerLookup.Set(p0, z0zfk(p0), p1);
        }

        [DebuggerHidden]
        public static object z0zfk(object p0)
        {
            return FieldMarkerLookup.Find(p0, "z0ZzZzlvh", z0kdk);
        }

        [DebuggerHidden]
        public static object z0ldk(object p0)
        {
            return FieldMarkerLookup.Get(p0, z0zfk(p0));
        }
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public abstract class z0ZzZzhvh
    {
        private static readonly Dictionary<object, object> z0kdk = new Dictionary<object, object>();

        [DebuggerHidden]
        public static void z0zfk(object p0, object p1)
        {
            FieldMarkerLookup.Set(p0, z0zfk(p0), p1);
        }

        [DebuggerHidden]
        public static object z0zfk(object p0)
        {
            return FieldMarkerLookup.Find(p0, "z0ZzZzhvh", z0kdk);
        }

        [DebuggerHidden]
        public static object z0ldk(object p0)
        {
            return FieldMarkerLookup.Get(p0, z0zfk(p0));
        }
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public abstract class z0ZzZzfvh
    {
        private static readonly Dictionary<object, object> z0kdk = new Dictionary<object, object>();

        [DebuggerHidden]
        public static void z0zfk(object p0, object p1)
        {
            FieldMarkerLookup.Set(p0, z0zfk(p0), p1);
        }

        [DebuggerHidden]
        public static object z0zfk(object p0)
        {
            return FieldMarkerLookup.Find(p0, "z0ZzZzfvh", z0kdk);
        }

        [DebuggerHidden]
        public static object z0ldk(object p0)
        {
            return FieldMarkerLookup.Get(p0, z0zfk(p0));
        }
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public abstract class z0ZzZzwch
    {
        private static readonly Dictionary<object, object> z0kdk = new Dictionary<object, object>();

        [DebuggerHidden]
        public static void z0zfk(object p0, object p1)
        {
            FieldMarkerLookup.Set(p0, z0zfk(p0), p1);
        }

        [DebuggerHidden]
        public static object z0zfk(object p0)
        {
            return FieldMarkerLookup.Find(p0, "z0ZzZzwch", z0kdk);
        }

        [DebuggerHidden]
        public static object z0ldk(object p0)
        {
            return FieldMarkerLookup.Get(p0, z0zfk(p0));
        }
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public abstract class z0ZzZzqsg
    {
        private static readonly Dictionary<object, object> z0kdk = new Dictionary<object, object>();

        [DebuggerHidden]
        public static void z0zfk(object p0, object p1)
        {
            FieldMarkerLookup.Set(p0, z0zfk(p0), p1);
        }

        [DebuggerHidden]
        public static object z0zfk(object p0)
        {
            return FieldMarkerLookup.Find(p0, "z0ZzZzqsg", z0kdk);
        }

        [DebuggerHidden]
        public static object z0ldk(object p0)
        {
            return FieldMarkerLookup.Get(p0, z0zfk(p0));
        }
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public abstract class z0ZzZzych
    {
        private static readonly Dictionary<object, object> z0kdk = new Dictionary<object, object>();

        [DebuggerHidden]
        public static object z0zfk(object p0)
        {
            return FieldMarkerLookup.Find(p0, "z0ZzZzych", z0kdk);
        }

        [DebuggerHidden]
        public static object z0ldk_jiejie20250110151206(object p0)
        {
            return FieldMarkerLookup.Get(p0, z0zfk(p0));
        }
    }
}
