using System;
using System.Collections.Generic;

namespace RenraNia.Common
{
	public partial class EnumTypeHelper
	{
		/// <summary>
		/// Reads the enum's constants once: names to values for Parse, the first constant as
		/// the value of an empty name and as the default item, and, for an int enum whose
		/// values all lie in 0 to 255, a table indexed by value for GetName.
		/// </summary>
		private EnumTypeHelper( Type type )
		{
			_enumType = type;
			_isFlags = Attribute.IsDefined( type , typeof( FlagsAttribute ) );
			string[] names = Enum.GetNames( type );
			_items = new EnumValueInfo[ names.Length ];
			_nameValues = new Dictionary<string , object>();
			bool dense = Enum.GetUnderlyingType( type ) == typeof( int );
			long max = -1;
			for( int i = 0 ; i < names.Length ; i++ )
			{
				object value = Enum.Parse( type , names[ i ] );
				long raw = Convert.ToInt64( value );
				_items[ i ] = new EnumValueInfo( raw , value , names[ i ] );
				_nameValues[ names[ i ] ] = value;
				if( raw < 0 || raw > 255 )
				{
					dense = false;
				}
				max = Math.Max( max , raw );
			}
			if( _items.Length > 0 )
			{
				_defaultItem = _items[ 0 ];
				_emptyNameValue = _items[ 0 ].Value;
			}
			if( dense && max >= 0 )
			{
				_valueItems = new EnumValueInfo[ max + 1 ];
				foreach( EnumValueInfo item in _items )
				{
					if( _valueItems[ item.RawValue ] == null )
					{
						_valueItems[ item.RawValue ] = item;
					}
				}
			}
		}
	}
}
