/*
 * Provides name and value lookups for enum types known only as a Type at run time, working with
 * boxed values. GetHelper builds one EnumTypeHelper per type and keeps it in a static dictionary
 * under a lock, and the static GetName and Parse route through it. Instance Parse checks a
 * name-to-value dictionary before Enum.Parse. Instance GetName checks the "Default" item, then an
 * array indexed by numeric value, and only then falls back to ToString. EnumValueInfo holds one
 * constant's raw value, boxed value and name.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
namespace RenraNia.Common
{
	/// <summary>
	/// 枚举值扩展类
	/// </summary>
	[System.Runtime.InteropServices.ComVisible( false )] 
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public partial class EnumTypeHelper
	{
        private readonly Dictionary<string , object > _nameValues;

        private object _emptyNameValue;

        private readonly EnumValueInfo[] _items;

        private readonly EnumValueInfo _defaultItem;
/// <summary>
/// 名称映射列表数组。以ENUM值为索引的数组
///  Name Mapping List Array. An array of ENUM values as indexes
/// </summary>
        readonly EnumValueInfo[] _valueItems;
		static readonly Dictionary<Type , EnumTypeHelper > _helpers = new Dictionary<Type, EnumTypeHelper>();
/// <summary>
/// 根据类型获取相应的EnumTypeHelper对象
/// 
/// 调用本方法获取的EnumTypeHelper对象会被缓存在内存中，反复调用只会构建一次EnumTypeHelper对象
/// </summary>
/// <param name="type">类型对象</param>
/// <returns>返回相应的EnumTypeHelper对象</returns>
		public static EnumTypeHelper GetHelper( Type type )
		{
            // A null type throws ArgumentNullException whose parameter name is this class's full
            // name; a non-enum type throws ArgumentException carrying the type's full name.
            if (type == null)
                throw new System.ArgumentNullException( typeof( EnumTypeHelper ).FullName );
            if( type.IsEnum == false )
                throw new ArgumentException( type.FullName );
            EnumTypeHelper helper = null;
            // Lookup and insertion happen under one lock, so concurrent first calls for the same
            // type still produce a single cached helper.
            lock( _helpers )
            {
                if( _helpers.TryGetValue( type , out helper ) == false )
                {
                    helper = new  EnumTypeHelper( type );
                    _helpers.Add( type , helper );
                }
            }
			return helper;
		}
/// <summary>
/// 根据累类型和枚举值获取枚举的字符串值
/// </summary>
/// <param name="type">类类型值</param>
/// <param name="value">枚举值</param>
/// <returns>相应的名称</returns>
		public static string GetName( Type type , object value )
		{
			// Checked here so that the exception names the "type" parameter before GetHelper is
			// reached.
			if( type == null )
			{
				throw new System.ArgumentNullException( "type" );
			}
            EnumTypeHelper thelper = GetHelper(type);
            if (thelper == null)
            {
                throw new System.NotSupportedException(type.FullName);
            }
            return thelper.GetName( value );
		}
	
		/// <summary>
		/// 枚举类型定义属性
            /// Enumeration type definition attribute
		/// </summary>
		public bool IsFlags
		{
			get
            {
                return _isFlags;
			}
		}
		
		readonly bool _isFlags;
        Type _enumType;
        
		/// <summary>
		/// ENUM类型的Description描述项文字
            ///  Description description text of ENUM type
		/// </summary>
		public string Description
		{
			get
			{
				if( _descriptionLoaded == false )
				{
					_descriptionLoaded = true;
                    System.ComponentModel.DescriptionAttribute db = (System.ComponentModel.DescriptionAttribute)Attribute.GetCustomAttribute( _enumType , typeof( System.ComponentModel.DescriptionAttribute ) , true );
					if( db != null )
					{
                        this._description = db.Description;
					}
				}
                return _description;
			}
		}

        string _description = null;
        bool _descriptionLoaded = false;

        /// <summary>
        /// 根据类型和名称获取对应的枚举值
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="name">名称</param>
        /// <returns>枚举值</returns>
        public static object Parse(Type type , string name)
        {
			if( type == null )
			{
				throw new System.ArgumentNullException( "type" );
			}
            EnumTypeHelper thelper = GetHelper(type);
            if (thelper == null)
            {
                throw new System.NotSupportedException(type.FullName);
            }
            return thelper.Parse( name );
        }

        /// <summary>
        /// 根据名称获取对应的值
        /// </summary>
        /// <param name="name">名称</param>
        /// <returns>枚举值</returns>
        public object Parse(string name)
        {
            // A null or empty name returns _emptyNameValue instead of throwing.
            if ((object)name == null || name.Length == 0)
                return _emptyNameValue;
            if( _nameValues != null )
            {
                object value = null;
                if( _nameValues.TryGetValue( name , out value ) )
                {
                    return value;
                }
            }
            // Names not found in the dictionary go to the two-argument Enum.Parse, which matches
            // case-sensitively and throws for unknown names; the result is not added to the
            // dictionary.
            return Enum.Parse( _enumType , name );
        }
        /// <summary>
        /// 根据枚举值对象获取相应的名称
        /// </summary>
        /// <param name="value">枚举值对象</param>
        /// <returns>相应的名称</returns>
        public string GetName( object value )
        {
            // The default item is compared with Equals on the boxed values, so the argument must
            // be of the same enum type to match.
            if( _defaultItem != null && _defaultItem.Value.Equals( value ) )
            {
                return _defaultItem.Name;
            }
            if( _valueItems != null )
            {
                int index = (int)value;
				// Only values from 0 to the array length minus one use the array; all others fall
				// through to ToString.
				if( index >= 0 && index < _valueItems.Length )
				{
					// An empty slot is filled on first request with the value's ToString text and
					// a boxed value from Enum.ToObject, so later calls for that number return the
					// stored name.
					if( _valueItems[index] == null )
					{
						string name = value.ToString();
						_valueItems[index] = new EnumValueInfo( index , Enum.ToObject( _enumType , index ) , name );
						return name;
					}
					else
					{
						return _valueItems[index].Name;
					}
				}
            }
			return value.ToString();
		}
	}

	/// <summary>
	/// 枚举类型信息的辅助类
            /// Auxiliary Class for Enumeration Type Information
	/// </summary>
	[System.Runtime.InteropServices.ComVisible( false )] 
    class EnumValueInfo
    {
        private readonly long _rawValue = 0;
        /// <summary>
        /// 转换前值
        /// </summary>
        public long RawValue { get { return _rawValue; } }
        internal long GetRawValue()
        {
            return _rawValue;
        }

        private readonly string _name = null;

        private readonly object _value = null;

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get { return _name; } }
        /// <summary>
        /// 转换后的值
        /// </summary>
        public object Value { get { return _value; } }

        /// <summary>
        /// Stores the three values unchanged; ToString renders them as Name=RawValue, for example
        /// "Red=2".
        /// </summary>
        public EnumValueInfo(long rawValue, object value, string name)
        {
            _rawValue = rawValue;
            _value = value;
            _name = name;
        }

        public override string ToString()
        {
            return Name + "=" + GetRawValue().ToString();
        }
    }
}
