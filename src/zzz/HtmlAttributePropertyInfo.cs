/*
 * Reflects over a type's public instance properties marked with HtmlAttributeAttribute and wraps
 * each one, keyed by its attribute name, in an entry that is cached per type. GetAttributeInfos
 * builds that map once for each type under a lock and afterwards hands out the same dictionary.
 * GetValueString turns a property value into text according to its runtime type and returns null
 * for values that need not be written. SetValueString does the reverse, parsing text according to
 * the property's declared type and assigning the result through reflection.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
namespace zzz
{
	[ System.Runtime.InteropServices.ComVisibleAttribute ( false ), System.ComponentModel.EditorBrowsableAttribute ( System.ComponentModel.EditorBrowsableState.Never ) ]
	public partial class HtmlAttributePropertyInfo : System.IComparable < HtmlAttributePropertyInfo > 
	{
		private readonly string _AttributeName ;
		private readonly System.Reflection.PropertyInfo _Property ;
		/// <summary>
		/// Shared by all threads and guarded by locking on itself; callers get the cached
		/// dictionary itself, so changing it changes what every later caller sees.
		/// </summary>
		private readonly static System.Collections.Generic.Dictionary < System.Type , System.Collections.Generic.Dictionary < string , HtmlAttributePropertyInfo > > _Cache = new System.Collections.Generic.Dictionary < System.Type , System.Collections.Generic.Dictionary < string , HtmlAttributePropertyInfo > > ( ) ;
		/// <summary>
		/// Counts the requests for each type; updated under the _Cache lock.
		/// </summary>
		private static System.Collections.Generic.Dictionary < System.Type , int > _UsageCounts = new System.Collections.Generic.Dictionary < System.Type , int > ( ) ;
		private RenraNia.Writer.HtmlAttributeValueType _AttributeValueType ;
		private readonly string _PropertyName ;
		private readonly bool _CanRead ;
		private readonly bool _IsComplexValue ;
		private readonly object _DefaultValue ;
		private readonly bool _CanWrite ;
		private readonly System.Type _PropertyType ;
		private readonly bool _HasDefaultValue ;
		private readonly string _Description ;
		/// <summary>
		/// Emits one line per entry with no type, for example a property Width gives "public
		/// Width{get;set;}"; the lines follow the dictionary's enumeration order.
		/// </summary>
		public	static string GetPropertyDeclarations ( System.Type type) 
		{
			System.Collections.Generic.Dictionary < string , HtmlAttributePropertyInfo > infos = GetAttributeInfos ( type ) ;
			System.Text.StringBuilder str = new System.Text.StringBuilder ( ) ;
			foreach ( HtmlAttributePropertyInfo p in infos.Values ) 
			{
				str.AppendLine ( "public " + p.PropertyName + "{get;set;}" ) ;
			}
			return str.ToString ( ) ;
		}
		public static System.Collections.Generic.Dictionary<string,HtmlAttributePropertyInfo> GetAttributeInfos ( System.Type type ) 
		{
			if ( type == null ) 
			{
				throw new System.ArgumentNullException ( "type" ) ;
			}
			lock ( _Cache )
			{
				if ( _UsageCounts.ContainsKey ( type ) ) 
				{
					_UsageCounts [ type ] ++ ;
				}
				else
				{
					_UsageCounts [ type ] = 1 ;
				}
				System.Collections.Generic.Dictionary<string,HtmlAttributePropertyInfo> result = null ;
				// After the first call for a type, every call returns the dictionary built then,
				// without reflecting again.
				if ( _Cache.TryGetValue ( type, out result ) ) 
				{
					return result ;
				}
				lock ( _Cache )
				{
					result = new System.Collections.Generic.Dictionary<string,HtmlAttributePropertyInfo> ( ) ;
					System.Reflection.PropertyInfo [ ] properties = type.GetProperties ( BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty | BindingFlags.SetProperty ) ;
					int index = 0 ;
					for ( index = 0 ; index < properties.Length ; index ++ ) 
				{
					System.Reflection.PropertyInfo pi = properties [ index ] ;
					// The true argument makes the attribute lookup include inherited declarations.
					RenraNia.Writer.HtmlAttributeAttribute pa = ( RenraNia.Writer.HtmlAttributeAttribute ) System.Attribute.GetCustomAttribute ( pi , typeof ( RenraNia.Writer.HtmlAttributeAttribute ) , true ) ;
					if ( pa != null ) 
					{
						HtmlAttributePropertyInfo i = new HtmlAttributePropertyInfo ( pi , pa ) ;
						// If two properties map to the same attribute name, the one later in the
						// array replaces the earlier.
						result [ i.AttributeName ] = i ;
					}
				}
				_Cache [ type ] = result ;
				return result ;
				}
			}
		}
		public	string Description
		{
			get
			{
				return _Description ;
			}
		}
		public	bool CanRead
		{
			get
			{
				return _CanRead ;
			}
		}
		public	bool HasDefaultValue
		{
			get
			{
				return _HasDefaultValue ;
			}
		}
		public	int CompareTo ( HtmlAttributePropertyInfo other) 
		{
			// Compares by property name with the culture-sensitive string.Compare; a null other
			// throws NullReferenceException.
			return string.Compare ( this.PropertyName , other.PropertyName ) ;
		}
		public	object GetValue ( object host) 
		{
			if ( host == null ) 
			{
				throw new System.ArgumentNullException ( "host" ) ;
			}
			if ( _CanRead == false ) 
			{
				return null ;
			}
			return _Property.GetValue ( host , null ) ;
		}
		public	string AttributeName
		{
			get
			{
				return _AttributeName ;
			}
		}
		public	string PropertyName
		{
			get
			{
				return _PropertyName ;
			}
		}
		public	bool IsComplexValue
		{
			get
			{
				return _IsComplexValue ;
			}
		}
		public	RenraNia .Writer .HtmlAttributeValueType AttributeValueType
		{
			get
			{
				return _AttributeValueType ;
			}
			set
			{
				_AttributeValueType = value ;
			}
		}
		/// <summary>
		/// isDefaultValue is only ever set to true, never reset, so the caller must start it as
		/// false to tell a default value apart from a null or DBNull one, since all of these return
		/// null.
		/// </summary>
		public	string GetValueString ( object host, ref bool isDefaultValue) 
		{
			if ( host == null ) 
			{
				throw new System.ArgumentNullException ( "host" ) ;
			}
			if ( _CanRead == false ) 
			{
				return null ;
			}
			object value = _Property.GetValue ( host , null ) ;
			if ( value == null || System.DBNull.Value.Equals ( value ) ) 
			{
				return null ;
			}
			if ( HasDefaultValue && _DefaultValue != null ) 
			{
				// Reference equality is tried first, then Equals, so a boxed default of 0 matches
				// a boxed value of 0.
				if ( _DefaultValue == value || object.Equals ( _DefaultValue, value ) ) 
				{
					isDefaultValue = true ;
					return null ;
				}
			}
			// Color, DateTime, bool, byte arrays and IVirtualObjectSerialize are checked before
			// IsComplexValue, so those types keep their own formats even when the complex flag is
			// set.
			if ( value is System.Drawing.Color ) 
			{
				return z0ZzZzxbj.z0zfk ( ( System.Drawing.Color ) value ) ;
			}
			else if ( value is System.DateTime ) 
			{
				return ( ( System.DateTime ) value ) .ToString ( "yyyy-MM-dd HH:mm:ss" ) ;
			}
			else if ( value is bool ) 
			{
				// Fixed spellings, independent of culture, which Convert.ChangeType in
				// SetValueString accepts back.
				return ( ( bool ) value ) ? "True" : "False" ;
			}
			else if ( value is byte [ ] ) 
			{
				return System.Convert.ToBase64String ( ( byte [ ] ) value ) ;
			}
			else if ( value is RenraNia.Common.IVirtualObjectSerialize ) 
			{
				string s12 = ( ( RenraNia.Common.IVirtualObjectSerialize ) value ) .DCWriteString();
				return s12 ;
			}
			else if ( IsComplexValue ) 
			{
				string s20 = z0ZzZzibj.z0zfk ( value , true ) ;
				return s20 ;
			}
			else
			{
				return value.ToString ( ) ;
			}
		}
		public	bool SetValueString ( object host, string text) 
		{
			if ( host == null ) 
			{
				throw new System.ArgumentNullException ( "host" ) ;
			}
			if ( _CanWrite == false ) 
			{
				return false ;
			}
			// Empty text restores the default value when there is one; otherwise the property is
			// left unchanged, and true is returned either way.
			if ( text == null || text.Length == 0 ) 
			{
				if ( _DefaultValue != null ) 
				{
					_Property.SetValue ( host , _DefaultValue , null ) ;
				}
				return true ;
			}
			if ( _PropertyType.Equals ( typeof ( System.String ) ) ) 
			{
				_Property.SetValue ( host , text , null ) ;
				return true ;
			}
			object value = null ;
			if ( _PropertyType.Equals ( typeof ( System.Drawing.Color ) ) ) 
			{
				System.Drawing.Color v81 = z0ZzZzxbj.z0zfk ( text , System.Drawing.Color.Black ) ;
				_Property.SetValue ( host , v81 , null ) ;
				return true ;
			}
			else if ( _PropertyType.IsEnum ) 
			{
				// Case-insensitive, so "red" matches Red; a name that is not a member of the enum
				// makes Enum.Parse throw.
				object v2 = System.Enum.Parse ( _PropertyType , text , true ) ;
				_Property.SetValue ( host , v2 , null ) ;
				return true ;
			}
			else if ( typeof ( RenraNia.Common.IVirtualObjectSerialize ).IsAssignableFrom ( _PropertyType ) ) 
			{
				// The property type needs a public parameterless constructor, otherwise Activator
				// throws.
				RenraNia.Common.IVirtualObjectSerialize v10 = ( RenraNia.Common.IVirtualObjectSerialize ) System.Activator.CreateInstance ( _PropertyType ) ;
				v10.DCReadString ( text );
				_Property.SetValue ( host , v10 , null ) ;
				return true ;
			}
			else if ( this.AttributeValueType == RenraNia.Writer.HtmlAttributeValueType.Binary ) 
			{
				// Decoding comes before the type check, so invalid Base64 throws FormatException
				// even when the property could not take a byte array.
				byte [ ] bs = System.Convert.FromBase64String ( text ) ;
				if ( _PropertyType.IsAssignableFrom ( typeof ( byte [ ] ) ) == false ) 
				{
					return false ;
				}
				_Property.SetValue ( host , bs , null ) ;
				return true ;
			}
			else if ( IsComplexValue ) 
			{
				value = System.Activator.CreateInstance ( _PropertyType ) ;
				z0ZzZzibj.z0zfk ( value , text ) ;
			}
			else
			{
				// Any other type goes through Convert.ChangeType, which throws when the text can't
				// be converted, for example "abc" for an int property.
				value = System.Convert.ChangeType ( text , _PropertyType ) ;
			}
			_Property.SetValue ( host , value , null ) ;
			return true ;
		}
		public	bool CanWrite
		{
			get
			{
				return _CanWrite ;
			}
		}
		public	System.Type PropertyType
		{
			get
			{
				return _PropertyType ;
			}
		}
	}
}
