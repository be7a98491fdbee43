/*
 * Caches lookups between enum values and their names, once per enum type ET. The static
 * constructor reflects over the enum's constants and records the first constant, any constant
 * named "Default", a case-sensitive name-to-value dictionary and an array indexed by numeric
 * value. Parse and GetName check these shortcuts first and fall back to Enum.Parse or ToString.
 * They can write new results back into the shared dictionary and array, so later calls are
 * answered from the cache. Description lazily reads the type's DescriptionAttribute.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;
using System.Linq;
using zzz;
namespace RenraNia.Common
{
	/// <summary>
	/// 针对ENUM类型的扩展类。提供快速获取ENUM的描述属性，Int值(Id值)和ENUM值的功能。
	/// </summary>
	/// <typeparam name="ET">ENUM类型名称</typeparam>
	[System.Runtime.InteropServices.ComVisible( false )]  
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static class EnumHelper< ET >
        where ET : Enum
	{
        /// <summary>
        /// Pairs a constant's numeric value, widened to long, with its typed value and its name;
        /// ToString gives text such as "Red=2".
        /// </summary>
        private class EnumItem
        {
            public override string ToString()
            {
                return Name + "=" + Value;
            }
            public readonly long Value;
            public readonly ET EnumValue;
            public readonly string Name;

            public EnumItem(long value , ET enumValue , string name )
            {
                Value = 0;
                EnumValue = default(ET);
                Name = null;
                Value = value;
                EnumValue = enumValue;
                Name = name;
            }
        }
		static readonly Type _enumType;

		static readonly bool _isFlags;

		/// <summary>
		/// 全部ENUM常量的列表
            ///  List of all ENUM constants
		/// </summary>
		static readonly EnumHelper<ET>.EnumItem[] _allItems;
		/// <summary>
		/// 名称映射列表数组。以ENUM值为索引的数组
            /// Name Mapping List Array. An array of ENUM values as indexes
		/// </summary>
        static readonly EnumHelper<ET>.EnumItem[] _itemsByValue;
        static readonly ET _firstValue;
        static readonly string _firstName;
        static readonly bool _isEmpty;
        static readonly EnumHelper<ET>.EnumItem _defaultItem;
		/// <summary>
		/// 根据名称获取相应的ENUM值
            ///  Get the corresponding ENUM value by name
		/// </summary>
		/// <param name="name">用于转换的名称</param>
		/// <returns>ENUM值</returns>
		public static ET Parse( string name )
		{
			if( _isEmpty )
			{
				return default(ET);
			}
			// A null or empty name yields the first constant rather than an error, and a name
			// equal to the first constant's name skips the dictionary.
			if( ( name?.Length ?? 0 )== 0 || _firstName == name )
			{
				return _firstValue;
			}
			lock( _nameMap )
			{
				if (_nameMap.TryGetValue(name, out ET enume))
				{
					return enume;
				}
			}
			// A name missing from the case-sensitive map is parsed here ignoring case, and
			// Enum.Parse throws for unknown names, in which case nothing is cached. On success the
			// name is stored exactly as given, so "red" maps directly on the next call even though
			// the constant is "Red".
			ET rs = (ET)System.Enum.Parse( _enumType , name , true );
			lock( _nameMap )
			{
				_nameMap[name] = rs;
			}
			return rs;
		}
        static readonly Dictionary<string, ET> _nameMap;
		/// <summary>
		/// 根据ENUM值获取相应的名称
            /// Get the corresponding name based on the ENUM value
		/// </summary>
		/// <param name="value">用于转换的ENUM值</param>
		/// <returns>相应的名称</returns>
        public static string GetName(ET value)
        {
            if (_isEmpty)
            {
                return string.Empty;
            }
            if (value.CompareTo(_firstValue) == 0)
            {
                return _firstName;
            }
            if (_defaultItem != null && value.CompareTo(_defaultItem.EnumValue) == 0)
            {
                return _defaultItem.Name;
            }
            if (_itemsByValue != null)
            {
                // Values from 0 up to the array length index the table; negative or larger values
                // fall through to ToString without caching.
                long lvalue = System.Convert.ToInt64(value);
                if (lvalue >= 0 && lvalue < _itemsByValue.Length)
                {
                    if (_itemsByValue[lvalue] != null)
                    {
                        return _itemsByValue[lvalue].Name;
                    }
                    else
                    {
                        // An in-range value with no constant of its own, such as 3 in a Flags enum
                        // with A=1 and B=2, has its ToString text ("A, B") stored in both the slot
                        // and the name map. After that, GetName and Parse find it without parsing.
                        string rs = value.ToString();
                        lock (_nameMap)
                        {
                            _itemsByValue[lvalue] = new EnumHelper<ET>.EnumItem(lvalue, value, rs);
                            _nameMap[rs] = value;
                        }
                        return rs;
                    }
                }
            }
            return value.ToString();
        }
        static EnumHelper()
        {
            _enumType = typeof(ET);
            #region 创建映射关系表
            List<EnumHelper<ET>.EnumItem> list = new List<EnumHelper<ET>.EnumItem>();
            _isFlags = Attribute.GetCustomAttribute(_enumType, typeof(FlagsAttribute), false) != null;
            _nameMap = new Dictionary<string, ET>();
            _allItems = null;
            _firstValue = default(ET);
            _firstName = null;
            _defaultItem = null;
            _itemsByValue = null;
            System.Reflection.FieldInfo[] fields = _enumType.GetFields(BindingFlags.Public | BindingFlags.Static);
            long maxv = 0;
            for (int i = 0;
                i < fields.Length;
                i++)
            {
                FieldInfo fi = fields[i];
                string ln = fi.Name;
                EnumHelper<ET>.EnumItem myv = new EnumHelper<ET>.EnumItem(System.Convert.ToInt64(fi.GetValue(null)), (ET)fi.GetValue(null), ln); 
                // A constant whose name is "Default" in any letter case becomes the item that
                // GetName checks early; if several match, the last one read wins.
                bool isDefault = string.Compare(fi.Name, "Default", true) == 0;
                if (isDefault)
                {
                    _defaultItem = myv;
                }
                list.Add(myv);
                _nameMap[ln] = (ET)fi.GetValue(null);
                // For Flags enums the table must reach every combination, so values are OR-ed:
                // A=1, B=2 and C=8 give maxv 11 and an array of 12 slots. Otherwise maxv is the
                // largest value, so 0, 3 and 5 give 6 slots.
                if( _isFlags )
                {
                    maxv |= myv.Value;
                    continue;
                }
                if (myv.Value > maxv)
                {
                    maxv = myv.Value;
                }
            }
            _isEmpty = list.Count == 0;
            if (list.Count > 0)
            {
                _firstValue = list[0].EnumValue;
                _firstName = list[0].Name;
            }
            //enum定数リストの参照
            _allItems = list.ToArray();
            if (list.Count > 0)
            {
                // The length is capped by z0ZzZzmvg.z0xuk, and when the int conversion of maxv
                // plus one comes out negative, the cap is used instead. Constants outside 0..cnt-1
                // get no slot, and when two constants share a value the later one takes the slot.
                int cnt = Math.Min((int)maxv + 1, z0ZzZzmvg.z0xuk);
                if( cnt < 0 )
                {
                    // intで溢れた場合の対応
                    cnt = z0ZzZzmvg.z0xuk;
                }
                _itemsByValue = new EnumHelper<ET>.EnumItem[cnt];
                foreach( var pair in list )
                {
                    if( pair.Value >= 0 && pair.Value < cnt )
                    {
                        _itemsByValue[pair.Value] = pair;
                    }
                }
            }
            _descriptionLoaded = false;
            _description = null;
            #endregion
        }

		static bool _descriptionLoaded = false;
		static string _description = null;
		/// <summary>
		/// 获取指定类型中的静态属性Desription
            ///  Get the static property Desription in the specified type
		/// </summary>
		public static string Description
		{
			get
			{
				// The attribute is read once, and inherited attributes are searched; if none is
				// found, the cached value stays null.
				if( _descriptionLoaded == false )
				{
					_descriptionLoaded = true;
					DescriptionAttribute da = (DescriptionAttribute )Attribute.GetCustomAttribute( _enumType ,
                        typeof( DescriptionAttribute ) , true );
					if( da != null )
					{
						_description = da.Description;
					}
				}
				return _description;
			}
		}
	}
}
