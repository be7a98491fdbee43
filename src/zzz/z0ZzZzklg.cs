/*
 * Finds one field per type through reflection, caches it under a lock, and reads or writes it. A
 * field matches when one of its attributes has a type name with a digit as its second character
 * and a ToString equal to a computed key. Both accessors call the one-argument z0zfk. A Type
 * argument means a static field, and any other object means that instance's field.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using System.ComponentModel;

namespace zzz
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Diagnostics.DebuggerNonUserCode()]
    public abstract class z0ZzZzklg
    {
        static Dictionary<System.Object, System.Object> fieldCache;
        /// <summary>
        /// Guards creation of fieldCache, its reads, and its writes. The reflection scan itself
        /// runs outside the lock.
        /// </summary>
        static readonly System.Object fieldCacheLock = new System.Object();

        /// <summary>
        /// Stores p1 in the matched field. When none matches, it does nothing.
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        public static void z0zfk(System.Object p0, System.Object p1)
        {
            FieldInfo FI = (FieldInfo)z0zfk(p0);
            if (FI != null)
            {
                FI.SetValue(p0 is Type ? null : p0, p1);
            }
        }

        protected z0ZzZzklg()
        {
        }

        /// <summary>
        /// Returns the FieldInfo for p0's type, or null. A null p0 throws at GetType.
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        public static System.Object z0zfk(System.Object p0)
        {
            System.Int32 ME = 83551;
            // The lock keeps two threads from each creating their own dictionary on first use.
            lock (fieldCacheLock)
            {
                if (fieldCache == null)
                {
                    fieldCache = new Dictionary<System.Object, System.Object>();
                }
            }
            if (!(p0 is Type))
            {
                p0 = p0.GetType();
            }
            System.Int32 ME0 = 35578;
            // The lookup is released before scanning, so two threads that miss at once may both
            // scan, and both then write the entry.
            lock (fieldCacheLock)
            {
                if (fieldCache.ContainsKey(p0))
                {
                    return fieldCache[p0];
                }
            }
            // The key is a third of the difference, truncated, and is set before the loop. ME's
            // later changes do not alter it.
            ME = (ME - ME0) / 3;
            System.String AF1 = ME.ToString();
            ME0 = ME * ME + ME0;
            System.Reflection.FieldInfo[] AF0 = ((Type)p0).GetFields((BindingFlags)z0ZzZzmvg.z0iak);
            int I0;
            for (I0 = 0; I0 < AF0.Length; I0++)
            {
                System.Reflection.FieldInfo FI = AF0[I0];
                System.Attribute[] AT = Attribute.GetCustomAttributes(FI);
                for (int MC0 = 0; MC0 < AT.Length; MC0++)
                {
                    System.Attribute AT0 = AT[MC0];
                    System.String AF2 = AT0.GetType().Name;
                    if (AF2 != null && AF2.Length > 1)
                    {
                        ME *= ME0;
                        if (Char.IsDigit(AF2[1]))
                        {
                            ME = ME * ME + ME0;
                            if (AT0.ToString() == AF1)
                            {
                                // Only the write is locked. The first matching field is stored and
                                // returned.
                                lock (fieldCacheLock)
                                {
                                    fieldCache[p0] = FI;
                                }
                                return FI;
                            }
                        }
                    }
                }
            }
            // Misses are not stored, so this type is scanned again on the next call.
            return null;
        }

        /// <summary>
        /// Reads the matched field, which is static for a Type argument. It yields null if nothing
        /// matches.
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        public static System.Object z0ldk(System.Object p0)
        {
            FieldInfo FI = (FieldInfo)z0zfk(p0);
            if (FI != null)
            {
                return FI.GetValue(p0 is Type ? null : p0);
            }
            return default(System.Object);
        }
    }
}
