/*
 * Holds the appearance settings for a chart: brushes, pens, fonts, captions, legend and label
 * styles, spacing, padding, text layout and color theme. A single stored ViewStyle value drives
 * the read-only flags ColumnStyle, CascadeStyle, VerticalStyle, Style, PercentStyle and FillArea.
 * Each flag is recomputed on every read by switching on that value's integer index, so changing
 * ViewStyle is the only way to change them. Most reference-typed setters swap a null argument for
 * a fresh default object; the two custom color themes keep null. Internal Get methods and the
 * z0-named methods pass the stored values to other chart code, and Clone copies member by member
 * before replacing the listed nested style objects with their own clones.
 */
using System;
using System.Drawing;
using RenraNia.Drawing;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.Chart
{
	/// <summary>
	/// <para>DCChart 图表文档样式</para>
	/// <para>DCChart chart document style</para>
	/// </summary>
	[Serializable]
	[DCPublishAPI]
	[TypeConverter(typeof(RenraNia.Common.TypeConverterSupportProperties))]
	public partial class ChartDocumentStyle : ICloneable
	{
		/// <summary>
		/// Starts as null even though the setter never stores null, so a newly built instance
		/// returns null from GridBackground until something is assigned; after any assignment it is
		/// non-null.
		/// </summary>
		private XBrushStyle gridBackground = null;
		/// <summary>
		/// Background of chartimage.图表图片的背景
		/// </summary>
		[Category("Appearance")]
		public XBrushStyle GridBackground
		{
			get{ return gridBackground ; }
			set
			{
				// A null argument becomes a new default brush rather than clearing the background.
				if( value == null )
					gridBackground = new RenraNia.Drawing.XBrushStyle();
				else
					gridBackground = value ;
			}
		}

		/// <summary>
		/// Stored as given, with no range check; negative values are kept.
		/// </summary>
		private int barSpacing = 0;
		/// <summary>
		/// The spacing between adjacent bar graph. 相邻柱状图之间的轴向间距
		/// </summary>
		[Category("Appearance")]
		[ComVisible(false)]
		[DefaultValue(0)]
		public int BarSpacing
		{
			get{ return barSpacing ; }
			set{ barSpacing = value; }
		}

		/// <summary>
		/// Defaults to 20, matching the DefaultValue attribute, so a designer or serializer treats
		/// 20 as "not changed".
		/// </summary>
		private int barGroupSpacing = 20;
		/// <summary>
		/// The spacing between adjancent bar group. 相邻柱状图分组之间的间距
		/// </summary>
		[Category("Appearance")]
		[ComVisible(false)]
		[DefaultValue(20)]
		public int BarGroupSpacing
		{
			get{ return barGroupSpacing ; }
			set{ barGroupSpacing = value; }
		}
		/// <summary>
		/// Reads the field directly rather than going through BarGroupSpacing; both return the same
		/// value because the property has no logic.
		/// </summary>
		internal int GetBarGroupSpacing()
		{
			return this.barGroupSpacing ;
		}

		private int gridLineOffsetX = 0;
		/// <summary>
		/// <para>DCChart 图表上网格的水平偏移量。Grid Dx offset value</para>
		/// </summary>
		[ComVisible(false)]
		[DefaultValue(0)]
		public int GridLineOffsetX
		{
			get{ return gridLineOffsetX ; }
			set{ gridLineOffsetX = value; }
		}

		private int gridLineOffsetY = 0;
		/// <summary>
		/// <para>The vertical offset of the grid value. 网格上面数值的垂直偏移量</para>
		/// </summary>
		[ComVisible(false)]
		[DefaultValue(0)]
		public int GridLineOffsetY
		{
			get{ return gridLineOffsetY ; }
			set{ gridLineOffsetY = value; }
		}

		internal int GetGridLineOffsetY()
		{
			return this.gridLineOffsetY;
		}

		/// <summary>
		/// Not serialized itself, because TextColor is marked XmlIgnore; it travels as text through
		/// TextColorValue instead.
		/// </summary>
		private System.Drawing.Color textColor = System.Drawing.Color.Black;
		/// <summary>
		/// <para>文本颜色。Text color</para>
		/// </summary>
		[DefaultValue( typeof(System.Drawing.Color) , "Black" )]
		[Category("Appearance")]
		[System.Xml.Serialization.XmlIgnore()]
		public System.Drawing.Color TextColor
		{
			get{ return textColor ; }
			set
			{
				textColor = value;
			}
		}

		internal System.Drawing.Color GetTextColor()
		{
			return this.textColor;
		}

		/// <summary>
		/// Color for XMl serialize
		/// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        [Browsable(false)]
        [ComVisible(true)]
		public string TextColorValue{
            // Turns the current TextColor into a string for the XML attribute, passing Black as
            // the default color to ARGBValue.
            get 
            {
                return ARGBValue.GetString(
                    this.TextColor,
                    System.Drawing.Color.Black);
            }
            set
            {
                // Parses the attribute text back into TextColor, again with Black as the fallback
                // color, so reading and writing use the same default.
                this.TextColor = ARGBValue.GetColor(
                    value,
                    Color.Black);
            }
		}
		
		/// <summary>
		/// Column or bar chart style
		/// </summary>
		[DefaultValue(false)]
		[Category("Appearance")]
		[Browsable(false)]
		public bool ColumnStyle
		{
			// Has no setter; it is true only for view-style indices 6 through 11. For example,
			// index 8 gives true and index 5 gives false.
			get
			{
				switch( GetViewStyleIndex() )
				{
					case 7:
					case 6:
					case 10:
					case 9:
					case 11:
					case 8:
						return true;
					default:
						return false;
				}
			}
		}

		/// <summary>
		/// <para>是否为堆积样式</para>
		/// <para>If cascade style</para>
		/// </summary>
		[Category("Appearance")]
		[Browsable(false)]
		[DefaultValue(false)]
		public bool CascadeStyle
		{
			// True for indices 1, 2, 4, 5, 7, 8, 10 and 11; for example, index 3 or 6 gives false.
			get
			{
				switch( this.GetViewStyleIndex() )
				{
					case 1:
					case 7:
					case 4:
					case 10:
					case 2:
					case 8:
					case 5:
					case 11:
						return true;
					default:
						return false;
				}
			}
		}

		/// <summary>
		/// <para>是否为纵向样式</para>
		/// <para>If vertical style</para>
		/// </summary>
		[DefaultValue(true)]
		[Category("Appearance")]
		[Browsable(false)]
		public bool VerticalStyle
		{
			// Unlike the other flags, this one defaults to true and lists the exceptions: indices
			// 3, 4, 5, 9, 10, 11, 14, 15 and 17 give false. For example, index 11 is a column,
			// cascade and percent style, but not vertical.
			get
			{
				switch( this.GetViewStyleIndex() )
				{
					case 15:
					case 3:
					case 4:
					case 10:
					case 9:
					case 14:
					case 5:
					case 11:
					case 17:
						return false;
					default:
						return true;
				}
			}
		}

		/// <summary>
		/// <para>图表的大类样式</para>
		/// <para>Basic style of chart</para>
		/// </summary>
		[DefaultValue(ChartStyleConsts.Default)]
		[Category("Appearance")]
		[Browsable(false)]
		public ChartStyleConsts Style
		{
			// Maps indices 12 to 15 to Line and 16 to 17 to Point. Every other index, including
			// any value outside 0 to 17, falls through to Bar.
			get
			{
				switch( this.GetViewStyleIndex() )
				{
					case 13:
					case 15:
					case 14:
					case 12:
						return ChartStyleConsts.Line;
					case 16:
					case 17:
						return ChartStyleConsts.Point;
					default:
						return ChartStyleConsts.Bar;
				}
			}
		}

		/// <summary>
		/// Created eagerly and kept non-null by the setter, so GetXAxisCaption can be used without
		/// a null check.
		/// </summary>
		private RenraNia.Chart.ChartCaptionStyle xAxisCaption = new ChartCaptionStyle();
		internal RenraNia.Chart.ChartCaptionStyle GetXAxisCaption()
		{
			return xAxisCaption;
		}
		/// <summary>
		/// <para>XAxisCaption。X轴标题</para>
		/// </summary>
		[Category("Appearance")]
		[ComVisible(true)]
		public RenraNia.Chart.ChartCaptionStyle XAxisCaption
		{
			get{ return xAxisCaption ; }
			set
			{
				if (value == null)
					xAxisCaption = new ChartCaptionStyle();
				else
					xAxisCaption = value;
			}
		}

		private RenraNia.Chart.ChartCaptionStyleList yAxisCaptions = new ChartCaptionStyleList();
		internal RenraNia.Chart.ChartCaptionStyleList GetYAxisCaptions()
		{
			return yAxisCaptions;
		}
		/// <summary>
		/// <para>YAxis captions.Y轴的标题</para>
		/// </summary>
		[Category("Appearance")]
		[ComVisible( true )]
		public RenraNia.Chart.ChartCaptionStyleList YAxisCaptions
		{
			get { return yAxisCaptions; }
			set 
			{
				// An empty list is treated like null: the caller's empty instance is not kept, and
				// a fresh list is stored instead, so later additions to the caller's list do not
				// reach this style.
				if (value == null || value.Count == 0)
				{
					yAxisCaptions = new ChartCaptionStyleList();
				}
				else
					yAxisCaptions = value;
			}
		}

		/// <summary>
		/// Get flag that if this style is filling area chart style
		/// 获取一个值表示该样式是否为面积图样式
		/// </summary>
		[DefaultValue(false)]
		[Category("Appearance")]
		[Browsable(false)]
		public bool FillArea
		{
			get
			{
				// Indices 13 and 15 are both in Style's Line group, so FillArea implies a Line
				// style. Index 15 is also non-vertical, while 13 is vertical.
				return this.GetViewStyleIndex() == 13 || this.GetViewStyleIndex() == 15;
			}
		}

		private RenraNia.Drawing.XPenStyle gridBorderLineStyle = new XPenStyle();
		/// <summary>
		/// <para>DCChart 图表上最外围的边框样式。Grid border linestyle</para>
		/// </summary>
		[Category("Appearance")]
		public RenraNia.Drawing.XPenStyle GridBorderLineStyle
		{
			get{ return gridBorderLineStyle ; }
			set
			{
				// A null argument is replaced by a new default pen, so the border pen is never
				// null after construction or assignment.
				if (value != null)
					gridBorderLineStyle = value;
				else
					gridBorderLineStyle = new XPenStyle();
			}
		}

		private RenraNia.Chart.ChartViewStyle viewStyle = RenraNia.Chart.ChartViewStyle.Bar;
		/// <summary>
		/// The view style of chart.
		/// </summary>
		[ComVisible( true )]
		[Category("Appearance")]
		[DefaultValue(RenraNia.Chart.ChartViewStyle.Bar)]
		public RenraNia.Chart.ChartViewStyle ViewStyle
		{
			get { return viewStyle; }
			set 
			{
				viewStyle = value; 
			}
		}

		/// <summary>
		/// Every derived flag in this class compares against this integer, so renumbering or
		/// reordering the ChartViewStyle members would change all of those flags.
		/// </summary>
		internal int GetViewStyleIndex()
		{
			return (int)this.viewStyle;
		}
		/// <summary>
		/// <para>If show group grid line. 是否显示分组网格线</para>
		/// </summary>
		[ComVisible(true)]
		[DefaultValue(true)]
		[Category("Appearance")]
		public bool GroupGridLine
		{
			get{ return groupGridLine ; }
			set{ groupGridLine = value; }
		}
		/// <summary>
		/// Declared after the property that uses it; field order has no effect on initialization
		/// here.
		/// </summary>
		private bool groupGridLine = true;
		/// <summary>
		/// <para>是否为百分比样式</para>
		/// <para>If percent style</para>
		/// </summary>
		[Browsable(false)]
		[DefaultValue(false)]
		[Category("Appearance")]
		public bool PercentStyle
		{
			get
			{
				// True for indices 2, 5, 8 and 11. Each of these is also in CascadeStyle's list,
				// so a percent style is always a cascade style.
				switch( this.GetViewStyleIndex() )
				{
					case 5:
					case 11:
					case 2:
					case 8:
						return true;
					default:
						return false;
				}
			}
		}
		/// <summary>
		/// <para>If grid value.Text format,such as "0.00"</para>
		/// <para>图表数值文本格式</para>
		/// <para>例如应该为"0.00"</para>
		/// </summary>
		[DefaultValue(null)]
		[Category("Appearance")]
		public string GridValueFormat
		{
			get{ return gridValueFormat ; }
			set{ gridValueFormat = value; }
		}
		/// <summary>
		/// Null by default; the property passes any string through unchanged.
		/// </summary>
		private string gridValueFormat = null;

		/// <summary>
		/// <para>If vertical xlabel.竖排X轴上的文本</para>
		/// </summary>
		[DefaultValue(false)]
		[Category("Appearance")]
		public bool VerticalXLabel
		{
			get{ return verticalXLabel ; }
			set{ verticalXLabel = value; }
		}
		private bool verticalXLabel = false;

		/// <summary>
		/// Defaults to AutoSize, matching its DefaultValue attribute.
		/// </summary>
		private RenraNia.Chart.AxisCompressStyle axisCompress = AxisCompressStyle.AutoSize;
		/// <summary>
		/// <para>The style of axis compress.坐标轴压缩样式</para>
		/// </summary>
		[Category("Appearance")]
		[DefaultValue( AxisCompressStyle.AutoSize)]
		[ComVisible(false)]
		public AxisCompressStyle AxisCompress
		{
			get{ return axisCompress ; }
			set{ axisCompress = value; }
		}

		/// <summary>
		/// Defaults to 45, held as a float so DefaultValue uses 45.0f to compare equal.
		/// </summary>
		private float angle = 45;
		/// <summary>
		/// <para>坐标系里面的角度。X轴 角度</para>
		/// </summary>
		[ComVisible(false)]
		[Category("Appearance")]
		[DefaultValue(45.0f)]
		public float Angle
		{
			get{ return angle ; }
			set{ angle = value; }
		}

		/// <summary>
		/// Returns the raw field; GridTextHeight has no validation, so zero or negative values pass
		/// through.
		/// </summary>
		internal int GetGridTextHeight()
		{
			return this.gridTextHeight;
		}
		/// <summary>
		/// Because the BarOpacity setter clamps, this value lies between 0 and 1, except for NaN,
		/// which the comparisons there do not catch.
		/// </summary>
		internal double GetBarOpacity()
		{
			return this.barOpacity;
		}

		private System.Drawing.StringAlignment horizontalTextAlign = StringAlignment.Center;
		/// <summary>
		/// <para>The horizontal text align.水平文本对齐方式</para>
		/// </summary>
		[DefaultValue( typeof(StringAlignment) , "Center")]
		[Category("Appearance")]
		[ComVisible( true )]
		public System.Drawing.StringAlignment HorizontalTextAlign
		{
			get{ return horizontalTextAlign ; }
			set{ horizontalTextAlign = value; }
		}

		private System.Drawing.StringAlignment verticalTextAlign = StringAlignment.Near;
		/// <summary>
		/// <para>The vertical text align.垂直文本对齐方式</para>
		/// </summary>
		[DefaultValue( typeof(StringAlignment) , "Near")]
		[Category("Appearance")]
		[ComVisible( true )]
		public System.Drawing.StringAlignment VerticalTextAlign
		{
			get{ return verticalTextAlign ; }
			set{ verticalTextAlign = value;}
		}
		

		internal System.Drawing.StringAlignment GetHorizontalTextAlign()
		{
			return this.horizontalTextAlign;
		}
		internal System.Drawing.StringAlignment GetVerticalTextAlign()
		{
			return this.verticalTextAlign ;
		}

		/// <summary>
		/// Unlike the other style members, this field may stay null: the setter stores null as is,
		/// and GetRuntimeColorTheme supplies a fallback.
		/// </summary>
		private RenraNia.Chart.ColorTheme customColorTheme = null;
		internal RenraNia.Chart.ColorTheme GetCustomColorTheme()
		{
			return this.customColorTheme;
		}
		/// <summary>
		/// Color theme of chart. 图表图片的色系类型
		/// </summary>
		[ComVisible( true )]
		public RenraNia.Chart.ColorTheme CustomColorTheme
		{
			get { return customColorTheme; }
			set { customColorTheme = value; }
		}

		/// <summary>
		/// Also allowed to be null; nothing in this class reads it except the internal getter and
		/// Clone.
		/// </summary>
		private ColorTheme customColorThemeH = null;
		internal RenraNia.Chart.ColorTheme GetCustomColorThemeH()
		{
			return this.customColorThemeH;
		}
		/// <summary>
		/// Color theme of title. 图表标题色系类型
		/// </summary>
		[ComVisible( true )]
		public RenraNia.Chart.ColorTheme CustomColorThemeH
		{
			get { return customColorThemeH; }
			set { customColorThemeH = value; }
		}
		/// <summary>
		/// The index of ColorThemeType. ColorThemeType的索引值
		/// </summary>
		internal int GetColorThemeIndex()
		{
			// Integer form of ColorTheme; GetRuntimeColorTheme compares it to 10 to decide whether
			// to use the custom theme.
			return (int)this.colorThemeType;
		}
		/// <summary>
		/// Builds the theme used at render time from the stored theme type.
		/// </summary>
		internal RenraNia.Chart.ColorTheme GetRuntimeColorTheme()
		{
			// With index 10, the custom theme object is returned itself, not a copy, so changes
			// made to the result affect this style.
			if (this.GetColorThemeIndex() == 10)
			{
                    ColorTheme customTheme = this.GetCustomColorTheme();
                    if (customTheme != null)
                        return customTheme;
                    else
                    {
                        // Index 10 with no custom theme set falls back to a new theme of type
                        // Default instead of returning null.
                        ColorTheme defaultTheme = new ColorTheme();
                        defaultTheme.ThemeType = ColorThemeType.Default;
                        return defaultTheme;
                    }
			}
			else
			{
				// Any other index gives a fresh ColorTheme on each call, with its ThemeType cast
				// straight back from the same index; for example, index 3 yields a new theme whose
				// ThemeType is the enum member with value 3.
				ColorTheme theme = new ColorTheme();
				theme.ThemeType = (RenraNia.Chart.ColorThemeType)this.GetColorThemeIndex();
				return theme;
			}
		}

        private ColorThemeType colorThemeType = ColorThemeType.Default;
		/// <summary>
		/// Color theme typeString色系类型(预设)
		/// </summary>
		[Category("Appearance")]
		[ComVisible( true )]
		[DefaultValue(typeof(ColorThemeType) ,"Default")]
		public ColorThemeType ColorTheme
		{
			get { return colorThemeType; }
			set 
			{
				colorThemeType = value; 
			}
		}

		/// <summary>
		/// Created eagerly and kept non-null by the setter, so GetFont never returns null.
		/// </summary>
		private RenraNia.Drawing.XFontValue font = new RenraNia.Drawing.XFontValue();
		/// <summary>
		/// Font. 字体
		/// </summary>
		[Category("Appearance")]
		public RenraNia.Drawing.XFontValue Font
		{
			get{ return font ; }
			set
			{
				// A null argument becomes a new default font value instead of clearing the font.
				if( value == null )
					font = new RenraNia.Drawing.XFontValue();
				else
					font = value;
			}
		}
		
		internal RenraNia.Drawing.XFontValue GetFont()
		{
			return font ;
		}
		/// <summary>
		/// Chart legend style. 图例样式
		/// </summary>
		[ComVisible(true)]
		public RenraNia.Chart.ChartLegendStyle LegendStyle
		{
			get{ return legendStyle ; }
			set
			{
				// A null argument becomes a fresh default legend style, keeping the getter
				// non-null.
				if( value == null )
					legendStyle = new RenraNia.Chart.ChartLegendStyle();
				else
					legendStyle = value;
			}
		}
		internal RenraNia.Chart.ChartLegendStyle GetLegendStyle()
		{
			return this.legendStyle;
		}
		/// <summary>
		/// Initialized here rather than beside its property; the setter keeps it non-null
		/// afterwards.
		/// </summary>
		private RenraNia.Chart.ChartLegendStyle legendStyle = new ChartLegendStyle();

		private RenraNia.Chart.ChartLabelStyle labelStyle = new ChartLabelStyle();
		/// <summary>
		/// Labelstyle. 标签样式
		/// </summary>
		[Category("Appearance")]
		public RenraNia.Chart.ChartLabelStyle LabelStyle
		{
			get{ return labelStyle ; }
			set
			{
				// A null argument becomes a fresh default label style.
				if( value == null )
					labelStyle = new RenraNia.Chart.ChartLabelStyle();
				else
					labelStyle = value;
			}
		}
		internal RenraNia.Chart.ChartLabelStyle GetLabelStyle()
		{
			return this.labelStyle;
		}

		private RenraNia.Chart.ChartCaptionStyle caption = new ChartCaptionStyle();
		internal RenraNia.Chart.ChartCaptionStyle GetCaption()
		{
			return this.caption;
		}
		/// <summary>
		/// Chart title. 图表标题
		/// </summary>
		[Category("Appearance")]
		[ComVisible(true)]
		public RenraNia.Chart.ChartCaptionStyle Caption
		{
			get{ return caption ; }
			set
			{
				// A null argument becomes a fresh default caption.
				if( value == null )
					caption = new RenraNia.Chart.ChartCaptionStyle();
				else
					caption = value;
			}
		}

		private RenraNia.Drawing.XPenStyle gridLineStyle = new XPenStyle();
		/// <summary>
		/// <para>DCChart 图表上网格线的样式。Grid Linestyle</para>
		/// </summary>
		[Browsable( true )]
		[ComVisible(true)]
		[Category("Appearance")]
		public RenraNia.Drawing.XPenStyle GridLineStyle
		{
			get{ return gridLineStyle ; }
			set
			{
				// A null argument becomes a new default pen, as with the other pen properties.
				if( value != null )
					gridLineStyle = value;
				else
					gridLineStyle = new XPenStyle();
			}
		}
	        


		private RenraNia.Drawing.XPenStyle gridLineStyleH = new XPenStyle();
		/// <summary>
		/// <para>Grid lineStyle H,网格线的样式</para>
		/// </summary>
		[Browsable( true )]
		[ComVisible(true)]
		[Category("Appearance")]
		public RenraNia.Drawing.XPenStyle GridLineStyleH
		{
			get{ return gridLineStyleH ; }
			set
			{
				// Same null rule as GridLineStyle; the two pens are stored and cloned
				// independently.
				if( value != null )
					gridLineStyleH = value;
				else
					gridLineStyleH = new XPenStyle();
			}
		}

		internal int GetGridLineOffsetX()
		{
			return gridLineOffsetX;
		}

		/// <summary>
		/// Returns the raw count with no lower bound; zero or negative values are returned as
		/// stored.
		/// </summary>
		internal int GetGridYSplitNum()
		{
			return this.gridYSplitNum ;
		}

		private RenraNia.Drawing.XPenStyle barBorderPen = new XPenStyle();
		/// <summary>
		/// <para>The line style of bar. 柱状图边框的线样式</para>
		/// </summary>
		[Category("Appearance")]
		public RenraNia.Drawing.XPenStyle BarBorderPen
		{
			get{ return barBorderPen ; }
			set
			{
				// A null argument becomes a new default pen, so the bar border pen is never null
				// after assignment.
				if( value == null )
					barBorderPen = new XPenStyle();
				else
					barBorderPen = value ;
			}
		}
		internal int GetBarWidth()
		{
			return this.barWidth;
		}

		internal int GetGridTextWidth()
		{
			return this.gridTextWidth;
		}

		/// <summary>
		/// Defaults to 50, the value named in its DefaultValue attribute.
		/// </summary>
		private int barWidth = 50;
		/// <summary>
		/// <para>BarWidth.柱状图的宽度</para>
		/// </summary>
		[Category("Appearance")]
		[ComVisible(false)]
		[DefaultValue( 50 )]
		public int BarWidth
		{
			get{ return barWidth ; }
			set{ barWidth = value ; }
		}

		/// <summary>
		/// Defaults to 100, matching DefaultValue, so only other values count as changed.
		/// </summary>
		private int gridTextWidth = 100;
		/// <summary>
		/// <para>The width of grid text. 网格上面文本字符串的宽度</para>
		/// </summary>
		[Category("Appearance")]
		[ComVisible(true)]
		[DefaultValue( 100 )]
		public int GridTextWidth
		{
			get{ return gridTextWidth ; }
			set{ gridTextWidth = value ; }
		}

		internal float GetAngle()
		{
			return this.angle;
		}

		/// <summary>
		/// Defaults to 60, matching DefaultValue.
		/// </summary>
		private int gridTextHeight = 60;
		/// <summary>
		/// <para>The height of grid text.网格上面文本字符串的高度</para>
		/// </summary>
		[Category("Appearance")]
		[ComVisible( true )]
		[DefaultValue( 60 )]
		public int GridTextHeight
		{
			get{ return gridTextHeight ; }
			set{ gridTextHeight = value ; }
		}

		internal int GetBarSpacing()
		{
			return this.barSpacing;
		}

		internal float GetThickness()
		{
			return this.thickness;
		}

		/// <summary>
		/// Stored and returned unchanged; this class applies no range to it.
		/// </summary>
		private float ripenessRate = 0;
		/// <summary>
		/// <para>成熟度</para>
		/// <para>Ripeness rate</para>
		/// </summary>
		[ComVisible(false)]
		[DefaultValue( 0 )]
		[Category("Appearance")]
		public float RipenessRate
		{
			get{ return ripenessRate ; }
			set{ ripenessRate = value ; }
		}

		internal float GetRipenessRate()
		{
			return this.ripenessRate;
		}

		/// <summary>
		/// Defaults to 0 and is stored without validation.
		/// </summary>
		private float thickness = 0;
		/// <summary>
		/// <para>The thickness of BarBorder.柱状图边框厚度</para>
		/// </summary>
		[Category("Appearance")]
		[ComVisible(false)]
		[DefaultValue( 0 )]
		public float Thickness
		{
			get{ return thickness ; }
			set{ thickness = value ; }
		}

		/// <summary>
		/// Defaults to 10; no range check is applied when it is set.
		/// </summary>
		private int gridYSplitNum = 10;
		/// <summary>
		/// <para>左侧代表数值的标尺上面刻度的数量。Graduated number</para>
		/// </summary>
		[ComVisible(true)]
		[DefaultValue( 10 )]
		public int GridYSplitNum
		{
			get{ return gridYSplitNum ; }
			set{ gridYSplitNum = value ; }
		}

		private int paddingRight = 0;
		/// <summary>
		/// <para>右侧空出间距。Interval of right</para>
		/// </summary>
		[Category("Appearance")]
		[ComVisible(true)]
		[DefaultValue( 0 )]
		public int PaddingRight
		{
			get{ return paddingRight ; }
			set{ paddingRight = value ; }
		}

		internal int GetPaddingRight()
		{
			return this.paddingRight;
		}

		private int paddingTop = 0;
		/// <summary>
		/// <para>上方空出间距。Interval of up</para>
		/// </summary>
		[Category("Appearance")]
		[ComVisible(true)]
		[DefaultValue( 0 )]
		public int PaddingTop
		{
			get{ return paddingTop ; }
			set{ paddingTop = value ; }
		}

		internal int GetPaddingTop()
		{
			return this.paddingTop;
		}

		private int paddingBottom = 0;
		/// <summary>
		/// <para>Interval of bottom.下方空出间距</para>
		/// </summary>
		[ComVisible(true)]
		[Category("Appearance")]
		[DefaultValue( 0 )]
		public int PaddingBottom
		{
			get{ return paddingBottom ; }
			set{ paddingBottom = value ; }
		}

		private int paddingLeft = 0;
		/// <summary>
		/// <para>左侧空出间距。Interval of left</para>
		/// </summary>
		[Category("Appearance")]
		[ComVisible(true)]
		[DefaultValue( 0 )]
		public int PaddingLeft
		{
			get{ return paddingLeft ; }
			set{ paddingLeft = value ; }
		}

		internal int GetPaddingLeft()
		{
			return this.paddingLeft;
		}

		internal int GetPaddingBottom()
		{
			return this.paddingBottom;
		}

		/// <summary>
		/// Starts fully opaque at 1.0.
		/// </summary>
		private double barOpacity = 1.0d;
		/// <summary>
		/// <para>不透明度。opacity of bar</para>
		/// </summary>
		[Category("Appearance")]
		[DefaultValue( 1d )]
		[ComVisible(false)]
		public double BarOpacity
		{
			get{ return barOpacity ; }
			set
			{
				// The value is assigned first and then clamped into 0 to 1; for example, 1.5
				// becomes 1.0 and -0.2 becomes 0. A NaN value passes both comparisons and stays
				// NaN.
				barOpacity = value;
				if( barOpacity > 1.0d )
					barOpacity = 1.0d;
				if( barOpacity < 0 )
					barOpacity = 0;
			}
		}

		/// <summary>
		/// Typed wrapper over the explicit ICloneable implementation, so callers get a
		/// ChartDocumentStyle without casting.
		/// </summary>
		public RenraNia.Chart.ChartDocumentStyle Clone()
		{
			return ( ChartDocumentStyle) ((System.ICloneable)this).Clone();
		}
		object System.ICloneable.Clone()
		{
			// MemberwiseClone copies every field, value types and strings included, but leaves
			// reference members shared with the original; the steps below replace the listed ones
			// with their own clones.
			ChartDocumentStyle result = (ChartDocumentStyle)this.MemberwiseClone();
			// The custom themes may be null, so they are cloned only when present; a null stays
			// null in the copy.
			if (this.customColorTheme != null)
			{
				result.customColorTheme = this.customColorTheme.Clone();
			}
			if (this.customColorThemeH != null)
			{
				result.customColorThemeH = this.customColorThemeH.Clone();
			}
			// The null checks guard against fields that could still hold null, such as
			// gridBackground on a new instance that was never assigned.
			if (this.caption != null)
			{
				result.caption = this.caption.Clone();
			}
			bool hasFont = this.font != null;
			if (hasFont)
			{
				result.font = this.font.Clone();
			}
			// gridBackground starts as null, so this check matters for a style whose background
			// was never set.
			if (this.gridBackground != null)
			{
				result.gridBackground = this.gridBackground.Clone();
			}
			bool hasGridBorderLineStyle = this.gridBorderLineStyle != null;
			if (hasGridBorderLineStyle)
			{
				result.gridBorderLineStyle = this.gridBorderLineStyle.Clone();
			}
			if (this.gridLineStyle != null)
			{
				result.gridLineStyle = this.gridLineStyle.Clone();
			}
			bool hasGridLineStyleH = this.gridLineStyleH != null;
			if (hasGridLineStyleH)
			{
				result.gridLineStyleH = this.gridLineStyleH.Clone();
			}
			if (this.gridYSplitNum >= 0)
			{
				result.gridYSplitNum = this.gridYSplitNum;
			}
			bool hasLabelStyle = this.labelStyle != null;
			if (hasLabelStyle)
			{
				result.labelStyle = this.labelStyle.Clone();
			}
			if (this.legendStyle != null)
			{
				result.legendStyle = this.legendStyle.Clone();
			}
			bool hasXAxisCaption = this.xAxisCaption != null;
			if (hasXAxisCaption)
			{
				result.xAxisCaption = this.xAxisCaption.Clone();
			}
			// The Y-axis caption list is cloned as a whole, so adding or removing captions on the
			// copy does not touch the original list.
			if (this.yAxisCaptions != null)
			{
				result.yAxisCaptions = this.yAxisCaptions.Clone();
			}
			// The copy's members that were not cloned above still refer to the same objects as the
			// original.
			return result;
		}

		/// <summary>
		/// GridYSplitNum (the HTML writer reads it under this name)
		/// </summary>
		internal int z0mdk()
		{
			// Goes through the GridYSplitNum property rather than the field, so any logic added to
			// that property later also applies to this reader.
			return this.GridYSplitNum;
		}

		/// <summary>
		/// LegendStyle (the HTML writer reads it under this name)
		/// </summary>
		internal RenraNia.Chart.ChartLegendStyle z0hdk()
		{
			// Reads the LegendStyle property, which is non-null because the field is created
			// eagerly and its setter never stores null.
			return this.LegendStyle;
		}

		/// <summary>
		/// ViewStyle (the HTML writer reads it under this name)
		/// </summary>
		internal RenraNia.Chart.ChartViewStyle z0fdk()
		{
			// Returns the enum value itself, while GetViewStyleIndex returns its integer form for
			// the flag switches.
			return this.ViewStyle;
		}

		/// <summary>
		/// PaddingBottom (the HTML writer reads it under this name)
		/// </summary>
		internal int z0ldk()
		{
			// Same value as GetPaddingBottom, but read through the property instead of the field.
			return this.PaddingBottom;
		}

		/// <summary>
		/// PaddingLeft (the HTML writer reads it under this name)
		/// </summary>
		internal int z0jsk()
		{
			// Same value as GetPaddingLeft, but read through the PaddingLeft property.
			return this.PaddingLeft;
		}

		/// <summary>
		/// PaddingRight (the HTML writer reads it under this name)
		/// </summary>
		internal int z0cdk()
		{
			// Same value as GetPaddingRight, read through the PaddingRight property.
			return this.PaddingRight;
		}

		/// <summary>
		/// PaddingTop (the HTML writer reads it under this name)
		/// </summary>
		internal int z0pdk()
		{
			// Same value as GetPaddingTop, read through the PaddingTop property.
			return this.PaddingTop;
		}

		/// <summary>
		/// YAxisCaptions (the HTML writer reads it under this name)
		/// </summary>
		internal RenraNia.Chart.ChartCaptionStyleList z0tdk()
		{
			// Returns the stored list itself, not a copy; it is never null, and the setter never
			// stores an empty list passed in by a caller.
			return this.YAxisCaptions;
		}
	}
}
