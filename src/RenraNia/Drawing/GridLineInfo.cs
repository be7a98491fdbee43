/*
 * Holds the style of a grid line: whether it is visible, its step, width, colour and dash style,
 * each a plain field with a default. The colour is kept as a Color, but XML serialization sees it
 * only through ColorValue. ColorValue turns the colour to and from a string with one converter
 * that all instances share. Cloning copies every field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using RenraNia.Common;
using zzz;

namespace RenraNia.Drawing;

/// <summary>
/// 网格线样式
/// </summary>
[Serializable]
[ComVisible(true)]
[Guid("C934F62D-4CFE-46C7-82AB-DD1E385219C5")]
[ClassInterface(ClassInterfaceType.None)]
[ComDefaultInterface(typeof(IGridLineInfo))]
[global::Microsoft.VisualBasic.ComClass("C934F62D-4CFE-46C7-82AB-DD1E385219C5", "45D41CAF-FDE9-4AE9-8B95-2935FE7426E5")]
[TypeConverter(typeof(TypeConverterSupportProperties))]
public class GridLineInfo : IGridLineInfo, ICloneable
{
	/// <summary>
	/// Resolved once when the type loads and shared by every instance; ColorValue uses it in both
	/// directions.
	/// </summary>
	private static TypeConverter ColorConverter = TypeDescriptor.GetConverter(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0erj));

	private DashStyle _DashStyle = DashStyle.Solid;

	private Color _Color = Color.Black;

	private float _Step = 0f;

	private bool _Visible = false;

	private int _LineWidth = 1;

	/// <summary>
	/// 线条宽度
	/// </summary>
	[DefaultValue(1)]
	public int LineWidth
	{
		get
		{
			return _LineWidth;
		}
		set
		{
			_LineWidth = value;
		}
	}

	/// <summary>
	/// 线条颜色
	/// </summary>
	[z0ZzZzwvj("Black")]
	[XmlIgnore]
	public Color Color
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

	/// <summary>
	/// 线条颜色
	/// </summary>
	[Browsable(false)]
	[DefaultValue("Black")]
	[XmlElement]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public string ColorValue
	{
		// The Color property is XmlIgnore, so this string is what XML holds, and passing it back
		// to the setter restores the same colour.
		get
		{
			return ColorConverter.ConvertToString(Color);
		}
		set
		{
			_Color = (Color)ColorConverter.ConvertFromString(value);
		}
	}

	/// <summary>
	/// 线条样式
	/// </summary>
	[DefaultValue(DashStyle.Solid)]
	public DashStyle DashStyle
	{
		get
		{
			return _DashStyle;
		}
		set
		{
			_DashStyle = value;
		}
	}

	/// <summary>
	/// 网格线步长
	/// </summary>
	[DefaultValue(0f)]
	public float Step
	{
		get
		{
			return _Step;
		}
		set
		{
			_Step = value;
		}
	}

	/// <summary>
	/// 绘制网格线
	/// </summary>
	[DefaultValue(false)]
	public bool Visible
	{
		get
		{
			return _Visible;
		}
		set
		{
			_Visible = value;
		}
	}

	/// <summary>
	/// Every field is a value type, so the shallow copy gives a clone whose later changes never
	/// reach the original.
	/// </summary>
	object ICloneable.Clone()
	{
		return MemberwiseClone();
	}
}
