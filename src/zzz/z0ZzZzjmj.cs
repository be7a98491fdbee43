using System;
using System.Collections.Generic;
using System.Collections;
using System.Reflection;
using System.Reflection.Emit;

namespace zzz
{
    /// <summary>
    /// This class wraps properties of an object and convenient to operate the properties of objects.<br />This class uses dynamically emitted IL to access the properties.
    /// </summary>
    /// <remarks>
    /// <para>使用步骤:</para>
    /// <para>1.声明变量</para>
    /// <para>z0ZzZzjmj sc ;</para>
    /// <para>2.获取类型信息</para>
    /// <para>sc = z0ZzZzjmj.z0zfk( typeof( MyClass ) );</para>
    /// <para>3.实例化对象</para>
    /// <para>object instance = sc.z0hdk();</para>
    /// <para>或使用下列方式</para>
    /// <para>MyClass instance= new MyClass();</para>
    /// <para>4.设置属性值</para>
    /// <para>sc.z0zfk( "TextLength" , instance , 3 );</para>
    /// <para>5.读取属性值</para>
    /// <para>sc.z0zfk( "TextLength" , instance );</para>
    /// </remarks>
    /// <codecomment>#/ZH-CN: 本类用于包装一个类的属性访问方式，简化对属性的操作编程。<br />本类使用了动态生成IL的特性，动态建立属于该类的IL方法，以便客户端程序可以利用IL方法中的属性包装方
    /// 法对类产生影响。</codecomment>
    /// <example>
    /// <para>本例演示将当前日期写到TextBox1.Text属性中:</para>
    /// <code>
    /// using System;
    /// using zzz;
    /// using System.Windows.Forms;
    /// 
    /// public class Demo
    /// {
    ///			public static void Main()
    ///			{
    ///				TextBox tb =  new TextBox();
    ///				//初始化类信息
    ///				z0ZzZzjmj sc = z0ZzZzjmj.z0zfk( typeof( TextBox ) );
    ///				//利用通用方式写属性值
    ///				sc.z0zfk( "Text" , tb , DateTime.Now.ToString() );
    ///				Console.WriteLine( tb.Text );
    ///			}
    ///	}
    /// </code>
    /// </example>
    /// <para>编译:csc Demo.cs /r:DorriTra.dll</para>
    /// <para>执行:Demo.exe</para>
    /// <para>结果:TextBox1.Text属性被写成当前的日期文本。</para>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class z0ZzZzjmj
    {
        /// <summary>
        /// IL snippets used to build typed getter and setter delegates over object arguments.
        /// </summary>
        private static class z0ukj
        {
            public static void z0zfk(ILGenerator il, Type type)
            {
                // For a value type, Unbox pushes the address inside the box, so a property setter
                // changes the boxed instance in place rather than a copy.
                il.Emit(OpCodes.Ldarg_0);
                if (type.IsValueType)
                    il.Emit(OpCodes.Unbox, type);
                else
                    il.Emit(OpCodes.Castclass, type);
            }

            /// <summary>
            /// Unbox_Any copies the value out of the box. Converting null to a value type throws
            /// NullReferenceException, and a wrong reference type throws InvalidCastException.
            /// </summary>
            public static void z0ldk(ILGenerator il, Type type)
            { 
                if (type.IsValueType)
                    il.Emit(OpCodes.Unbox_Any, type);
                else
                    il.Emit(OpCodes.Castclass, type);
            }

            /// <summary>
            /// Loads element argIndex of the object array found in argument argsOffset.
            /// </summary>
            public static void z0zfk(ILGenerator il, int argsOffset, int argIndex)
            {
                il.Emit(OpCodes.Ldarg, argsOffset);
                il.Emit(OpCodes.Ldc_I4, argIndex);
                il.Emit(OpCodes.Ldelem_Ref);
            }

            public static void z0zfk(ILGenerator il, MethodInfo member)
            {
                // Call is used when no override is possible. Virtual members use Callvirt, so the
                // most derived override runs and a null target throws.
                if (member.IsFinal || !member.IsVirtual)
                    il.Emit(OpCodes.Call, member);
                else
                    il.Emit(OpCodes.Callvirt, member);
            }

            public static void z0zfk(ILGenerator il)
            {
                il.Emit(OpCodes.Ret);
            }

            /// <summary>
            /// Value-type results are boxed so the delegate can return object.
            /// </summary>
            public static void z0kdk(ILGenerator il, Type type)
            {
                if (type.IsValueType)
                    il.Emit(OpCodes.Box, type);
                else
                    il.Emit(OpCodes.Castclass, type);
            }
        }

        //create instance delegate
        private readonly z0okj z0fdk;

        //wrapped type
        private readonly Type z0ddk;

        //properties count
        private readonly int z0sdk;

        //property wrapper
        private readonly z0nkj[] z0adk;

        //property names
        private readonly string[] z0qdk;

        //property name to wrapper mapping
        private readonly Dictionary<string, z0nkj> z0wdk;

        /// <summary>
        /// get properties
        /// </summary>
        /// <param name="name">property name</param>
        /// <param name="ignoreCase">true is ignore case false is case sensitive</param>
        /// <returns>properties or null if not found</returns>
        public z0nkj z0zfk(string name, bool ignoreCase)
        {
            // The case-insensitive path scans the array and returns the first match in array
            // order. The case-sensitive path uses the dictionary.
            if (ignoreCase)
            {
                foreach (z0nkj pd in z0adk)
                {
                    if (string.Compare(pd.z0zfk_caldavel20250110151206(), name, true) == 0)
                    {
                        return pd;
                    }
                }
                return null;
            }
            z0nkj pd2;
            if (z0wdk.TryGetValue(name, out pd2))
            {
                return pd2;
            }
            return null;
        }

        // ClassAlgorithm container
        private static readonly Dictionary<Type, z0ZzZzjmj> z0gdk = new Dictionary<Type, z0ZzZzjmj>();

        internal delegate object z0mkj(object instance);
        internal delegate void z0pkj(object instance, object Value);
        internal delegate object z0okj();

        private class z0ikj : System.Collections.Generic.IComparer<PropertyInfo>
        {
            public int Compare(PropertyInfo x, PropertyInfo y)
            {
                // Culture-sensitive comparison by name only.
                return string.Compare(x.Name, y.Name);
            }
        }

        /// <summary>
        /// Initialized by Type
        /// <para>该方法缓存了已经创建过的实例，以提高效率</para>
        /// </summary>
        /// <param name="type">type</param>
        /// <param name="threadSafe">whether to lock the cache</param>
        /// <returns>instance</returns>
        public static z0ZzZzjmj z0zfk(Type type, bool threadSafe = false)
        {
            if (type == null)
            {
                throw new ArgumentNullException(z0ZzZzehf.z0sdk);
            }

            // The unlocked path is only for callers that never use the cache from several threads
            // at once. Dictionary does not support a write that overlaps any other access.
            if (threadSafe)
            {
                Dictionary<Type, z0ZzZzjmj> locker = z0gdk;
                
                // The cache dictionary is also the lock object, and the wrapper is built inside
                // the lock, so each type is constructed at most once on this path.
                lock (locker)
                {
                    z0ZzZzjmj result;
                    if (!z0gdk.TryGetValue(type, out result))
                    {
                        result = new z0ZzZzjmj(type);
                        z0gdk[type] = result;
                    }
                    return result;
                }
            }
            else
            {
                z0ZzZzjmj result = null;
                if (!z0gdk.TryGetValue(type, out result))
                {
                    result = new z0ZzZzjmj(type);
                    z0gdk[type] = result;
                }
                return result;
            }
        }

        /// <summary>
        /// get property by index
        /// </summary>
        /// <param name="index">property index</param>
        /// <returns>property</returns>
        public z0nkj z0zfk(int index)
        {
            // There is no range check here, so a bad index throws IndexOutOfRangeException. The
            // index overloads below throw ArgumentOutOfRangeException instead.
            return this.z0adk[index];
        }


        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

        [System.Runtime.InteropServices.ComVisible(false)]
        public class z0nkj
        {
            internal readonly z0mkj z0kdk = null;
            internal readonly z0pkj z0jdk = null;

            private readonly string propertyName = null;
            private readonly int propertyIndex = 0;

            internal z0nkj(
                int index,
                string name,
                z0pkj setter,
                z0mkj getter)
            {
                this.propertyIndex = index;
                this.propertyName = name;
                this.z0jdk = setter;
                this.z0kdk = getter;
            }

            public void z0zfk_caldavel20250110151206(object instance, object value)
            {
                // The index overloads of the outer class call the delegate directly and skip this
                // null check.
                if (instance == null)
                {
                    throw new ArgumentNullException("instance");
                }
                this.z0jdk(instance, value);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public string z0zfk_caldavel20250110151206()
            {
                return this.propertyName;
            }

            public object z0zfk_caldavel20250110151206(object instance)
            {
                if (instance == null)
                {
                    throw new ArgumentNullException("instance");
                }
                return this.z0kdk(instance);
            }

            [System.Runtime.CompilerServices.SpecialName]
            public int z0ldk()
            {
                return this.propertyIndex;
            }
        }

        /// <summary>
        /// 调用无参数的创建方法
        /// </summary>
        /// <returns>object</returns>
        public object z0hdk()
        {
            // Without a creation delegate this falls back to Activator, which needs a public
            // parameterless constructor for reference types and otherwise throws
            // MissingMethodException.
            if (this.z0fdk == null)
            {
                return System.Activator.CreateInstance(this.z0ddk);
            }
            return this.z0fdk();
        }

        /// <summary>
        /// 设置对象属性
        /// </summary>
        /// <param name="name">property name</param>
        /// <param name="instance">target</param>
        /// <param name="value">property value</param>
        public void z0zfk(string name, object instance, object value)
        {
            // The lookup is case-sensitive. An unknown name throws NotSupportedException whose
            // message is the type's full name, a separator and the name.
            z0nkj descriptor = this.z0zfk(name , false);
            if (descriptor == null)
            {
                throw new NotSupportedException( this.z0ddk.FullName + z0ZzZzxhf.z0qdk + name);
            }
            descriptor.z0zfk_caldavel20250110151206(instance , value );
        }

        /// <summary>
        /// get property value by index
        /// </summary>
        /// <param name="index">property index</param>
        /// <param name="instance">target</param>
        /// <returns>property value</returns>
        public object z0zfk(int index,  object instance)
        {
            // Valid indexes run from 0 to z0sdk - 1. For example, with 5 properties, index 5
            // throws.
            if (index >= 0 && index < this.z0sdk)
            {
                return this.z0adk[index].z0kdk(instance);
            }
            else
            {
                //out of range
                throw new ArgumentOutOfRangeException( z0ZzZzvgf.z0sak + index.ToString());
            }
        }

        /// <summary>
        /// This returns the internal array itself, so changing its elements changes this wrapper
        /// for every user of the cache.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public z0ZzZzjmj.z0nkj[] z0zfk()
        {
            return this.z0adk;
        }


        /// <summary>
        /// 设置对象属性
        /// </summary>
        /// <param name="index">property index</param>
        /// <param name="instance">target</param>
        /// <param name="value">property value</param>
        public void z0zfk(int index, object instance, object value)
        {
            if (index >= 0 && index < this.z0sdk)
            {
                this.z0adk[index].z0jdk(instance, value);
                return;
            }

            //out of range
            throw new ArgumentOutOfRangeException(z0ZzZzvgf.z0sak + index.ToString());
        }

        [System.Runtime.CompilerServices.SpecialName]
        public int z0ldk()
        {
            return this.z0sdk;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public Type z0kdk()
        {
            return this.z0ddk;
        }

        /// <summary>
        /// 获取对象属性
        /// </summary>
        /// <param name="name">property name</param>
        /// <param name="instance">target</param>
        /// <returns>property value</returns>
        public object z0zfk(string name , object instance)
        {
            z0nkj descriptor = this.z0zfk(name, false);
            if (descriptor == null)
            {
                throw new NotSupportedException(this.z0ddk.FullName + z0ZzZzxhf.z0qdk + name ) ;
            }
            return descriptor.z0zfk_caldavel20250110151206(instance);
        }

        /// <summary>
        /// This also returns the internal array rather than a copy.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public string[] z0jdk()
        {
            return this.z0qdk;
        }
    }
}
