/*
 * Defines attribute classes that carry no data and differ only in the decimal string their
 * ToString computes from two constants, plus abstract classes of static methods that use such
 * strings as lookup keys. A lookup takes an object or a Type, resolves the Type, and scans that
 * type's public static fields for an attribute whose class name has a digit as its second
 * character and whose ToString equals the lookup class's own key. The first matching FieldInfo is
 * stored in a per-class dictionary keyed by Type, so later calls for that Type skip the scan. The
 * one-argument z0zfk does the search, and the two-argument z0zfk and z0ldk write and read the
 * found field. Each lookup class has its own cache and its own key, so one type can resolve to
 * different fields through different classes.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
#pragma warning disable 1591

namespace zzz
{
    /// <summary>
    /// Marker attribute with no state; the only thing it contributes is the string from ToString,
    /// which the lookup classes compare with their keys.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class z0ZzZzpxh : System.Attribute
    {
        /// <summary>
        /// The parameterless constructor lets the attribute be applied as a bare tag with no
        /// arguments.
        /// </summary>
        public z0ZzZzpxh() : base()
        {
        }

        [System.Diagnostics.DebuggerHidden]
        public override string ToString()
        {
            int seed = 907461;
            int offset = 843255;
            // The difference is halved with integer division, so an odd difference is truncated
            // toward zero before it becomes a string.
            seed = (seed - offset) / 2;
            // The lookups match on this string, not on the attribute type, so two markers yielding
            // the same string would be interchangeable to them.
            return seed.ToString();
        }
    }


    /// <summary>
    /// Same shape as the marker above; only the two constants differ, so its ToString gives a
    /// different string and satisfies a different key.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class z0ZzZzvxh : System.Attribute
    {
        public z0ZzZzvxh() : base()
        {
        }

        [System.Diagnostics.DebuggerHidden]
        public override string ToString()
        {
            // Changing either constant changes which key this marker matches, and a field tagged
            // with it would no longer be found by the lookup expecting the old string.
            int seed = 915098;
            int offset = 845896;
            seed = (seed - offset) / 2;
            return seed.ToString();
        }
    }


    /// <summary>
    /// Another marker of the same form; its constants alone decide which lookup class can find a
    /// field tagged with it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class z0ZzZzmxh : System.Attribute
    {
        public z0ZzZzmxh() : base()
        {
        }

        [System.Diagnostics.DebuggerHidden]
        public override string ToString()
        {
            int seed = 1129351;
            int offset = 1039881;
            seed = (seed - offset) / 2;
            return seed.ToString();
        }
    }


    /// <summary>
    /// Same form again; the second character of the class name is a digit, which the lookup's name
    /// filter requires before it calls ToString.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class z0ZzZzcxh : System.Attribute
    {
        public z0ZzZzcxh() : base()
        {
        }

        [System.Diagnostics.DebuggerHidden]
        public override string ToString()
        {
            int seed = 1146768;
            int offset = 1064292;
            seed = (seed - offset) / 2;
            return seed.ToString();
        }
    }


    /// <summary>
    /// Marker of the same form; ToString is pure arithmetic on constants, so its result is the same
    /// on every call.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class z0ZzZzxxh : System.Attribute
    {
        public z0ZzZzxxh() : base()
        {
        }

        [System.Diagnostics.DebuggerHidden]
        public override string ToString()
        {
            int seed = 329478;
            int offset = 250792;
            seed = (seed - offset) / 2;
            return seed.ToString();
        }
    }


    /// <summary>
    /// Marker of the same form with its own pair of constants.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class z0ZzZzzxh : System.Attribute
    {
        public z0ZzZzzxh() : base()
        {
        }

        [System.Diagnostics.DebuggerHidden]
        public override string ToString()
        {
            int seed = 615794;
            int offset = 528124;
            seed = (seed - offset) / 2;
            return seed.ToString();
        }
    }


    /// <summary>
    /// Marker of the same form; note that renaming it so the second character is not a digit would
    /// make every lookup skip it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class z0ZzZzlzh : System.Attribute
    {
        public z0ZzZzlzh() : base()
        {
        }

        [System.Diagnostics.DebuggerHidden]
        public override string ToString()
        {
            int seed = 1111589;
            int offset = 1043495;
            seed = (seed - offset) / 2;
            return seed.ToString();
        }
    }


    /// <summary>
    /// Marker of the same form with its own pair of constants.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class z0ZzZzkzh : System.Attribute
    {
        public z0ZzZzkzh() : base()
        {
        }

        [System.Diagnostics.DebuggerHidden]
        public override string ToString()
        {
            int seed = 777786;
            int offset = 734256;
            seed = (seed - offset) / 2;
            return seed.ToString();
        }
    }


    /// <summary>
    /// Last marker of this form; like the others it holds no fields, so all instances of it behave
    /// identically.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class z0ZzZzjzh : System.Attribute
    {
        public z0ZzZzjzh() : base()
        {
        }

        [System.Diagnostics.DebuggerHidden]
        public override string ToString()
        {
            int seed = 157343;
            int offset = 105125;
            seed = (seed - offset) / 2;
            return seed.ToString();
        }
    }

    /// <summary>
    /// Abstract and holding only static members, so it cannot be instantiated directly and is used
    /// through its name.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [ComVisible(false)]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1903:UseOnlyApiFromTargetedFramework", MessageId = "System.Reflection.CustomAttributeExtensions.GetCustomAttributes(System.Reflection.MemberInfo)")]
    [System.Diagnostics.DebuggerNonUserCode]
    public abstract class z0ZzZzbxh
    {
        /// <summary>
        /// 设置指定对象的保护成员属性的值
        /// </summary>
        /// <param name="instance">对象实例，设置静态成员时指定类型</param>
        /// <param name="value">值</param>
        [System.Diagnostics.DebuggerHidden()]
        public static void z0zfk(object instance,object value)
        {
            // The search returns object, so the cast is needed; casting null succeeds, so a miss
            // arrives on the next line as null.
            FieldInfo info = (FieldInfo)z0zfk(instance);
            // On a miss the null-conditional call skips the write silently. A Type argument gives
            // a null target, as a static field needs no instance; reflection ignores an object
            // target for a static field. A value of an incompatible type makes SetValue throw
            // ArgumentException.
            info?.SetValue(instance is Type ? null : instance,value);
        }

        /// <summary>
        /// Maps each Type to the FieldInfo found for it; created lazily and shared by all calls on
        /// this class. Only hits are stored, so a type with no matching field is rescanned on every
        /// call.
        /// </summary>
        private static Dictionary<object,object> fieldCache;
        [System.Diagnostics.DebuggerHidden()]
        public static object z0zfk(object instance)
        {
            // The key is assembled from seed and offset in steps spread through the method; both
            // assignments must stay ahead of the division that builds the key.
            int seed = 0;
            int offset = 0;
            string key = null;
            seed = 178765;
            if (fieldCache == null) fieldCache = new Dictionary<object,object>();
            Type _type = instance as Type;
            // A non-Type argument is reduced to its runtime type, so a null argument throws
            // NullReferenceException here, before the cache is consulted.
            if (_type == null) _type = instance.GetType();

            //返回成员缓存
            offset = 74962;
            // A cache hit returns before the key is computed or any field is scanned.
            if (fieldCache.ContainsKey(_type)) return fieldCache[_type];

            //找出一个键属性的值
            seed = (seed - offset) / 3;
            // Key is (seed - offset) / 3 with integer division, turned into a decimal string.
            key = seed.ToString();
            
            // Static|Public without FlattenHierarchy returns only public static fields declared on
            // this type, so tags on instance, non-public or inherited fields are never seen.
            System.Reflection.FieldInfo[] aryInfo = _type.GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public);
            for(int index = 0;index < aryInfo.Length;index++)
            {
                System.Reflection.FieldInfo fi = aryInfo[index];

                //查特性
                foreach (Attribute ta in Attribute.GetCustomAttributes(fi))
                {
                    // Cheap filter on the attribute's class name before calling ToString: at least
                    // two characters, with a digit in second position.
                    string name = ta.GetType().Name;
                    if (name == null || name.Length <= 1) continue;
                    if (!char.IsDigit(name[1])) continue;

                    //检查自定义特性的关键值
                    if (ta.ToString() == key)
                    {
                        // The first match in field order, then attribute order, wins and is
                        // cached; later tagged fields are ignored.
                        fieldCache[_type] = fi;
                        return fi;
                    }
                }
            }
            // No field matched; nothing is cached and callers treat null as absent.
            return null;
        }

        /// <summary>
        /// 获得当前对象或类型的指定对象的值
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        public static object z0ldk(object instance)
        {
            // Read counterpart of the two-argument z0zfk: null when no field matches, otherwise
            // the field's current value, using the same null target for a Type argument.
            return ((FieldInfo)z0zfk(instance))?.GetValue(instance is Type ? null : instance);
        }

    }

    /// <summary>
    /// Same structure as the class above with different constants, hence a different key and a
    /// separate cache.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [ComVisible(false)]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1903:UseOnlyApiFromTargetedFramework", MessageId = "System.Reflection.CustomAttributeExtensions.GetCustomAttributes(System.Reflection.MemberInfo)")]
    [System.Diagnostics.DebuggerNonUserCode]
    public abstract class z0ZzZzoxh
    {
        /// <summary>
        /// 设置指定对象的保护成员属性的值
        /// </summary>
        /// <param name="instance">对象实例，设置静态成员时指定类型</param>
        /// <param name="value">值</param>
        [System.Diagnostics.DebuggerHidden()]
        public static void z0zfk(object instance,object value)
        {
            FieldInfo info = (FieldInfo)z0zfk(instance);
            info?.SetValue(instance is Type ? null : instance,value);
        }

        /// <summary>
        /// Separate from the other classes' caches, so a Type cached here may map to another field
        /// elsewhere.
        /// </summary>
        private static Dictionary<object,object> fieldCache;
        [System.Diagnostics.DebuggerHidden()]
        public static object z0zfk(object instance)
        {
            int seed = 0;
            int offset = 0;
            string key = null;
            seed = 94896;
            if (fieldCache == null) fieldCache = new Dictionary<object,object>();
            Type _type = instance as Type;
            if (_type == null) _type = instance.GetType();

            //返回成员缓存
            offset = -1413;
            if (fieldCache.ContainsKey(_type)) return fieldCache[_type];

            //找出一个键属性的值
            seed = (seed - offset) / 3;
            key = seed.ToString();
            
            System.Reflection.FieldInfo[] aryInfo = _type.GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public);
            for(int index = 0;index < aryInfo.Length;index++)
            {
                System.Reflection.FieldInfo fi = aryInfo[index];

                //查特性
                foreach (Attribute ta in Attribute.GetCustomAttributes(fi))
                {
                    string name = ta.GetType().Name;
                    if (name == null || name.Length <= 1) continue;
                    if (!char.IsDigit(name[1])) continue;

                    //检查自定义特性的关键值
                    if (ta.ToString() == key)
                    {
                        fieldCache[_type] = fi;
                        return fi;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 获得当前对象或类型的指定对象的值
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        public static object z0ldk(object instance)
        {
            return ((FieldInfo)z0zfk(instance))?.GetValue(instance is Type ? null : instance);
        }

    }

    /// <summary>
    /// Same structure again; only the seed and offset constants differ.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [ComVisible(false)]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1903:UseOnlyApiFromTargetedFramework", MessageId = "System.Reflection.CustomAttributeExtensions.GetCustomAttributes(System.Reflection.MemberInfo)")]
    [System.Diagnostics.DebuggerNonUserCode]
    public abstract class z0ZzZznxh
    {
        /// <summary>
        /// 设置指定对象的保护成员属性的值
        /// </summary>
        /// <param name="instance">对象实例，设置静态成员时指定类型</param>
        /// <param name="value">值</param>
        [System.Diagnostics.DebuggerHidden()]
        public static void z0zfk(object instance,object value)
        {
            FieldInfo info = (FieldInfo)z0zfk(instance);
            info?.SetValue(instance is Type ? null : instance,value);
        }

        private static Dictionary<object,object> fieldCache;
        [System.Diagnostics.DebuggerHidden()]
        public static object z0zfk(object instance)
        {
            int seed = 0;
            int offset = 0;
            string key = null;
            seed = 121722;
            if (fieldCache == null) fieldCache = new Dictionary<object,object>();
            Type _type = instance as Type;
            if (_type == null) _type = instance.GetType();

            //返回成员缓存
            offset = -12483;
            if (fieldCache.ContainsKey(_type)) return fieldCache[_type];

            //找出一个键属性的值
            seed = (seed - offset) / 3;
            key = seed.ToString();
            
            System.Reflection.FieldInfo[] aryInfo = _type.GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public);
            for(int index = 0;index < aryInfo.Length;index++)
            {
                System.Reflection.FieldInfo fi = aryInfo[index];

                //查特性
                foreach (Attribute ta in Attribute.GetCustomAttributes(fi))
                {
                    string name = ta.GetType().Name;
                    if (name == null || name.Length <= 1) continue;
                    if (!char.IsDigit(name[1])) continue;

                    //检查自定义特性的关键值
                    if (ta.ToString() == key)
                    {
                        fieldCache[_type] = fi;
                        return fi;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 获得当前对象或类型的指定对象的值
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        public static object z0ldk(object instance)
        {
            return ((FieldInfo)z0zfk(instance))?.GetValue(instance is Type ? null : instance);
        }

    }

    /// <summary>
    /// Same structure; its positive offset lowers seed before the division.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [ComVisible(false)]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1903:UseOnlyApiFromTargetedFramework", MessageId = "System.Reflection.CustomAttributeExtensions.GetCustomAttributes(System.Reflection.MemberInfo)")]
    [System.Diagnostics.DebuggerNonUserCode]
    public abstract class z0ZzZzhzh
    {
        /// <summary>
        /// 设置指定对象的保护成员属性的值
        /// </summary>
        /// <param name="instance">对象实例，设置静态成员时指定类型</param>
        /// <param name="value">值</param>
        [System.Diagnostics.DebuggerHidden()]
        public static void z0zfk(object instance,object value)
        {
            FieldInfo info = (FieldInfo)z0zfk(instance);
            info?.SetValue(instance is Type ? null : instance,value);
        }

        /// <summary>
        /// Lazily created on the first search through this class and never cleared, so entries last
        /// as long as the class is loaded.
        /// </summary>
        private static Dictionary<object,object> fieldCache;
        [System.Diagnostics.DebuggerHidden()]
        public static object z0zfk(object instance)
        {
            int seed = 0;
            int offset = 0;
            string key = null;
            seed = 81726;
            if (fieldCache == null) fieldCache = new Dictionary<object,object>();
            Type _type = instance as Type;
            if (_type == null) _type = instance.GetType();

            //返回成员缓存
            offset = 20085;
            if (fieldCache.ContainsKey(_type)) return fieldCache[_type];

            //找出一个键属性的值
            seed = (seed - offset) / 3;
            key = seed.ToString();
            
            System.Reflection.FieldInfo[] aryInfo = _type.GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public);
            for(int index = 0;index < aryInfo.Length;index++)
            {
                System.Reflection.FieldInfo fi = aryInfo[index];

                //查特性
                foreach (Attribute ta in Attribute.GetCustomAttributes(fi))
                {
                    string name = ta.GetType().Name;
                    if (name == null || name.Length <= 1) continue;
                    if (!char.IsDigit(name[1])) continue;

                    //检查自定义特性的关键值
                    if (ta.ToString() == key)
                    {
                        fieldCache[_type] = fi;
                        return fi;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 获得当前对象或类型的指定对象的值
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        public static object z0ldk(object instance)
        {
            return ((FieldInfo)z0zfk(instance))?.GetValue(instance is Type ? null : instance);
        }

    }

    /// <summary>
    /// Final lookup class of the same structure with its own constants.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [ComVisible(false)]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1903:UseOnlyApiFromTargetedFramework", MessageId = "System.Reflection.CustomAttributeExtensions.GetCustomAttributes(System.Reflection.MemberInfo)")]
    [System.Diagnostics.DebuggerNonUserCode]
    public abstract class z0ZzZzixh
    {
        /// <summary>
        /// 设置指定对象的保护成员属性的值
        /// </summary>
        /// <param name="instance">对象实例，设置静态成员时指定类型</param>
        /// <param name="value">值</param>
        [System.Diagnostics.DebuggerHidden()]
        public static void z0zfk(object instance,object value)
        {
            FieldInfo info = (FieldInfo)z0zfk(instance);
            info?.SetValue(instance is Type ? null : instance,value);
        }

        private static Dictionary<object,object> fieldCache;
        [System.Diagnostics.DebuggerHidden()]
        public static object z0zfk(object instance)
        {
            int seed = 0;
            int offset = 0;
            string key = null;
            seed = 70518;
            if (fieldCache == null) fieldCache = new Dictionary<object,object>();
            Type _type = instance as Type;
            if (_type == null) _type = instance.GetType();

            //返回成员缓存
            offset = -19452;
            if (fieldCache.ContainsKey(_type)) return fieldCache[_type];

            //找出一个键属性的值
            seed = (seed - offset) / 3;
            key = seed.ToString();
            
            System.Reflection.FieldInfo[] aryInfo = _type.GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public);
            for(int index = 0;index < aryInfo.Length;index++)
            {
                System.Reflection.FieldInfo fi = aryInfo[index];

                //查特性
                foreach (Attribute ta in Attribute.GetCustomAttributes(fi))
                {
                    string name = ta.GetType().Name;
                    if (name == null || name.Length <= 1) continue;
                    if (!char.IsDigit(name[1])) continue;

                    //检查自定义特性的关键值
                    if (ta.ToString() == key)
                    {
                        fieldCache[_type] = fi;
                        // Returning on the first hit means a second field carrying a matching
                        // marker is never reached for this type.
                        return fi;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 获得当前对象或类型的指定对象的值
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        public static object z0ldk(object instance)
        {
            // Returns null both when no field matches and when the matched field itself holds
            // null; callers cannot tell these apart from the result.
            return ((FieldInfo)z0zfk(instance))?.GetValue(instance is Type ? null : instance);
        }

    }

}
