/*
 * Wraps a System.Drawing.Color so it can be written as XML text and edited in property grids.
 * StringValue converts through the shared Color type converter, Value and GetColor give the raw
 * color, and Clone copies the color into a new wrapper.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms;
namespace RenraNia.Drawing
{
	/// <summary>
	/// 颜色值
	/// </summary>
	[Serializable]
	[zzz.z0ZzZzgmj( "ColorValue" )]
	[System.Runtime.InteropServices.ComVisible(false)]
	[TypeConverter( typeof( zzz.XColorValueConverter ) )]
	[System.ComponentModel.Editor( typeof( zzz.XColorValueEditor ) , typeof( System.Drawing.Design.UITypeEditor ) )]
	public class XColorValue : System.ICloneable
	{
		/// <summary>
		/// Looked up once per type and shared by every instance for text conversion.
		/// </summary>
		private static readonly TypeConverter colorConverter = TypeDescriptor.GetConverter( typeof( Color ) );
		private Color myValue = Color.Empty;
		public XColorValue( Color c )
		{
			this.myValue = c;
		}
		public XColorValue( string v )
		{
			this.StringValue = v;
		}
		public XColorValue()
		{
		}
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlText( )]
		public string StringValue
		{
			get
			{
				return colorConverter.ConvertToString( myValue );
			}
			set
			{
				// Null or empty text resets to Color.Empty rather than going through the
				// converter.
				if( value == null || value.Length == 0 )
				{
					myValue = Color.Empty;
				}
				else
				{
					// The field is assigned only after conversion succeeds, so text the converter
					// rejects leaves the previous color in place.
					myValue = ( Color )colorConverter.ConvertFromString( value );
				}
			}
		}
		/// <summary>
		/// Typed wrapper over the explicit ICloneable implementation below.
		/// </summary>
		public XColorValue Clone()
		{
			return ( XColorValue )( ( ICloneable )this ).Clone();
		}
		/// <summary>
		/// 克隆当前对象
		/// </summary>
		object ICloneable.Clone()
		{
			XColorValue v = new XColorValue();
			// Color is a struct, so the clone holds its own copy of the color.
			v.myValue = this.myValue;
			return v;
		}
		internal Color GetColor()
		{
			return myValue;
		}
		/// <summary>
		/// Excluded from XML so that only StringValue, as element text, is serialized.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public Color Value
		{
			get
			{
				return myValue;
			}
			set
			{
				myValue = value;
			}
		}
	}
}
