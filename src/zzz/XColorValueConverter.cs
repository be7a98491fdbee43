/*
 * Type converter behind XColorValue for property grids and designer code generation. It converts
 * to and from strings, Color and InstanceDescriptor. String conversion goes through StringValue,
 * Color conversion through GetColor, and designer serialization recreates the value via the string
 * constructor.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using RenraNia.Drawing;
using System.Runtime.InteropServices;
namespace zzz
{
	/// <summary>
	/// 颜色值的类型转换器
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public class  XColorValueConverter : TypeConverter
	{
		/// <summary>
		/// Null value gives null for string and Color.Empty for Color. A destination outside the
		/// three handled types yields null instead of deferring to the base class.
		/// </summary>
		public override object ConvertTo( ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType )
		{
			object result = null;
			XColorValue instance = value as RenraNia.Drawing.XColorValue;

			if (destinationType.Equals(typeof(System.String)))
			{
				result = ( ( instance == null ) ? null : instance.StringValue );
			}
			else if( destinationType.Equals( typeof( System.Drawing.Color ) ) )
			{
				System.Drawing.Color c = ( instance == null ) ? System.Drawing.Color.Empty : instance.GetColor( );
				result = c;
			}
			else if( destinationType.Equals( typeof( InstanceDescriptor ) ) )
			{
				// Designer code rebuilds the value as new XColorValue(text), using the current
				// StringValue.
				result = new System.ComponentModel.Design.Serialization.InstanceDescriptor( typeof( RenraNia.Drawing.XColorValue ).GetConstructor( new Type[]{ typeof( string ) } ) , new object[]{ instance.StringValue } );
			}
			return result;
		}
		public override bool CanConvertTo( ITypeDescriptorContext context, Type destinationType )
		{
			return( destinationType.Equals( typeof( System.String ) ) || destinationType.Equals( typeof( System.Drawing.Color ) ) || destinationType.Equals( typeof( InstanceDescriptor ) ) )
			? true : base.CanConvertTo(context, destinationType );
		}
		
		public XColorValueConverter()
		{
		}
		/// <summary>
		/// Also accepts InstanceDescriptor sources, which ConvertFrom unpacks below.
		/// </summary>
		public override bool CanConvertFrom( ITypeDescriptorContext context, Type sourceType )
		{
			return ( sourceType.Equals( typeof( System.String ) ) || sourceType.Equals( typeof( System.Drawing.Color ) ) || sourceType.Equals( typeof( InstanceDescriptor ) ) )
				? true : base.CanConvertFrom( context, sourceType );
		}
		public override object ConvertFrom( ITypeDescriptorContext context, CultureInfo culture, object value )
		{
			object result;
			// Null input becomes an empty-color wrapper, not null.
			if( value == null )
			{
				result = new XColorValue();
			}
			else if( value is string )
			{
				result = new XColorValue( ( string )value );
			}
			else if( value is System.Drawing.Color )
			{
				result = new XColorValue( ( System.Drawing.Color )value );
			}
			else if( value is System.ComponentModel.Design.Serialization.InstanceDescriptor )
			{
				System.ComponentModel.Design.Serialization.InstanceDescriptor descriptor = ( System.ComponentModel.Design.Serialization.InstanceDescriptor )value;
				// Count above zero guarantees MoveNext lands on the first argument, so Current is
				// valid. Only that first argument is used.
				if( descriptor.Arguments != null && descriptor.Arguments.Count > 0 )
				{
					IEnumerator enumerator = descriptor.Arguments.GetEnumerator( );
					enumerator.Reset( );
					enumerator.MoveNext( );
					object current = enumerator.Current;
					if( current is System.String )
					{
						result = new XColorValue( ( string )current );
					}
					else if( current is System.Drawing.Color )
					{
						result = new XColorValue( ( System.Drawing.Color )current );
					}
					else
					{
						result = new XColorValue( );
					}
				}
				else
				{
					result = null;
				}
			}
			else
			{
				// Any other source type converts to null.
				result = null;
			}
			return result;
		}
	}
}
