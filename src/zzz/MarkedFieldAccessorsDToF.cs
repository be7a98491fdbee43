using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Xml.Serialization;
using System.Collections.Generic;
namespace zzz
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Diagnostics.DebuggerNonUserCode()]
    public class z0ZzZzerg : System.Attribute
    {
        /// <summary>
        /// Returns "24943" (74829 / 3). Lookups compare this text with their own target as plain
        /// strings, so any padding or sign would stop it matching.
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        public override string ToString()
        {
            int _1 = 74829;
            string _2 = ((int)(_1 / 3)).ToString();
            string result = _2;
            return result;
        }
    }

    /// <summary>
    /// 通过标记特性查找字段并读写其值的静态辅助方法
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Diagnostics.DebuggerNonUserCode()]
    public abstract class MarkedFieldAccessorD
    {
        /// <summary>
        /// Holds per-type results for this class only, keyed by Type. Only found fields are stored.
        /// </summary>
        private static System.Collections.Generic.Dictionary<object, object> _Cache;

        /// <summary>
        /// Performs the same lookup as the other accessors, with target text "38687". The early
        /// return inside the loop bypasses result, so result is only the cached value on a hit or
        /// null on a miss.
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        public static object findMinVersion(object Type1)
        {
            if (_Cache == null)
            {
                _Cache = new System.Collections.Generic.Dictionary<object, object>();
            }

            // An instance is reduced to its runtime type, and a null argument throws here.
            if (Type1 is System.Type == false)
            {
                Type1 = Type1.GetType();
            }

            object result;
            if (_Cache.ContainsKey(Type1))
            {
                result = _Cache[Type1];
            }
            else
            {
                // 116061 / 3 = 38687 exactly. The (int) cast changes nothing because the division
                // is already integral.
                int _1 = 116061;
                string _2 = ((int)(_1 / 3)).ToString();
                System.Reflection.FieldInfo[] _4 = ((System.Type)(object)Type1).GetFields((System.Reflection.BindingFlags)z0ZzZzmvg.z0iak);
                for (int _5 = 0; _5 < _4.Length; _5++)
                {
                    System.Reflection.FieldInfo _6 = _4[_5];
                    System.Attribute[] _7 = System.Attribute.GetCustomAttributes((System.Reflection.MemberInfo)(_6));
                    for (int _8 = 0; _8 < _7.Length; _8++)
                    {
                        System.Attribute _9 = _7[_8];
                        string _10 = _9.GetType().Name;
                        // The name filter requires at least two characters and a digit at index 1,
                        // as in "z0ZzZztrg".
                        if (_10 == null == false && _10.Length > 1)
                        {
                            if (char.IsDigit(_10[1]))
                            {
                                // The first matching attribute on the first matching field wins,
                                // and it is cached before returning.
                                if (_9.ToString() == _2)
                                {
                                    _Cache[Type1] = _6;
                                    return _6;
                                }
                            }
                        }
                    }
                }
                // A miss is not cached, so the full scan repeats on every call for that type.
                result = null;
            }
            return result;
        }

        /// <summary>
        /// Writes a static field when given a Type and an instance field otherwise. It does nothing
        /// if no field is marked.
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        public static void setMinVersion(object Type1, object m_Value)
        {
            System.Reflection.FieldInfo _12 = (System.Reflection.FieldInfo)findMinVersion((object)Type1);
            if (_12 != null)
            {
                _12.SetValue((Type1 is System.Type ? null : Type1) as object, m_Value);
            }
        }

        /// <summary>
        /// A null result means either no marked field or a field holding null.
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        public static object getMinVersion(object Type1)
        {
            System.Reflection.FieldInfo _12 = (System.Reflection.FieldInfo)findMinVersion((object)Type1);
            if (_12 == null)
            {
                return null;
            }
            // With a Type argument the target is null, which only works for a static field.
            return _12.GetValue((Type1 is System.Type ? null : Type1) as object);
        }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Diagnostics.DebuggerNonUserCode()]
    public class z0ZzZztrg : System.Attribute
    {
        [System.Diagnostics.DebuggerHidden()]
        public override string ToString()
        {
            // Returns "35742" (107226 / 3).
            int _1 = 107226;
            string _2 = ((int)(_1 / 3)).ToString();
            string result = _2;
            return result;
        }
    }

    /// <summary>
    /// 通过标记特性查找字段并读写其值的静态辅助方法
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Diagnostics.DebuggerNonUserCode()]
    public abstract class MarkedFieldAccessorE
    {
        /// <summary>
        /// This class has its own per-type cache, and its results are independent of the other
        /// accessor classes.
        /// </summary>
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

            object result;
            if (_Cache.ContainsKey(Type1))
            {
                result = _Cache[Type1];
            }
            else
            {
                // 90252 / 3 = 30084, so the target text is "30084".
                int _1 = 90252;
                string _3 = ((int)(_1 / 3)).ToString();
                System.Reflection.FieldInfo[] _4 = ((System.Type)(object)Type1).GetFields((System.Reflection.BindingFlags)z0ZzZzmvg.z0iak);
                for (int _5 = 0; _5 < _4.Length; _5++)
                {
                    System.Reflection.FieldInfo _6 = _4[_5];
                    System.Attribute[] _7 = System.Attribute.GetCustomAttributes((System.Reflection.MemberInfo)_6);
                    for (int _8 = 0; _8 < _7.Length; _8++)
                    {
                        System.Attribute _9 = _7[_8];
                        string _10 = _9.GetType().Name;
                        if (_10 == null == false && _10.Length > 1)
                        {
                            if (char.IsDigit(_10[1]))
                            {
                                if (_9.ToString() == _3)
                                {
                                    _Cache[Type1] = _6;
                                    return _6;
                                }
                            }
                        }
                    }
                }
                // Misses are rescanned on each call because nothing is stored for them.
                result = null;
            }
            return result;
        }

        /// <summary>
        /// Writes through the cached field. SetValue throws if m_Value does not fit the field type.
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        public static void setMinVersion(object Type1, object m_Value)
        {
            System.Reflection.FieldInfo _2;
            _2 = (System.Reflection.FieldInfo)findMinVersion((object)Type1);
            if (_2 != null)
            {
                _2.SetValue((Type1 is System.Type ? null : Type1) as object, m_Value);
            }
        }

        /// <summary>
        /// A null return is ambiguous between "not found" and a null field value.
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        public static object getMinVersion(object Type1)
        {
            System.Reflection.FieldInfo _2;
            _2 = (System.Reflection.FieldInfo)findMinVersion((object)Type1);
            if (_2 == null)
            {
                return null;
            }
            return _2.GetValue((Type1 is System.Type ? null : Type1) as object);
        }
    }

    /// <summary>
    /// 通过标记特性查找字段并读写其值的静态辅助方法
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public abstract class MarkedFieldAccessorF
    {
        /// <summary>
        /// This class has its own per-type cache keyed by Type, and only hits are stored.
        /// </summary>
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

            object result;
            if (_Cache.ContainsKey(Type1))
            {
                result = _Cache[Type1];
            }
            else
            {
                // 98592 / 3 = 32864, so the target text is "32864".
                int _1 = 98592;
                string _3 = ((int)(_1 / 3)).ToString();
                System.Reflection.FieldInfo[] _4 = ((System.Type)(object)Type1).GetFields((System.Reflection.BindingFlags)z0ZzZzmvg.z0iak);
                for (int _5 = 0; _5 < _4.Length; _5++)
                {
                    System.Reflection.FieldInfo _6 = _4[_5];
                    System.Attribute[] _7 = System.Attribute.GetCustomAttributes((System.Reflection.MemberInfo)_6);
                    for (int _8 = 0; _8 < _7.Length; _8++)
                    {
                        System.Attribute _9 = _7[_8];
                        string _10 = _9.GetType().Name;
                        if (_10 == null == false && _10.Length > 1)
                        {
                            if (char.IsDigit(_10[1]))
                            {
                                if (_9.ToString() == _3)
                                {
                                    _Cache[Type1] = _6;
                                    return _6;
                                }
                            }
                        }
                    }
                }
                // This miss is not cached, so the next call scans again.
                result = null;
            }
            return result;
        }

        /// <summary>
        /// Given a Type, writes a static field with a null target. Given an object, writes that
        /// object's field.
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        public static void setMinVersion(object Type1, object m_Value)
        {
            System.Reflection.FieldInfo _2;
            _2 = (System.Reflection.FieldInfo)findMinVersion((object)Type1);
            if (_2 != null)
            {
                _2.SetValue((Type1 is System.Type ? null : Type1) as object, m_Value);
            }
        }

        /// <summary>
        /// Returns null if no field is marked. A Type argument reads the field statically.
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        public static object getMinVersion(object Type1)
        {
            System.Reflection.FieldInfo _2;
            _2 = (System.Reflection.FieldInfo)findMinVersion((object)Type1);
            if (_2 == null)
            {
                return null;
            }
            return _2.GetValue((Type1 is System.Type ? null : Type1) as object);
        }
    }
}
