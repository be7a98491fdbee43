/*
 * Holds one image partition as a serializable record: a text label, an integer value, a fill color
 * with a brush style, a custom-fill flag with a base64 image string, a selection flag and a list
 * of PointF ratios. The color field is XmlIgnore and reaches XML only through the ColorValue
 * string attribute, while the public Region and GraphicsPath fields are left out of XML entirely.
 * The internal getters and setters read and write the same backing fields as the public
 * properties, so both paths always see one shared state.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RenraNia.Writer.Dom
{
	[System.Serializable]
	[System.Xml.Serialization.XmlType("XPartition")]
	[XmlInclude(typeof(System.Drawing.PointF))]
	public class XImagePartition
	{
		private string _Text;
		/// <summary>
		/// Excluded from XML, so a deserialized partition has this null until other code assigns
		/// it.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never)]
		[XmlIgnore()]
		public System.Drawing.Region _PartitionRegion;
		private int _Value;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private List<System.Drawing.PointF> _RatioToPointFsList;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Drawing.Color _Color;

		private bool _IsSelect;
		
		[EditorBrowsable( EditorBrowsableState.Never)]
		[XmlIgnore()]
		public System.Drawing.Drawing2D.GraphicsPath _RgnPath;
		
		
		private string _ImgBase64ForCustomFill;
		private bool _IsCustomFill;
		
		private RenraNia.Drawing.XBrushStyleConst _BrushStyle;

		/// <summary>
		/// Color itself is XmlIgnore, so this string attribute is the only way the color is saved
		/// and loaded; both directions pass Transparent to the helper as the default argument.
		/// </summary>
		[XmlAttribute()]
		public string ColorValue
		{
			get
			{
				return zzz.XmlSerializeHelper.ColorToString(Color , System.Drawing.Color.Transparent);
			}
			set
			{
				Color = zzz.XmlSerializeHelper.StringToColor(value , System.Drawing.Color.Transparent);
			}
		}
		internal int GetValue()
		{
			return _Value;
		}

		public string ImgBase64ForCustomFill
		{
			get
			{
				return _ImgBase64ForCustomFill;
			}
			set
			{
				_ImgBase64ForCustomFill = value;
			}
		}
		

		internal void SetIsSelect( bool value)
		{
			_IsSelect = value;
		}

		internal string GetText()
		{
			return _Text;
		}

		/// <summary>
		/// No separator is placed between text and value: Text "A" with Value 3 gives "Text=A3",
		/// and a null Text gives "Text=3".
		/// </summary>
		public override string ToString()
		{
			return "Text=" + GetText() + GetValue().ToString();
		}

		public bool IsCustomFill
		{
			get
			{
				return _IsCustomFill;
			}
			set
			{
				_IsCustomFill = value;
			}
		}
		public bool IsSelect
		{
			get
			{
				return _IsSelect;
			}
			set
			{
				_IsSelect = value;
			}
		}
		
		[XmlAttribute()]
		public RenraNia.Drawing.XBrushStyleConst BrushStyle
		{
			get
			{
				return _BrushStyle;
			}
			set
			{
				_BrushStyle = value;
			}
		}

		[XmlIgnore()]
		internal System.Drawing.Color Color
		{
			get
			{
				return _Color;
			}

			set
			{
				_Color = value;
			}
		}

		internal List<System.Drawing.PointF> GetRatioToRectanglesList()
		{
			return _RatioToPointFsList;
		}

		public List<System.Drawing.PointF> RatioToPointFsList
		{
			get
			{
				return _RatioToPointFsList;
			}
			set
			{
				_RatioToPointFsList = value;
			}
		}
		public string Text
		{
			get
			{
				return _Text;
			}
			set
			{
				_Text = value;
			}
		}
		public int Value
		{
			get
			{
				return _Value;
			}
			set
			{
				_Value = value;
			}
		}
	
		/// <summary>
		/// RatioToPointFsList (the serializers read it under this name)
		/// </summary>
		internal List<System.Drawing.PointF> z0kdk()
		{
			return _RatioToPointFsList;
		}

		/// <summary>
		/// Text (the serializers read it under this name)
		/// </summary>
		internal string z0ldk()
		{
			return _Text;
		}

		/// <summary>
		/// Value (the serializers read it under this name)
		/// </summary>
		internal int z0zfk()
		{
			return _Value;
		}

		/// <summary>
		/// Set IsSelect (the serializers write it under this name)
		/// </summary>
		internal void z0zfk(bool value)
		{
			_IsSelect = value;
		}
	}

}
