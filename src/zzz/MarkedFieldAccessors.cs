using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Xml.Serialization;
using System.Collections.Generic;
namespace zzz
{
    /// <summary>
    /// 通过标记特性查找字段并读写其值的静态辅助方法
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class MarkedFieldAccessorA
    {
        /// <summary>
        /// Holds per-type lookup results for this class only, keyed by Type with the found
        /// FieldInfo as value. It is created on the first call.
        /// </summary>
        private static System.Collections.Generic.Dictionary<object, object> _Cache;

        /// <summary>
        /// Finds the field of a type that carries a marker attribute whose ToString text equals
        /// this class's target text. An instance is reduced to its runtime type, and a null
        /// argument throws at GetType.
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        public static object findMinVersion(object Type1)
        {
            if (_Cache == null)
            {
                _Cache = new System.Collections.Generic.Dictionary<object, object>() ;
            }

            if (Type1 is System.Type == false)
            {
                Type1 = Type1.GetType();
            }

            // Only successful lookups are stored, so a type without a matching field is scanned
            // again on every call.
            if (_Cache.ContainsKey(Type1))
            {
                return _Cache[Type1];
            }

            // The integer division is exact: 133986 / 3 = 44662, so the target text is "44662".
            int total = 133986;
            string targetName = ((int)(total / 3)).ToString();
            System.Reflection.FieldInfo[] fs = ((System.Type)(object)Type1).GetFields((System.Reflection.BindingFlags)z0ZzZzmvg.z0iak);
            int k_1 = 0;
            while (k_1 < fs.Length)
            {
                System.Reflection.FieldInfo fi = fs[k_1];
                // Every attribute of every field is checked. The first field in GetFields order
                // with a match wins, and later matches are never seen.
                System.Attribute[] atts = System.Attribute.GetCustomAttributes((System.Reflection.MemberInfo)(fi));
                int Loop1 = 0;
                while (Loop1 < atts.Length)
                {
                    System.Attribute att = atts[Loop1];
                    string tickName = att.GetType().Name;
                    // Only attribute types whose name has a digit as the second character are
                    // compared. For example, "z0ZzZzsrg" passes on its '0'. This skips ToString on
                    // most unrelated attributes.
                    if (tickName == null == false && tickName.Length > 1)
                    {
                        if (char.IsDigit(tickName[1]) == true)
                        {
                            if (att.ToString() == targetName)
                            {
                                _Cache[Type1] = fi;
                                return fi;
                            }
                        }
                    }
                    Loop1++;
                }
                k_1++;
            }
            // A miss returns null and leaves the cache unchanged.
            return null;
        }

        /// <summary>
        /// Writes the marked field. A Type argument gives a null target, which is a static write;
        /// an instance writes that object's field. It does nothing when no field is marked.
        /// SetValue throws if m_Value cannot be assigned to the field type.
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        public static void setMinVersion(object Type1, object m_Value)
        {
            System.Reflection.FieldInfo field = (System.Reflection.FieldInfo)findMinVersion((object)Type1);
            if (field != null)
            {
                field.SetValue((Type1 is System.Type ? null : Type1) as object , m_Value);
            }
        }

        /// <summary>
        /// Returns null both when no field is marked and when the field holds null, so callers
        /// cannot tell these apart from the result.
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        public static object getMinVersion(object Type1)
        {
            System.Reflection.FieldInfo field = (System.Reflection.FieldInfo)findMinVersion((object)Type1);
            if (field == null)
            {
                return null;
            }
            return field.GetValue((Type1 is System.Type ? null : Type1) as object);
        }
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class z0ZzZzsrg : System.Attribute
    {
        /// <summary>
        /// Returns "20141" (60423 / 3). A field carrying this attribute matches only a lookup whose
        /// target text is the same string.
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        public override string ToString()
        {
            int baseValue = 60423;
            string targetName = ((int)(baseValue / 3)).ToString();
            return targetName;
        }
    }

    /// <summary>
    /// 通过标记特性查找字段并读写其值的静态辅助方法
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class MarkedFieldAccessorB
    {
        /// <summary>
        /// This cache is separate from the other classes' caches, so the same type can map to a
        /// different field here.
        /// </summary>
        private static System.Collections.Generic.Dictionary<object, object> _Cache;

        [System.Diagnostics.DebuggerHidden()]
        public static object findMinVersion(object Type1)
        {
            if (_Cache == null) _Cache = new System.Collections.Generic.Dictionary<object, object>();
            if (Type1 is System.Type == false) Type1 = Type1.GetType();

            if (_Cache.ContainsKey(Type1))
            {
                return _Cache[Type1];
            }

            // 142587 / 3 = 47529, so the target text is "47529".
            int temp = 142587;
            string targetName = ((int)(temp / 3)).ToString();
            System.Reflection.FieldInfo[] fields = ((System.Type)(object)Type1).GetFields((System.Reflection.BindingFlags)z0ZzZzmvg.z0iak);
            int Loop1 = 0;
            while (Loop1 < fields.Length)
            {
                System.Reflection.FieldInfo field = fields[Loop1];
                System.Attribute[] attrs = System.Attribute.GetCustomAttributes((System.Reflection.MemberInfo)(field));
                int k_1 = 0;
                while (k_1 < attrs.Length)
                {
                    System.Attribute att = attrs[k_1];
                    string attName = att.GetType().Name;
                    if (attName != null && attName.Length > 1)
                    {
                        if (char.IsDigit(attName[1]))
                        {
                            bool compareResult = att.ToString() == targetName;
                            if (compareResult)
                            {
                                _Cache[Type1] = field;
                                return field;
                            }
                        }
                    }
                    k_1++;
                }
                Loop1++;
            }
            // This result is not cached, so the scan above runs again next time.
            return (null as object);
        }

        [System.Diagnostics.DebuggerHidden()]
        public static void setMinVersion(object Type1, object m_Value)
        {
            System.Reflection.FieldInfo targetField = (System.Reflection.FieldInfo)findMinVersion((object)Type1);
            if (targetField == null)
            {
                return;
            }

            // Passing a Type gives a null target, which only works for a static field. An instance
            // field then makes SetValue throw.
            object targetObject = (Type1 is System.Type) ? null : Type1;
            targetField.SetValue(targetObject, m_Value);
        }

        [System.Diagnostics.DebuggerHidden()]
        public static object getMinVersion(object Type1)
        {
            System.Reflection.FieldInfo targetField = (System.Reflection.FieldInfo)findMinVersion((object)Type1);
            if (targetField == null)
            {
                return null;
            }

            object targetObject = (Type1 is System.Type) ? null : Type1;
            return targetField.GetValue(targetObject);
        }
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class z0ZzZzqrg : System.Attribute
    {
        [System.Diagnostics.DebuggerHidden()]
        public override string ToString()
        {
            // 31665 / 3 = 10555, so this marker reports "10555".
            int baseValue = 31665;
            string targetName = ((int)(baseValue / 3)).ToString();
            return targetName;
        }
    }

    /// <summary>
    /// 通过标记特性查找字段并读写其值的静态辅助方法
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Diagnostics.DebuggerNonUserCode()]
    public abstract class MarkedFieldAccessorC
    {
        private static System.Collections.Generic.Dictionary<object, object> _Cache;

        [System.Diagnostics.DebuggerHidden()]
        public static object findMinVersion(object Type1)
        {
            if (_Cache == null)
            {
                _Cache = new System.Collections.Generic.Dictionary<object, object>();
            }

            if (Type1 is System.Type == false)
            {
                Type1 = Type1.GetType();
            }

            if (_Cache.ContainsKey(Type1))
            {
                return _Cache[Type1];
            }

            // 86436 / 3 = 28812, so the target text is "28812".
            int total = 86436;
            string targetName = ((int)(total / 3)).ToString();
            System.Reflection.FieldInfo[] fs = ((System.Type)(object)Type1).GetFields((System.Reflection.BindingFlags)z0ZzZzmvg.z0iak);
            int k_1 = 0;
            while (k_1 < fs.Length)
            {
                System.Reflection.FieldInfo fi = fs[k_1];
                System.Attribute[] atts = System.Attribute.GetCustomAttributes((System.Reflection.MemberInfo)(fi));
                int Loop1 = 0;
                while (Loop1 < atts.Length)
                {
                    System.Attribute att = atts[Loop1];
                    string tickName = att.GetType().Name;
                    if (tickName == null == false && tickName.Length > 1)
                    {
                        if (char.IsDigit(tickName[1]) == true)
                        {
                            if (att.ToString() == targetName)
                            {
                                _Cache[Type1] = fi;
                                return fi;
                            }
                        }
                    }
                    Loop1++;
                }
                k_1++;
            }
            // Misses stay uncached and are rescanned on the next call.
            return null;
        }

        [System.Diagnostics.DebuggerHidden()]
        public static void setMinVersion(object Type1, object m_Value)
        {
            System.Reflection.FieldInfo field = (System.Reflection.FieldInfo)findMinVersion((object)Type1);
            if (field != null)
            {
                field.SetValue((Type1 is System.Type ? null : Type1) as object, m_Value);
            }
        }

        [System.Diagnostics.DebuggerHidden()]
        public static object getMinVersion(object Type1)
        {
            System.Reflection.FieldInfo field = (System.Reflection.FieldInfo)findMinVersion((object)Type1);
            if (field == null)
            {
                return null;
            }
            return field.GetValue((Type1 is System.Type ? null : Type1) as object);
        }
    }
}
