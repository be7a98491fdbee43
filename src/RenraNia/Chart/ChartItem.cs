/*
 * Defines the data model for chart series. A ChartItem holds display settings and a
 * ChartItemValueCollection of ChartItemValue points, and the two collection classes add text
 * lookup, bulk adding and max, min and total helpers. Properties are laid out for XmlSerializer:
 * Color properties are XmlIgnore and persist through string ARGB companion properties, and
 * DefaultValue attributes match the field initializers. A series color is worked out again each
 * time a pen, brush or legend color is needed, from the owning chart's caption styles, then the
 * item's own color, then a color theme. ChartItemValue also keeps layout state that is set and
 * read back through internal Set/Get pairs, while ChartLabelStyle and ChartLegendStyle hold text
 * and legend appearance and have Clone methods that also copy their font objects.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using System.Drawing.Design;
using System.Collections.Generic;
using System.ComponentModel;
using RenraNia.Drawing;
using RenraNia.Common;
using System.Runtime.InteropServices;
using System.Xml;

namespace RenraNia.Chart
{
    /// <summary>
    /// 图表线条
    /// </summary>
    [Serializable]
    [ComVisible( false  )]
    public partial class ChartItem 
    {
        /// <summary>
        /// Backing field for SymbolSize. The initializer and DefaultValue(10) agree, so
        /// XmlSerializer omits the attribute while the size is unchanged.
        /// </summary>
        private int _MarkWidth = 10;

        [System.ComponentModel.DefaultValue(10)]
        [XmlAttribute]
        public int SymbolSize
        {
            get { return _MarkWidth; }
            set { _MarkWidth = value; }
        }
        /// <summary>
        /// Applied to every pen that GetPen builds, and serialized through the DashStyle property.
        /// </summary>
        private DashStyle _DashStyle = DashStyle.Solid;

        /// <summary>
        /// Excluded from binary serialization, and Tag is XmlIgnore, so attached data is dropped by
        /// both binary and XML serialization.
        /// </summary>
        [NonSerialized]
        private object _Tag = null;
        private ChartStyleConsts _Style = ChartStyleConsts.Default;

        /// <summary>
        /// Static, so one value is shared by all items. It picks the theme color only for an item
        /// that has no owning chart.
        /// </summary>
        private static int _DefaultColorIndex;

        internal ChartStyleConsts InnerStyle = ChartStyleConsts.Default;

        private ShapeTypes _SymbolType = ShapeTypes.Circle;
        [System.ComponentModel.DefaultValue(ShapeTypes.Circle)]
        [XmlAttribute]
        public ShapeTypes SymbolType
        {
            get { return _SymbolType; }
            set { _SymbolType = value; }
        }

        /// <summary>
        /// 附加数据
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public object Tag
        {
            get { return _Tag; }
            set { _Tag = value; }
        }

        /// <summary>
        /// 图表
        /// </summary>
        [XmlAttribute()]
        [System.ComponentModel.DefaultValue(null) ]
        public  string OnwerYAxisName
        {
            get
            {
                return _OnwerYAxisName ; 
            }
            set
            {
                _OnwerYAxisName = value;
            }
        }
        string _OnwerYAxisName = null;

        /// <summary>
        /// 复制对象
        /// </summary>
        /// <returns>新对象</returns>
        public ChartItem Clone()
        {
            // MemberwiseClone copies every field by reference, including the owning chart in z0tdk
            // and Tag. The copy therefore still points to the same chart until reassigned, and
            // only Values is rebuilt below.
            ChartItem item1 = (ChartItem)this.MemberwiseClone();
            // Each value is cloned so that editing the copy's points leaves the original
            // untouched. An empty collection is not copied, so an item with zero points clones to
            // one whose Values is null rather than empty.
            if (_Values != null && _Values.Count > 0)
            {
                item1._Values = new ChartItemValueCollection();
                foreach (ChartItemValue value1 in _Values)
                {
                    // ChartItemValue.Clone is also memberwise, so each copied value's ChartItem
                    // field still refers to whatever the original value referred to.
                    item1._Values.Add(value1.Clone());
                }
            }
            else
            {
                item1._Values = null;
            }
            return item1;
        }

        /// <summary>
        /// 样式枚举类型
        /// </summary>
        [XmlAttribute]
        [System.ComponentModel.DefaultValue( ChartStyleConsts.Default )]
        public ChartStyleConsts Style
        {
            get
            {
                return _Style;
            }
            set
            {
                _Style = value;
            }
        }

        /// <summary>
        /// Owning chart, null until the item is attached. GetColor and GetCaptionStyle read its
        /// RootContext, and the item's position in its Items list selects the theme color.
        /// </summary>
        internal Chart z0tdk = null;

        /// <summary>
        /// 图例的颜色
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public Color LabelColor
        {
            get
            {
                // Worked out on every read, so it follows later changes to caption styles, Color
                // or the item's position in the chart.
                return GetColor();
            }
        }

        /// <summary>
        /// 绘制颜色
        /// </summary>
        internal Color GetColor()
        {
            // Order of resolution: a caption style whose Name equals this item's Text wins, then
            // an explicit Color, then a theme color.
            ChartCaptionStyle style1 = GetCaptionStyle();
            if (style1 != null)
            {
                return style1.Color;
            }
            // Any color with zero alpha counts as unset, not only Transparent; Color.FromArgb(0,
            // 255, 0, 0) also falls through to the theme.
            if (_Color.A != 0)
            {
                return _Color;
            }
            // Without an owning chart, a fresh ChartDocumentStyle supplies the theme and the
            // shared static index chooses the entry.
            if (z0tdk == null)
            {
                return new ChartDocumentStyle().GetRuntimeColorTheme().GetColor(_DefaultColorIndex);
            }
            // The theme entry follows the item's position in the chart's Items list, so the third
            // item asks for index 2. An item missing from that list passes -1, which is what
            // List.IndexOf returns.
            return z0tdk.RootContext.GetRuntimeColorTheme().GetColor(z0tdk.Items.IndexOf(this));
        }

        /// <summary>
        /// 节点数值
        /// </summary>
        internal ChartItemValueCollection GetValues()
        {
            return _Values;
        }

        /// <summary>
        /// Creates a new brush from the resolved color on each call, and the caller owns it and
        /// must dispose it.
        /// </summary>
        internal SolidBrush GetSolidBrush()
        {
            Color color1 = this.GetColor();
            return new SolidBrush(color1);
        }

        /// <summary>
        /// Pen width passed to GetPen. The default of 2 matches DefaultValue, so it is omitted from
        /// XML while unchanged.
        /// </summary>
        private int _LineWidth = 2;
        [XmlAttribute()]
        [System.ComponentModel.DefaultValue( 2 )]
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
        /// String form of Color that XmlSerializer reads and writes, since Color itself is
        /// XmlIgnore. Transparent is the fallback passed to ARGBValue in both directions.
        /// </summary>
        [XmlAttribute()]
        [System.ComponentModel.DefaultValue(null)]
        [System.ComponentModel.Browsable(false)]
        public string ColorValue
        {
            get
            {
                return ARGBValue.GetString(Color, Color.Transparent);
            }
            set
            {
                Color = ARGBValue.GetColor(value, Color.Transparent);
            }
        }


        /// <summary>
        /// Transparent, or any color with zero alpha, means no explicit color, so GetColor moves on
        /// to the theme.
        /// </summary>
        Color _Color = Color.Transparent;
        [XmlIgnore()]
        [DefaultColor( "Transparent" )]
        public Color Color
        {
            get { return _Color; }
            set { _Color = value; }
        }

        /// <summary>
        /// 图例的文本
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public string LabelText
        {
            get
            {
                // The legend text is the series Text. GetCaptionStyle matches on this same value,
                // so renaming an item can change its color.
                return Text;
            }
        }

        internal ChartCaptionStyle GetCaptionStyle()
        {
            // The match is on Text, including a null Text against a null Name. The first style in
            // list order wins, so two styles sharing a name never both apply. An item not yet in
            // a chart has no caption styles.
            if (z0tdk == null)
            {
                return null;
            }
            foreach (ChartCaptionStyle style1 in z0tdk.RootContext.GetYAxisCaptions())
            {
                if (this.LabelText == style1.Name)
                    return  style1;
            }
            return null;
        }

        internal Pen GetPen()
        {
            // Builds a new pen from the resolved color, LineWidth and DashStyle on every call, and
            // the caller owns and disposes it.
            Pen pen = new Pen(this.GetColor(), _LineWidth);
            pen.DashStyle = _DashStyle;
            return pen;
        }

        [System.ComponentModel.DefaultValue( typeof( DashStyle ) , "Solid" )]
        [XmlAttribute]
        public DashStyle DashStyle
        {
            get { return _DashStyle; }
            set { _DashStyle = value; }
        }

       

        /// <summary>
        /// 节点数值
        /// </summary>
        [System.ComponentModel.DefaultValue(null )]
        [XmlArrayItem("Value",typeof (ChartItemValue ))]
        public ChartItemValueCollection Values
        {
            get { return _Values; }
            set { _Values = value; }
        }
        /// <summary>
        /// Starts as an empty collection, but both the setter and Clone can leave it null, so
        /// callers of GetValues may receive null.
        /// </summary>
        private ChartItemValueCollection _Values = new
            ChartItemValueCollection() ;

        private string _Text = null;
        /// <summary>
        /// 文本
        /// </summary>
        [XmlAttribute]
        [System.ComponentModel.DefaultValue( null  )]
        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }
    }

    /// <summary>
    /// 图表线条集合
    /// </summary>
    [Serializable()]
    [ComVisible( false  )]
    public class ChartItemCollection : 
        List<ChartItem> 
    {
        public ChartItemCollection CloneList()
        {
            // Shallow copy: the new list holds the same ChartItem instances, so a change made to
            // an item through either list shows in both.
            ChartItemCollection coll = new ChartItemCollection();
            coll.AddRange(this);
            return coll;
        }

        /// <summary>
        /// 根据文本获取图表线条
        /// </summary>
        public ChartItem this[string text]
        {
            get
            {
                // Linear search that returns the first item whose Text equals text under ordinal,
                // case-sensitive string equality, or null if none does. A null text matches the
                // first item whose Text is null.
                foreach (ChartItem item in this)
                {
                    if (item.Text == text)
                        return item;
                }
                return null;
            }
        }
    }

    /// <summary>
    /// 图表内部数据项
    /// </summary>
    [Serializable()]
    [ComVisible( false  )]
    public partial class ChartItemValue
    {
        private string _AxisText = null;
        [System.ComponentModel.DefaultValue( null)]
        [XmlAttribute]
        public string AxisText
        {
            get { return _AxisText; }
            set { _AxisText = value; }
        }
        private string _Text = null;
        /// <summary>
        /// 文本
        /// </summary>
        [XmlAttribute()]
        [System.ComponentModel.DefaultValue(null)]
        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }
        /// <summary>
        /// 设置
        /// </summary>
        /// <param name="p0"></param>
        internal void SetText(String p0)
        {
            _Text = p0;
        }

        internal string GetText()
        {
            return _Text;
        }

        /// <summary>
        /// 颜色
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DefaultValue(null )]
        [XmlAttribute()]
        public string ColorValue
        {
            get
            {
                return ARGBValue.GetString(Color, Color.Transparent);
            }
            set
            {
                Color = ARGBValue.GetColor(value, Color.Transparent);
            }
        }



        /// <summary>
        /// The point's own color, Transparent by default. It is a separate field from the series
        /// color that ChartItem.GetColor resolves.
        /// </summary>
        Color _Color = Color.Transparent;
        /// <summary>
        /// 绘制颜色
        /// </summary>
        [XmlIgnore()]
        [DefaultColor( "Transparent" )]
        public Color Color
        {
            get { return _Color; }
            set { _Color = value; }
        }

        private string _TipText = null;
        /// <summary>
        /// 对数值的文本说明
        /// </summary>
        [XmlAttribute()]
        [System.ComponentModel.DefaultValue(null)]
        public string TipText
        {
            get { return _TipText; }
            set { _TipText = value; }
        }

        private string _Link = null;
        [XmlAttribute()]
        [System.ComponentModel.DefaultValue(null)]
        public string Link
        {
            get { return _Link; }
            set { _Link = value; }
        }

        /// <summary>
        /// Back reference to the owning series. AddValue, AddValueExt and AddRange leave it null,
        /// so Index only means something once it is assigned.
        /// </summary>
        internal ChartItem ChartItem = null;
        [Browsable(false)]
        public int Index
        {
            get
            {
                // Position in the owner's Values found by IndexOf, so -1 if the value has been
                // removed from that list. With no owner the result is 0, which cannot be told
                // apart from the first position.
                if (ChartItem != null)
                {
                    return ChartItem.GetValues().IndexOf(this);
                }
                return 0;
            }
        }

        /// <summary>
        /// DefaultValue(0D) keeps a zero value out of the XML.
        /// </summary>
        private double _Value = 0;
        
        [XmlAttribute]
        [System.ComponentModel.DefaultValue( 0D )]
        public double Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        internal void SetValue(double p0)
        {
            _Value = p0;
        }

        internal double GetValue()
        {
            return _Value;
        }

        /// <summary>
        /// Defaults to ShapeTypes.Default, whereas the series SymbolType defaults to Circle.
        /// </summary>
        private ShapeTypes _SymbolType = ShapeTypes.Default;
        [XmlAttribute()]
        [System.ComponentModel.DefaultValue(ShapeTypes.Default)]
        public ShapeTypes SymbolType
        {
            get { return _SymbolType; }
            set { _SymbolType = value; }
        }
        internal bool HaveValue()
        {
            // Treats both NaN and exact zero as no value: 0 and double.NaN give false, while 0.5
            // and -3 give true.
            return !(Single.IsNaN((float)_Value) || _Value == 0);
        }

        internal double InnerRealValue = 0;

        private ChartStyleConsts _ChartStyle = ChartStyleConsts.Default;
        [XmlAttribute()]
        [System.ComponentModel.DefaultValue(ChartStyleConsts.Default)]
        public ChartStyleConsts ChartStyle
        {
            get { return _ChartStyle; }
            set { _ChartStyle = value; }
        }

        /// <summary>
        /// int.MinValue is both the initializer and the DefaultValue, so the size is omitted from
        /// XML until another value is assigned.
        /// </summary>
        private int _MaxSymbolSize = int.MinValue ;
        [XmlAttribute()]
        [System.ComponentModel.DefaultValue(int.MinValue )]
        public int NewSymbolSize
        {
            get { return _MaxSymbolSize; }
            set { _MaxSymbolSize = value; }
        }

        /// <summary>
        /// 复制对象
        /// </summary>
        /// <returns>新对象</returns>
        public ChartItemValue Clone()
        {
            // Memberwise copy: the ChartItem back reference and the _Element reference are shared
            // with the original, and the position fields are copied as values.
            ChartItemValue value1 = (ChartItemValue)this.MemberwiseClone();
            return value1;
        }

        /// <summary>
        /// 符号的位置
        /// </summary>
        PointF _SymbolLocation = new PointF();
        internal void SetSymbolLocation(PointF p0)
        {
            _SymbolLocation = p0;
        }

        internal PointF GetSymbolLocation()
        {
            return _SymbolLocation;
        }

        /// <summary>
        /// Kept out of binary serialization, like the line location and the element. It stays Empty
        /// until SetLabelRectangle is called.
        /// </summary>
        [NonSerialized]
        RectangleF _LabelRectangle = RectangleF.Empty;
        /// <summary>
        /// 偏移文本位置
        /// </summary>
        /// <param name="dx">水平偏移量</param>
        /// <param name="dy">垂直偏移量</param>
        internal void OffsetLabel(float dx, float dy)
        {
            // RectangleF.IsEmpty is true whenever width or height is not positive, so a zero-size
            // rectangle counts as unset and the symbol location moves instead. With no rectangle
            // and the symbol at (10, 20), OffsetLabel(5, -3) moves it to (15, 17), which
            // GetLabelLocation then returns.
            if (!_LabelRectangle.IsEmpty)
            {
                _LabelRectangle.Offset(dx, dy);
            }
            else
            {
                _SymbolLocation.X += dx;
                _SymbolLocation.Y += dy;
            }
        }

        internal RectangleF GetLabelRectangle()
        {
            return _LabelRectangle;
        }

        /// <summary>
        /// Returns the same rectangle as GetLabelRectangle.
        /// </summary>
        internal RectangleF GetLabelBounds()
        {
            return _LabelRectangle;
        }

        /// <summary>
        /// The label location is the symbol location, so moving one moves the other.
        /// </summary>
        internal PointF GetLabelLocation()
        {
            return _SymbolLocation;
        }

       
        [NonSerialized]
        PointF _LineLocation = new PointF();
        internal void SetLineLocation(PointF p0)
        {
            _LineLocation = p0;
        }
        /// <summary>
        /// Paint element recorded for this point. It is excluded from binary serialization and
        /// shared by reference between clones.
        /// </summary>
        [NonSerialized]
        private DCHtmlPaintElement _Element = null;
        internal void SetElement(DCHtmlPaintElement p0)
        {
            _Element = p0;
        }

        internal DCHtmlPaintElement GetElement()
        {
            return _Element;
        }

        internal void SetLabelRectangle(RectangleF p0)
        {
            _LabelRectangle = p0;
        }

        internal PointF GetLineLocation()
        {
            return _LineLocation;
        }
    }
    /// <summary>
    /// 图表子节点集合
    /// </summary>
    [Serializable()]
    [ComVisible( false  )]
    public class ChartItemValueCollection : 
        List<ChartItemValue>
    {
        /// <summary>
        /// Text comes from Convert.ToString in the current culture, so 2.5 may read "2.5" or "2,5"
        /// depending on that culture.
        /// </summary>
        public ChartItemValue AddValue(double v)
        {
            ChartItemValue item1 = new ChartItemValue();
            item1.SetValue(v);
            item1.SetText(Convert.ToString(v));
            this.Add(item1);
            return item1;
        }
        /// <summary>
        /// Unlike AddValue, the caller supplies both texts, and a null text stays null.
        /// </summary>
        public ChartItemValue AddValueExt(double v, string text, string axisText)
        {
            ChartItemValue item1 = new ChartItemValue();
            item1.SetValue(v);
            item1.SetText(text);
            item1.AxisText = axisText;
            this.Add(item1);
            return item1;
        }
        /// <summary>
        /// 添加子数值
        /// </summary>
        /// <param name="vs">数值数组</param>
        public void AddRange(double[] vs)
        {
            // An empty array adds nothing. Each element becomes one value, in array order, whose
            // Text is its ToString form.
            for (int iCount = 0; iCount < vs.Length; iCount++)
            {
                ChartItemValue item1 = new ChartItemValue();
                item1.SetValue(vs[iCount]);
                item1.SetText( vs[iCount].ToString  ());
                this.Add(item1);
            }

        }
        /// <summary>
        /// 子节点最大值
        /// </summary>
        public double MaxValue
        {
            get
            {
                // NaN marks that no result exists yet, so the first element always replaces it.
                // With values 3, 7, 5 the result goes NaN, 3, 7 and stays 7, and an empty
                // collection returns NaN. A NaN element replaces the result only while that result
                // is still NaN, since comparisons with NaN are false.
                double num1 = double.NaN;
                foreach (ChartItemValue value1 in this)
                {
                    if (Single.IsNaN((float)num1) || (num1 < value1.Value))
                        num1 = value1.Value;
                }
                return num1;
            }
        }
        /// <summary>
        /// 子节点的最小值
        /// </summary>
        public double MinValue
        {
            get
            {
                // Mirrors MaxValue: values 3, 7, 5 give 3, and an empty collection gives NaN.
                double num1 = double.NaN;
                foreach (ChartItemValue value1 in this)
                {
                    if (Single.IsNaN((float)num1) || (num1 > value1.Value))
                        num1 = value1.Value;
                }
                return num1;
            }
        }

        /// <summary>
        /// 总数值
        /// </summary>
        public double TotalValue
        {
            get
            {
                // NaN values are skipped, so 2, NaN, 3 totals 5, and an empty collection totals 0.
                double num1 = 0;
                foreach (ChartItemValue value1 in this)
                {
                    if (!Single.IsNaN((float)value1.Value))
                    {
                        num1 += value1.Value;
                    }
                }
                return num1;
            }
        }

    }


    /// <summary>
    /// 表示图表集合中的图表风格
    /// </summary>
    [Serializable]
    [DCPublishAPI]
    [System.ComponentModel.TypeConverter(typeof(ChartStyleTypeConverter))]
    [ComVisible( false  )]
    public partial class ChartLabelStyle 
        : ICloneable 
    {
        
        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <returns></returns>
        public ChartLabelStyle Clone()
        {
            // Goes through the explicit ICloneable implementation, so both Clone paths share one
            // copy routine.
            return (ChartLabelStyle)((ICloneable)this).Clone();
        }

        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <returns></returns>
        object ICloneable.Clone()
        {
            // Colors are value types and are copied by the memberwise clone. The font is cloned
            // separately so that the copy's font can change without touching the original.
            ChartLabelStyle style1 = (ChartLabelStyle)this.MemberwiseClone();
            if (_Font != null)
            {
                style1._Font = _Font.Clone();
            }
            return style1;
        }

        /// <summary>
        /// 初始化对象
        /// </summary>
        public ChartLabelStyle()
        {
        }
            

        private Color _Color = Color.Black;
        /// <summary>
        /// 文本颜色
        /// </summary>
        [XmlIgnore()]
        [DefaultColor( "Black" )]
        public Color Color
        {
            get { return _Color; }
            set { _Color = value; }
        }
        internal Color GetColor()
        {
            return _Color;
        }
        [Browsable( false )]
        [System.ComponentModel.DefaultValue(null )]
        [XmlAttribute()]
        public string ColorValue
        {
            get
            {
                // The XML form falls back to Black, matching the field default.
                return ARGBValue.GetString(this.GetColor(), Color.Black);
            }
            set
            {
                Color = ARGBValue.GetColor(value, Color.Black);
            }
        }

        /// <summary>
        /// Defaults to the system tooltip background color, matching DefaultColor("Info") and the
        /// fallback used in BackColorValue.
        /// </summary>
        private Color _BackColor = SystemColors.Info;
        /// <summary>
        /// 背景颜色
        /// </summary>
        [XmlIgnore()]
        [DefaultColor( "Info" )]
        public Color BackColor
        {
            get { return _BackColor; }
            set { _BackColor = value; }
        }
        internal Color GetBackColor()
        {
            return _BackColor;
        }

        private Color _BorderColor = Color.Black;
        /// <summary>
        /// 边框颜色
        /// </summary>
        [XmlIgnore()]
        [DefaultColor( "Black" )]
        public Color BorderColor
        {
            get { return _BorderColor; }
            set { _BorderColor = value; }
        }
        internal Color GetBorderColor()
        {
            return _BorderColor;
        }

         [XmlAttribute()]
        [Browsable( false )]
        [System.ComponentModel.DefaultValue(null )]
        public string BorderColorValue
        {
            get
            {
                return ARGBValue.GetString( GetBorderColor() , Color.Black);
            }
            set
            {
                BorderColor = ARGBValue.GetColor(value, Color.Black);
            }
        }

         [XmlAttribute()]
         [System.ComponentModel.DefaultValue(null)]
         [Browsable(false)]
        public string BackColorValue
        {
            get
            {
                return ARGBValue.GetString(
                    GetBackColor() ,
                    SystemColors.Info);
            }
            set
            {
                BackColor = ARGBValue.GetColor(value, SystemColors.Info );
            }
        }

        /// <summary>
        /// Never null: it starts as a new XFontValue and the setter replaces null with a new one,
        /// so ToString and Clone can use it directly.
        /// </summary>
        private XFontValue _Font = new XFontValue();
        /// <summary>
        /// 浏览器端字体
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        [System.ComponentModel.Browsable( true )]
        public XFontValue Font
        {
            get { return _Font; }
            set 
            {
                if (value == null)
                {
                    _Font = new XFontValue();
                }
                else
                    _Font = value;
            }
        }

        internal XFontValue GetFont()
        {
            return _Font;
        }


        private bool _Visible = false;
        /// <summary>
        /// 文本可见性
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool Visible
        {
            get { return _Visible; }
            set { _Visible = value; }
        }
        internal bool GetVisible()
        {
            return _Visible;
        }

        /// <summary>
        /// 转化成字符串
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            System.Text.StringBuilder text1 = new System.Text.StringBuilder();
            // A hidden style renders as "NONE". A visible one writes an HTML color followed by ";"
            // only when its ARGB differs from black, then the font text, so a visible red label
            // gives "Red;" plus the font string and a visible black one gives only the font
            // string.
            if (_Visible)
            {
                // 有颜色
                if (_Color.ToArgb() != Color.Black.ToArgb())
                {
                    // 有颜色
                    text1.Append(System.Drawing.ColorTranslator.ToHtml(_Color) + ";");
                }
                text1.Append(_Font.ToString());
            }
            else
            {
                text1.Append("NONE");
            }
            return text1.ToString();
        }


    }

    /// <summary>
    /// 代码生成使用的类型转化器类
    /// </summary>
    [ComVisible( false  )]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class ChartStyleTypeConverter 
        : System.ComponentModel.TypeConverter
    {
        /// <summary>
        /// 初始化
        /// </summary>
        public ChartStyleTypeConverter()
        {
        }

        /// <summary>
        /// 是否支持属性浏览
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override bool GetPropertiesSupported(
            System.ComponentModel.ITypeDescriptorContext context)
        {
            return true;
        }
        /// <summary>
        /// 获得属性集合
        /// </summary>
        /// <param name="context"></param>
        /// <param name="Value"></param>
        /// <param name="attributes"></param>
        /// <returns></returns>
        public override PropertyDescriptorCollection GetProperties(
            System.ComponentModel.ITypeDescriptorContext context,
            object Value,
            Attribute[] attributes)
        {
            // Returns the ChartLabelStyle's own properties, filtered by the given attributes, so a
            // property grid can expand the style.
            ChartLabelStyle item1 =
                Value as ChartLabelStyle;
            return TypeDescriptor.GetProperties(item1, attributes);
        }
    }



    /// <summary>
    /// 表示图表集合中的图例风格
    /// </summary>
    [Serializable()]
    [Guid("28072FF1-8085-4B9F-B3ED-490FB1AB1958")]
    [System.ComponentModel.TypeConverter(typeof(RenraNia.Drawing.DCStyleTypeConverter))]
    [ComVisible( true  )]
    public partial class ChartLegendStyle : 
        ICloneable 
    {
        /// <summary>
        /// Null by default, so no background style is set until one is assigned; Clone copies it
        /// when present.
        /// </summary>
        private XBrushStyle _Brush = null;
        /// <summary>
        /// 背景
        /// </summary>
        public XBrushStyle Background
        {
            get { return _Brush; }
            set { _Brush = value; }
        }
        internal XBrushStyle GetBackgroundStyle()
        {
            return _Brush;
        }


        private bool _AutoSize = true;
        /// <summary>
        /// 是否自动设置区域大小
        /// </summary>
        [System.ComponentModel.DefaultValue( true )]
        public bool AutoSize
        {
            get { return _AutoSize; }
            set { _AutoSize = value; }
        }

        /// <summary>
        /// Defaults to Left. SetDirection changes it, GetPosition reads it as the enum, and
        /// GetDirectionInt reads it as the enum's underlying integer.
        /// </summary>
        DirectionStyles _Direction = DirectionStyles.Left;

        internal int GetDirectionInt()
        {
             DirectionStyles result  = _Direction;
             return (Int32)result;
        }

        /// <summary>
        /// 部件位置
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal void SetDirection(DirectionStyles p0)
        {
            _Direction = p0;
        }

        internal DirectionStyles GetPosition()
        {
            return _Direction;
        }


        /// <summary>
        /// Defaults to 0, the same as its DefaultValue, so it is left out of XML until set.
        /// </summary>
        private float _MaxSize = 0;
        /// <summary>
        /// 最大尺寸
        /// </summary>
        [System.ComponentModel.Category("Layout")]
        [System.ComponentModel.DefaultValue( 0F )]
        public float MaxSize
        {
            get { return _MaxSize; }
            set { _MaxSize = value; }
        }
        internal float GetMaxSize()
        {
            return _MaxSize;
        }
        /// <summary>
        /// Null by default, unlike ChartLabelStyle.Font, so callers of GetFont must handle null.
        /// </summary>
        private XFontValue _Font = null;
        /// <summary>
        /// 文本字体
        /// </summary>
        [System.ComponentModel.DefaultValue(null) ]
        [System.ComponentModel.Browsable( true )]
        public XFontValue Font
        {
            get { return _Font; }
            set { _Font = value; }
        }
        internal XFontValue GetFont()
        {
            return _Font;
        }
        /// <summary>
        /// Float backing field for SymbolSize. Its default of 40 matches the DefaultValue.
        /// </summary>
        private float _MarkWidth = 40f;

        internal float GetSymbolSize()
        {
            return _MarkWidth;
        }

        [System.ComponentModel.DefaultValue( 40f )]
        public float SymbolSize
        {
            get
            {
                return _MarkWidth;
            }
            set
            {
                _MarkWidth = value;
            }
        }

        private int _Size = 40;
        /// <summary>
        /// 图例列表的长度
        /// </summary>
        [System.ComponentModel.DefaultValue( 40 )]
        public int Size
        {
            get { return _Size; }
            set { _Size = value; }
        }
        internal int GetSize()
        {
            return _Size;
        }


        private Color _TextColor = Color.Black;
        /// <summary>
        /// 文本颜色
        /// </summary>
        [DefaultColor( "Black" )]
        [System.ComponentModel.Browsable( true )]
        [XmlIgnore()]
        public Color TextColor
        {
            get { return _TextColor; }
            set { _TextColor = value; }
        }

        /// <summary>
        /// XML form of TextColor, with Black as the fallback.
        /// </summary>
        [XmlAttribute()]
        [System.ComponentModel.DefaultValue(null)]
        [System.ComponentModel.Browsable(false)]
        public string TextColorValue
        {
            get
            {
                return ARGBValue.GetString(this.TextColor, Color.Black);
            }
            set
            {
                TextColor = ARGBValue.GetColor(value, Color.Black);
            }
        }
        

        private bool _Visible = false;
        [System.ComponentModel.DefaultValue(false)]
        public bool Visible
        {
            get { return _Visible; }
            set { _Visible = value; }
        }
        internal bool GetVisible()
        {
            return _Visible;
        }

        /// <summary>
        /// Visible (the HTML writer reads it under this name)
        /// </summary>
        internal bool z0kdk()
        {
            // Returns the same flag as GetVisible.
            return this._Visible;
        }

        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <returns>新对象</returns>
        public ChartLegendStyle Clone()
        {
            return (ChartLegendStyle)((ICloneable)this).Clone();
        }
        #region ICloneable 成员

        object ICloneable.Clone()
        {
            // Memberwise copy, after which Font and Background are cloned when non-null so the
            // copy can be restyled on its own. Null ones stay null.
            ChartLegendStyle legend1 = (ChartLegendStyle)this.MemberwiseClone();
            if (_Font != null)
            {
                legend1._Font = _Font.Clone();
            }
            if (_Brush != null)
            {
                legend1._Brush = _Brush.Clone();
            }
            return legend1;
        }

        #endregion
    }
}
