/*
 * Keeps a process-wide registry of property descriptors, keyed first by owner type and then by
 * name, and hands them out to the rest of the program. Register validates its arguments and adds
 * each descriptor to its owner's table. GetProperty and GetProperties search that table, together
 * with the tables of the owner's base classes. Each descriptor holds its value type, default
 * value, position index and optional editing and serialization settings. The value dictionary
 * stores values per descriptor and serializes them as a flat name/value array, and the event-args
 * class carries one change from an old to a new value. Defining DEBUG here keeps the
 * Debug.WriteLine calls in this file compiled into every build.
 */
#define DEBUG
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Text;

namespace zzz
{
    /// <summary>
    /// 属性字典
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    [Serializable]
    public class XDependencyPropertyValueDictionary : Dictionary<XDependencyProperty , object> , ISerializable
    {
        public void SetOwner(object owner)
        {
        }

        /// <summary>
        /// Throws ObjectDisposedException for an owner whose table is disposed. Nothing in the
        /// code base disposes a table, so this never throws.
        /// </summary>
        public void ThrowExceptionIfDisposed(object owner)
        {
        }

        /// <summary>
        /// Writes a single entry "p" whose array alternates raw name and value. For example,
        /// entries Width=10 and Title="a" become ["Width", 10, "Title", "a"]. Only names are
        /// stored, not descriptor objects, so whatever reads this back has to look each name up
        /// again. Pairs follow the dictionary's enumeration order.
        /// </summary>
        void ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // Sized for exactly one name and one value per entry, so an empty dictionary writes a
            // zero-length array.
            Object[] names = new object[this.Count * 2];
            int j = 0;
            foreach (XDependencyProperty p in this.Keys)
            {
                names[j * 2] = p.GetRawName();
                names[j * 2 + 1] = this [ p ] ;
                j++;
            }
            info.AddValue ( "p" , names , typeof ( Object[ ] ) ) ;
        }
    }

    /// <summary>
    /// 属性字典
    /// </summary>
    [EditorBrowsable( EditorBrowsableState.Never )]
    [ComVisible( false )]
    public sealed partial class XDependencyProperty
    {
        #region Instance Constructor

        /// <summary>
        /// 静态构造函数
        /// </summary>
        static XDependencyProperty()
        {
            // Outer key is the owner type passed to Register; inner key is the trimmed property
            // name.
            _allProperties = new Dictionary<Type, Dictionary<string, XDependencyProperty>>();
        }
        #endregion

        /// <summary>
        /// Holds the name after Register has trimmed it; GetName, GetRawName and ToString all
        /// return it.
        /// </summary>
        private readonly string _name;
        private readonly System.Type _valueType;
        private bool _flag1 = false;
        internal readonly System.Type _ownerType;
        private string _stringOption1;


        #region Field
        private bool _flag2 = false;
        private string _stringOption2 = "";
        private System.Drawing.Design.UITypeEditor _editor = null;
        private bool _flag3 = false;
        /// <summary>
        /// May be null, a value of the value type, or the NoDefaultValue sentinel, which
        /// IsDefaultValue treats specially.
        /// </summary>
        private readonly object _defaultValue = null;
        /// <summary>
        /// Position supplied by the caller of Register; uniqueness is not checked there, only by
        /// DebugPrintProperties.
        /// </summary>
        private readonly int _index;
        /// <summary>
        /// Starts as an empty string, not null; only SetCustomSerializeName can make it null.
        /// </summary>
        private string _customSerializeName = string.Empty;

        /// <summary>
        /// Unlike the other flags, this one starts as true.
        /// </summary>
        private bool _flag4 = true;
        private System.ComponentModel.TypeConverter _converter = null;
        [System.Runtime.CompilerServices.SpecialName]
        public string GetStringOption1()
        {
            return _stringOption1;
        }
        [System.Runtime.CompilerServices.SpecialName()]
        public void SetEditor ( System.Drawing.Design.UITypeEditor editor)
        {
            _editor = editor;
        }
        internal string GetRawName()
        {
            return _name;
        }
        
        // Fields
        /// <summary>
        /// 无默认值
        /// </summary>
        public static readonly object NoDefaultValue = new object();
        /// <summary>
        /// 所有的依赖属性定义
        /// </summary>
        private static readonly Dictionary<Type, Dictionary<string, XDependencyProperty>> 
            _allProperties;

        /// <summary>
        /// 打印指定类型的依赖属性列表
        /// </summary>
        /// <param name="type1"></param>
        public static void DebugPrintProperties ( Type type1 )
        {
            // Throws if type1 has no public parameterless constructor.
            object instance = Activator.CreateInstance ( type1 ) ;
            // Names are kept sorted with the default string comparer. If a base type and a derived
            // type both register the same name, Add throws an ArgumentException.
            SortedDictionary<string , XDependencyProperty> dictionary1 = new SortedDictionary<string , XDependencyProperty> ( ) ;
            foreach ( KeyValuePair<Type , Dictionary<string , XDependencyProperty>> pair1 in _allProperties )
            {
                // IsAssignableFrom also accepts interfaces that type1 implements, while
                // GetProperty and GetProperties only follow base classes.
                if ( pair1.Key == type1 || pair1.Key.IsAssignableFrom ( type1 ) )
                {
                    foreach ( KeyValuePair<string , XDependencyProperty> pair2 in pair1.Value )
                    {
                        dictionary1.Add ( pair2.Key , pair2.Value ) ;
                    }
                }
            }
            // Requires the indices, taken in name order, to run 1, 2, 3 and so on. Given Alpha
            // with index 1 and Beta with index 3, Alpha passes and Beta throws, because 3 differs
            // from the expected 2.
            int num1 = 1;
            foreach ( KeyValuePair<string , XDependencyProperty> pair3 in dictionary1 )
            {
                if ( pair3.Value.GetIndex ( ) == num1 )
                {
                    System.Diagnostics.Debug.WriteLine ( "依赖属性 " + pair3.Key + " 正确 排列位置为 " + num1.ToString ( ) + "。" ) ;
                }
                else
                {
                    throw new Exception ( pair3.Value.GetRawName() + " 排列位置 " + pair3.Value.GetIndex ( ).ToString ( ) + " 意外不是 " + num1.ToString ( ) ) ;
                }
                num1++;
            }
            // Builds one line of registration text per property. A property Width of type
            // System.Int32 becomes: public static readonly XDependencyProperty Width =
            // XDependencyProperty.Register("Width" , System.Int32);
            StringBuilder builder1 = new StringBuilder ( ) ;
            foreach ( System.Collections.Generic.KeyValuePair<string , XDependencyProperty> pair4 in dictionary1 )
            {
                Type valueType = pair4.Value.GetValueType ( ) ;
                string text1 = valueType.FullName ;
                // Four value types get fixed replacement text in place of their full type name.
                if ( valueType == typeof ( System.Text.Encoding ) )
                {
                    text1 = "Encoding" ;
                }
                else if ( valueType == typeof ( System.Xml.XmlNode ) )
                {
                    text1 = "XmlNode" ;
                }
                else if ( valueType == typeof ( RenraNia.Common.StringArrayEx ) )
                {
                    text1 = "System.Object" ;
                }
                else if ( valueType == typeof ( System.Collections.ObjectModel.ReadOnlyCollection<string> ) )
                {
                    text1 = "byte[]" ;
                }
                builder1.Append ( "\tpublic static readonly XDependencyProperty "
                    + pair4.Key + " = XDependencyProperty.Register(\"" + pair4.Key
                    + "\" , " + text1 + ");" );
                builder1.AppendLine ( ) ;
            }
            System.Diagnostics.Debug.WriteLine ( builder1.ToString ( ) ) ;
        }

        /// <summary>
        /// 所属类型编号
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public System.Type GetOwnerType()
        {
            return _ownerType;
        }

        /// <summary>
        /// 获得注册的依赖属性对象
        /// </summary>
        /// <param name="ownerType1">依赖属性所属的类型</param>
        /// <param name="name1">属性名称</param>
        /// <returns>注册的依赖属性对象</returns>
        public static XDependencyProperty GetProperty ( System.Type ownerType1 , string name1 )
        {
            // A null owner or a null name throws before the registry is read.
            if ( ownerType1 == null )
            {
                throw new ArgumentNullException ( "ownerType1" ) ;
            }
            if ( name1 == null )
            {
                throw new ArgumentNullException ( "name1" ) ;
            }
            // Tries each registered owner that is ownerType1 itself or one of its base classes,
            // and returns from the first table holding the name. If both a base and a derived type
            // register that name, the result depends on the registry's enumeration order, which
            // Dictionary does not define. Matching is case-sensitive and the name is not trimmed,
            // so " Width" does not find "Width".
            foreach ( Type type1 in _allProperties.Keys )
            {
                if ( ownerType1 == type1 || ownerType1.IsSubclassOf ( type1 ) )
                {
                    Dictionary<string , XDependencyProperty> dictionary1 = _allProperties [ type1 ];
                    if ( dictionary1.ContainsKey ( name1 ) )
                    {
                        return dictionary1 [ name1 ];
                    }
                }
            }
            // No owner in the hierarchy registered the name.
            return null;
        }

        /// <summary>
        /// 排列位置
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public int GetIndex ()
        {
            return _index;
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public void SetFlag1 ( bool value)
        {
            _flag1 = value;
        }

        /// <summary>
        /// 依赖注册属性对象
        /// </summary>
        /// <param name="index1">排列位置</param>
        /// <param name="name1">属性名称</param>
        /// <param name="valueType1">属性值类型</param>
        /// <param name="ownerType1">依赖属性所属的类型</param>
        /// <param name="defaultValue1">默认值</param>
        /// <returns>注册的依赖属性对象</returns>
        public static XDependencyProperty Register ( int index1 , string name1 , Type valueType1 , Type ownerType1 , object defaultValue1 )
        {
            // Null, empty and whitespace-only names are all rejected with ArgumentNullException.
            if ( name1 == null || name1.Trim ( ).Length == 0 )
            {
                throw new ArgumentNullException ( "name1" ) ;
            }
            name1 = name1.Trim ( ) ;
            if ( valueType1 == null )
            {
                throw new ArgumentNullException ( "valueType1" ) ;
            }
            if ( ownerType1 == null )
            {
                throw new ArgumentNullException ( "ownerType1" ) ;
            }
            // A null default is accepted for any value type. A non-null default must be an
            // instance of valueType1, so the NoDefaultValue sentinel passes only when valueType1
            // is object.
            if ( defaultValue1 != null && valueType1.IsInstanceOfType ( defaultValue1 ) == false )
            {
                throw new ArgumentException ( "Default Value is not a " + ( defaultValue1 == null ? "null" : defaultValue1.ToString ( ) ) ) ;
            }
            Dictionary<string , XDependencyProperty> dictionary1 = null ;
            // The first registration for an owner creates its name table.
            if ( ! _allProperties.TryGetValue ( ownerType1 , out dictionary1 ) )
            {
                dictionary1 = new Dictionary<string , XDependencyProperty> ( ) ;
                _allProperties [ ownerType1 ] = dictionary1 ;
            }
            // Duplicate names are rejected only within the same owner; a derived type may register
            // a name its base already uses.
            if ( dictionary1.ContainsKey ( name1 ) )
            {
                throw new ArgumentException ( "依赖属性名称重复：" + name1 ) ;
            }
            var property = new XDependencyProperty ( index1 , ownerType1 , name1 , valueType1 , defaultValue1 );
            dictionary1 [ name1 ] = property;
            return property ;
        }

        /// <summary>
        /// ToString
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return GetRawName();
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public void SetCustomSerializeName ( string value )
        {
            _customSerializeName = value;
        }

        /// <summary>
        /// 用于自定义序列化文档内容时使用的属性名称，若为null则表示不进行自定义序列化
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public string GetCustomSerializeName()
        {
            return _customSerializeName;
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public bool GetFlag1 ()
        {
            return _flag1;
        }

        /// <summary>
        /// 获得所有依赖属性
        /// </summary>
        /// <returns></returns>
        public static XDependencyProperty[] GetProperties ( System.Type ownerType1 , bool ownTypeOnly )
        {
            // A null owner throws at once; an owner with no registrations yields an empty array,
            // not null.
            if ( ownerType1 == null)
            {
                throw new ArgumentNullException ( "ownerType1" ) ;
            }
            List<XDependencyProperty> List1 = new List<XDependencyProperty> ( ) ;
            bool  b1 = false ;
            if ( ownTypeOnly )
            {
                // With ownTypeOnly set, only the owner's own table is read, so nothing comes from
                // its base types.
                b1 = _allProperties.ContainsKey ( ownerType1 ) ;
            }
            if ( ownTypeOnly == false )
            {
                // Collects the properties of the owner and of every registered base class;
                // interfaces are not followed. For class B derived from A, with A registering X
                // and B registering Y, the result holds both X and Y. The order follows dictionary
                // enumeration, not GetIndex.
                foreach ( Type type1 in _allProperties.Keys )
                {
                    if ( ownerType1 == type1 || ownerType1.IsSubclassOf ( type1 ))
                    {
                        Dictionary<string , XDependencyProperty> dictionary1 = _allProperties [ type1 ] ;
                        foreach ( XDependencyProperty p in dictionary1.Values )
                        {
                            List1.Add ( p ) ;
                        }
                    }
                }
            }
            else if ( b1 )
            {
                Dictionary<string , XDependencyProperty> dictionary1 = _allProperties [ ownerType1 ] ;
                foreach ( XDependencyProperty p in dictionary1.Values )
                {
                    List1.Add ( p ) ;
                }
            }
            return List1.ToArray ( ) ;
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public void SetFlag4 ( bool value)
        {
            _flag4 = value;
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public void SetStringOption2 ( string value)
        {
            _stringOption2 = value;
        }

        /// <summary>
        /// 判断指定对象是不是默认值
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        public bool  IsDefaultValue ( object o )
        {
            // With the sentinel as the default, no value counts as the default, not even null.
            if ( _defaultValue == NoDefaultValue )
            {
                return false;
            }
            // Comparable defaults such as numbers and strings are compared through CompareTo. An
            // Int32 default 0 matches a boxed 0, and null gives false because the comparison
            // returns a nonzero result. An argument of a different type, such as a long, makes
            // Int32.CompareTo throw an ArgumentException.
            if ( _defaultValue is IComparable )
            {
                return ( ( IComparable ) _defaultValue ).CompareTo ( o ) == 0 ;
            }
            // Reached for a null default or a non-comparable one. A null default matches only
            // null, and other defaults use their own Equals.
            return object.Equals ( _defaultValue , o ) ;
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public void SetStringOption1 ( string value)
        {
            _stringOption1 = value;
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public void SetFlag3 ( bool value)
        {
            _flag3 = value;
        }

        /// <summary>
        /// 属性值类型编号
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public System.Type GetValueType() 
        {
#pragma warning disable 162
			return _valueType;
#pragma warning restore 162
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public void SetFlag2 ( bool value)
        {
            _flag2 = value;
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public bool GetFlag4()
        {
            return _flag4;
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public bool GetFlag2()
        {
            return _flag2;
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public bool GetFlag3 ()
        {
            return _flag3;
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public System.ComponentModel.TypeConverter GetConverter ()
        {
            return _converter;
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public void SetConverter ( System.ComponentModel.TypeConverter converter)
        {
              _converter = converter;
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public string GetStringOption2()
        {
            return _stringOption2;
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public System.Drawing.Design.UITypeEditor GetEditor()
        {
            return _editor;
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public string GetName ()
        {
            return _name;
        }


        [System.Runtime.CompilerServices.SpecialName()]
        public object GetDefaultValue()
        {
            return _defaultValue;
        }
        #endregion
    }

    [EditorBrowsable( EditorBrowsableState.Never )]
    [ComVisible( false )]
    public class XDependencyPropertyChangedEventArgs
    {
        #region Instance Constructor
        /// <summary>
        /// Only code in the same assembly can create these arguments; the owner, property and old
        /// value stay fixed after construction.
        /// </summary>
        internal XDependencyPropertyChangedEventArgs(
            RenraNia.Common.XDependencyObject owner , 
            XDependencyProperty property , object oldValue , object newValue )
        {
            _owner = owner;
            _property = property;
            _oldValue = oldValue;
            _newValue = newValue;
        }
        /// <summary>
        /// Not readonly, because SetNewValue may replace the value that was proposed.
        /// </summary>
        private object _newValue = null;
        private readonly object _oldValue = null;
        #endregion

        #region Field
        // Fields
        /// <summary>
        /// 设置为true以中断响应属性修改
        /// </summary>
        private bool _handled = default;

        private readonly RenraNia.Common.XDependencyObject _owner = null;
        private readonly XDependencyProperty _property = null;
        [System.Runtime.CompilerServices.SpecialName()]
        public void SetHandled (bool value)
        {
            _handled = value;
        }

        #endregion

        #region Public Method
        /// <summary>
        /// 获得属性的值
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public object GetNewValue()
        {
            return _newValue;
        }

        /// <summary>
        /// 获得旧值
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public object GetOldValue()
        {
            return _oldValue;
        }

        /// <summary>
        /// 设置属性的值
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public void SetNewValue ( object value)
        {
            // Changes only what GetNewValue returns from these arguments; the old value is kept as
            // it was.
            _newValue = value;
        }

        /// <summary>
        /// 修改的依赖属性的对象
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public XDependencyProperty GetProperty()
        {
            return _property;
        }

        /// <summary>
        /// 属性是否已经通知了
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public bool GetHandled()
        {
            return _handled;
        }

        /// <summary>
        /// 属性所属的对象
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public RenraNia.Common.XDependencyObject GetOwner()
        {
            return _owner;
        }
        #endregion
    }
}
