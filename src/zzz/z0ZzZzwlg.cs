/*
 * Finds one field per type through reflection, caches it, and reads or writes it. A field matches
 * when one of its attributes has a type name with a digit as its second character and a ToString
 * equal to a key computed inside the lookup. The setter and z0ldk both call the one-argument
 * lookup. A Type argument addresses a static field, and any other object addresses its own
 * instance field.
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
    public abstract class z0ZzZzwlg
    {
        /// <summary>
        /// Maps a Type to its first matching FieldInfo. It is created lazily, and lookups that find
        /// nothing are never added.
        /// </summary>
        static Dictionary<System.Object, System.Object> fieldCache;

        /// <summary>
        /// Assigns p1 to the matched field. When no field matches, the call does nothing.
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        public static void z0zfk_jiejie20250110151206(System.Object p0, System.Object p1)
        {
            FieldInfo FI = (FieldInfo)z0zfk_jiejie20250110151206(p0);
            if (FI != null)
            {
                FI.SetValue(p0 is Type ? null : p0, p1);
            }
        }

        protected z0ZzZzwlg()
        {
        }

        /// <summary>
        /// Returns the cached FieldInfo, or scans for it and returns null when nothing matches. A
        /// null p0 throws at GetType, since null is not a Type.
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        public static System.Object z0zfk_jiejie20250110151206(System.Object p0)
        {
            int ME = 43549;
            if (fieldCache == null)
            {
                fieldCache = new Dictionary<System.Object, System.Object>();
            }
            // Objects collapse to their runtime type, so one entry serves every instance of that
            // type.
            if (!(p0 is Type))
            {
                p0 = p0.GetType();
            }
            System.Object O;
            // On a hit, the cached entry is returned without any key arithmetic or reflection.
            if (fieldCache.ContainsKey(p0))
            {
                O = fieldCache[p0];
            }
            else
            {
                System.Int32 ME0 = -89237;
                System.String AF3;
                // The key is a third of ME minus the negative ME0, truncated. It is fixed before
                // the scan, and the loop's later changes to ME leave it unchanged.
                ME = (ME - ME0) / 3;
                AF3 = ME.ToString();
                ME0 = ME * ME + ME0;
                // The field set comes from the flag value in z0ZzZzmvg.z0iak and is walked in
                // GetFields order.
                System.Reflection.FieldInfo[] AF0 = ((Type)p0).GetFields((BindingFlags)z0ZzZzmvg.z0iak);
                int I1;
                for (I1 = 0; I1 < AF0.Length; I1++)
                {
                    System.Reflection.FieldInfo FI = AF0[I1];
                    System.Attribute[] AT = Attribute.GetCustomAttributes(FI);
                    for (int MC0 = 0; MC0 < AT.Length; MC0++)
                    {
                        System.Attribute AT0 = AT[MC0];
                        System.String AF1 = AT0.GetType().Name;
                        if (AF1 != null && AF1.Length > 1)
                        {
                            ME *= ME0;
                            // Type names without a digit as the second character are skipped, as
                            // are names shorter than two characters.
                            if (Char.IsDigit(AF1[1]))
                            {
                                ME = ME * ME + ME0;
                                // The first attribute that matches ends the search. Its field is
                                // cached and returned.
                                if (AT0.ToString() == AF3)
                                {
                                    fieldCache[p0] = FI;
                                    System.Object bs = FI;
                                    return bs;
                                }
                            }
                        }
                    }
                }
                // The miss stays uncached, so each later call for this type repeats the whole
                // scan.
                O = null;
            }
            return O;
        }

        /// <summary>
        /// Returns the matched field's value, which is static for a Type argument. It returns null
        /// when no field matches.
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        public static System.Object z0ldk(System.Object p0)
        {
            FieldInfo FI = (FieldInfo)z0zfk_jiejie20250110151206(p0);
            if (FI != null)
            {
                return FI.GetValue(p0 is Type ? null : p0);
            }
            return default(System.Object);
        }
    }
}
