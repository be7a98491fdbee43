using System;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// 标题行信息，显示在网格上方或下方的一行数据
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class TitleLineInfo
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TitleLineInfo()
        {
        }

        private string _Name = null;
        /// <summary>
        /// 名称，等于数据的名称
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private string _Title = null;
        /// <summary>
        /// 标题
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }

        private string _GroupName = null;
        /// <summary>
        /// 分组名称
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string GroupName
        {
            get { return _GroupName; }
            set { _GroupName = value; }
        }

        private TitleLineValueType _ValueType = TitleLineValueType.Data;
        /// <summary>
        /// 数值类型
        /// </summary>
        [XmlAttribute]
        [DefaultValue(TitleLineValueType.Data)]
        public TitleLineValueType ValueType
        {
            get { return _ValueType; }
            set { _ValueType = value; }
        }

        private TitleLineLayoutType _LayoutType = TitleLineLayoutType.Normal;
        /// <summary>
        /// 布局方式
        /// </summary>
        [XmlAttribute]
        [DefaultValue(TitleLineLayoutType.Normal)]
        public TitleLineLayoutType LayoutType
        {
            get { return _LayoutType; }
            set { _LayoutType = value; }
        }

        private string _ValueDisplayFormat = null;
        /// <summary>
        /// 数值显示格式
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string ValueDisplayFormat
        {
            get { return _ValueDisplayFormat; }
            set { _ValueDisplayFormat = value; }
        }

        private float _SpecifyHeight = 0f;
        /// <summary>
        /// 指定的高度，为0时使用字体高度
        /// </summary>
        [XmlAttribute]
        [DefaultValue(0f)]
        public float SpecifyHeight
        {
            get { return _SpecifyHeight; }
            set { _SpecifyHeight = value; }
        }

        private float _SpecifyTitleWidth = 0f;
        /// <summary>
        /// 指定的标题宽度
        /// </summary>
        [XmlAttribute]
        [DefaultValue(0f)]
        public float SpecifyTitleWidth
        {
            get { return _SpecifyTitleWidth; }
            set { _SpecifyTitleWidth = value; }
        }

        private StringAlignment _TitleAlign = StringAlignment.Center;
        /// <summary>
        /// 标题对齐方式
        /// </summary>
        [XmlAttribute]
        [DefaultValue(StringAlignment.Center)]
        public StringAlignment TitleAlign
        {
            get { return _TitleAlign; }
            set { _TitleAlign = value; }
        }

        private StringAlignment _ValueAlign = StringAlignment.Center;
        /// <summary>
        /// 数值对齐方式
        /// </summary>
        [XmlAttribute]
        [DefaultValue(StringAlignment.Center)]
        public StringAlignment ValueAlign
        {
            get { return _ValueAlign; }
            set { _ValueAlign = value; }
        }

        private string _ParameterName = null;
        /// <summary>
        /// 参数名称
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string ParameterName
        {
            get { return _ParameterName; }
            set { _ParameterName = value; }
        }

        private bool _Visible = true;
        /// <summary>
        /// 是否可见
        /// </summary>
        [XmlAttribute]
        [DefaultValue(true)]
        public bool Visible
        {
            get { return _Visible; }
            set { _Visible = value; }
        }

        private bool _AutoHeight = false;
        /// <summary>
        /// 是否自动高度
        /// </summary>
        [XmlAttribute]
        [DefaultValue(false)]
        public bool AutoHeight
        {
            get { return _AutoHeight; }
            set { _AutoHeight = value; }
        }

        private bool _TickLineVisible = true;
        /// <summary>
        /// 是否显示刻度线
        /// </summary>
        [XmlAttribute]
        [DefaultValue(true)]
        public bool TickLineVisible
        {
            get { return _TickLineVisible; }
            set { _TickLineVisible = value; }
        }

        private int _TickStep = 1;
        /// <summary>
        /// 刻度间隔
        /// </summary>
        [XmlAttribute]
        [DefaultValue(1)]
        public int TickStep
        {
            get { return _TickStep; }
            set { _TickStep = value; }
        }

        private DateTime _StartDate = TemperatureDocument.NullDate;
        /// <summary>
        /// 起始日期
        /// </summary>
        [XmlAttribute]
        public DateTime StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; }
        }

        private string _StartDateKeyword = null;
        /// <summary>
        /// 起始日期关键字
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string StartDateKeyword
        {
            get { return _StartDateKeyword; }
            set { _StartDateKeyword = value; }
        }

        private string _EndDateKeyword = null;
        /// <summary>
        /// 结束日期关键字
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string EndDateKeyword
        {
            get { return _EndDateKeyword; }
            set { _EndDateKeyword = value; }
        }

        private bool _PreserveStartKeywordOrder = false;
        /// <summary>
        /// 保持起始关键字的顺序
        /// </summary>
        [XmlAttribute]
        [DefaultValue(false)]
        public bool PreserveStartKeywordOrder
        {
            get { return _PreserveStartKeywordOrder; }
            set { _PreserveStartKeywordOrder = value; }
        }

        private bool _AfterOperaDaysFromZero = false;
        /// <summary>
        /// 术后天数从0开始
        /// </summary>
        [XmlAttribute]
        [DefaultValue(false)]
        public bool AfterOperaDaysFromZero
        {
            get { return _AfterOperaDaysFromZero; }
            set { _AfterOperaDaysFromZero = value; }
        }

        private bool _AfterOperaDaysBeginOne = false;
        /// <summary>
        /// 术后天数从1开始
        /// </summary>
        [XmlAttribute]
        [DefaultValue(false)]
        public bool AfterOperaDaysBeginOne
        {
            get { return _AfterOperaDaysBeginOne; }
            set { _AfterOperaDaysBeginOne = value; }
        }

        private int _MaxValueForDayIndex = 0;
        /// <summary>
        /// 天序号的最大值
        /// </summary>
        [XmlAttribute]
        [DefaultValue(0)]
        public int MaxValueForDayIndex
        {
            get { return _MaxValueForDayIndex; }
            set { _MaxValueForDayIndex = value; }
        }

        private string _LoopTextList = null;
        /// <summary>
        /// 循环文本列表
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string LoopTextList
        {
            get { return _LoopTextList; }
            set { _LoopTextList = value; }
        }

        private string _PageTitleTexts = null;
        /// <summary>
        /// 各页的标题文本
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string PageTitleTexts
        {
            get { return _PageTitleTexts; }
            set { _PageTitleTexts = value; }
        }

        private bool _BlankDateWhenNoData = false;
        /// <summary>
        /// 没有数据时日期为空
        /// </summary>
        [XmlAttribute]
        [DefaultValue(false)]
        public bool BlankDateWhenNoData
        {
            get { return _BlankDateWhenNoData; }
            set { _BlankDateWhenNoData = value; }
        }

        private bool _ForceUpWhenPageFirstPoint = false;
        /// <summary>
        /// 页面第一个点强制向上
        /// </summary>
        [XmlAttribute]
        [DefaultValue(false)]
        public bool ForceUpWhenPageFirstPoint
        {
            get { return _ForceUpWhenPageFirstPoint; }
            set { _ForceUpWhenPageFirstPoint = value; }
        }

        private bool _ValueUnderline = false;
        /// <summary>
        /// 数值加下划线
        /// </summary>
        [XmlAttribute]
        [DefaultValue(false)]
        public bool ValueUnderline
        {
            get { return _ValueUnderline; }
            set { _ValueUnderline = value; }
        }

        private char _SeperatorChar = ':';
        /// <summary>
        /// 标题值分隔符
        /// </summary>
        [XmlIgnore]
        public char SeperatorChar
        {
            get { return _SeperatorChar; }
            set { _SeperatorChar = value; }
        }

        private string _CircleText = null;
        /// <summary>
        /// 带圆圈的文本
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string CircleText
        {
            get { return _CircleText; }
            set { _CircleText = value; }
        }

        private float _BlockWidth = 0f;
        /// <summary>
        /// 块宽度
        /// </summary>
        [XmlAttribute]
        [DefaultValue(0f)]
        public float BlockWidth
        {
            get { return _BlockWidth; }
            set { _BlockWidth = value; }
        }

        private bool _EnableEndTime = false;
        /// <summary>
        /// 是否启用结束时间
        /// </summary>
        [XmlAttribute]
        [DefaultValue(false)]
        public bool EnableEndTime
        {
            get { return _EnableEndTime; }
            set { _EnableEndTime = value; }
        }

        private bool _ShowBackColor = false;
        /// <summary>
        /// 是否显示背景色
        /// </summary>
        [XmlAttribute]
        [DefaultValue(false)]
        public bool ShowBackColor
        {
            get { return _ShowBackColor; }
            set { _ShowBackColor = value; }
        }

        private bool _VisibleWhenNoValuePoint = true;
        /// <summary>
        /// 没有数据点时是否可见
        /// </summary>
        [XmlAttribute]
        [DefaultValue(true)]
        public bool VisibleWhenNoValuePoint
        {
            get { return _VisibleWhenNoValuePoint; }
            set { _VisibleWhenNoValuePoint = value; }
        }

        private bool _HiddenOnPageViewWhenNoValuePoints = false;
        /// <summary>
        /// 分页视图中没有数据点时隐藏
        /// </summary>
        [XmlAttribute]
        [DefaultValue(false)]
        public bool HiddenOnPageViewWhenNoValuePoints
        {
            get { return _HiddenOnPageViewWhenNoValuePoints; }
            set { _HiddenOnPageViewWhenNoValuePoints = value; }
        }

        private string _DataSourceName = null;
        /// <summary>
        /// 数据源名称
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string DataSourceName
        {
            get { return _DataSourceName; }
            set { _DataSourceName = value; }
        }

        private string _TimeFieldName = null;
        /// <summary>
        /// 时间字段名
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string TimeFieldName
        {
            get { return _TimeFieldName; }
            set { _TimeFieldName = value; }
        }

        private string _ValueFieldName = null;
        /// <summary>
        /// 数值字段名
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string ValueFieldName
        {
            get { return _ValueFieldName; }
            set { _ValueFieldName = value; }
        }

        private float _NormalMaxValue = TemperatureDocument.NullValue;
        /// <summary>
        /// 正常范围的最大值
        /// </summary>
        [XmlAttribute]
        [DefaultValue(TemperatureDocument.NullValue)]
        public float NormalMaxValue
        {
            get { return _NormalMaxValue; }
            set { _NormalMaxValue = value; }
        }

        private float _NormalMinValue = TemperatureDocument.NullValue;
        /// <summary>
        /// 正常范围的最小值
        /// </summary>
        [XmlAttribute]
        [DefaultValue(TemperatureDocument.NullValue)]
        public float NormalMinValue
        {
            get { return _NormalMinValue; }
            set { _NormalMinValue = value; }
        }

        private bool _ValueTextMultiLine = false;
        /// <summary>
        /// 数值文本是否多行
        /// </summary>
        [DefaultValue(false)]
        public bool ValueTextMultiLine
        {
            get { return _ValueTextMultiLine; }
            set { _ValueTextMultiLine = value; }
        }

        private Color _TextColor = Color.Black;
        /// <summary>
        /// 文本颜色
        /// </summary>
        [XmlIgnore]
        public Color TextColor
        {
            get { return _TextColor; }
            set { _TextColor = value; }
        }

        /// <summary>
        /// 文本颜色文本
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string TextColorValue
        {
            get { return GeneralValueUtil.ToXmlString(_TextColor, Color.Black); }
            set { _TextColor = GeneralValueUtil.Parse(value, Color.Black); }
        }

        private Color _TitleColor = Color.Black;
        /// <summary>
        /// 标题颜色
        /// </summary>
        [XmlIgnore]
        public Color TitleColor
        {
            get { return _TitleColor; }
            set { _TitleColor = value; }
        }

        /// <summary>
        /// 标题颜色文本
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string TitleColorValue
        {
            get { return GeneralValueUtil.ToXmlString(_TitleColor, Color.Black); }
            set { _TitleColor = GeneralValueUtil.Parse(value, Color.Black); }
        }

        private Color _OutofNormalRangeTextColor = Color.Red;
        /// <summary>
        /// 超出正常范围的文本颜色
        /// </summary>
        [XmlIgnore]
        public Color OutofNormalRangeTextColor
        {
            get { return _OutofNormalRangeTextColor; }
            set { _OutofNormalRangeTextColor = value; }
        }

        /// <summary>
        /// 超出正常范围的文本颜色文本
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string OutofNormalRangeTextColorValue
        {
            get { return GeneralValueUtil.ToXmlString(_OutofNormalRangeTextColor, Color.Red); }
            set { _OutofNormalRangeTextColor = GeneralValueUtil.Parse(value, Color.Red); }
        }

        private YAxisScaleInfoList _Scales = null;
        /// <summary>
        /// 刻度列表
        /// </summary>
        [XmlArrayItem("Scale", typeof(YAxisScaleInfo))]
        public YAxisScaleInfoList Scales
        {
            get { return _Scales; }
            set { _Scales = value; }
        }

        /// <summary>
        /// An empty list is not written, so it reads back as no list.
        /// </summary>
        public bool ShouldSerializeScales()
        {
            return _Scales != null && _Scales.Count > 0;
        }

        private UpAndDownTextType _UpAndDownTextType = UpAndDownTextType.None;
        /// <summary>
        /// 数值升降的文本显示方式
        /// </summary>
        [XmlAttribute]
        [DefaultValue(UpAndDownTextType.None)]
        public UpAndDownTextType UpAndDownTextType
        {
            get { return _UpAndDownTextType; }
            set { _UpAndDownTextType = value; }
        }

        private DCExtendGridLineType _ExtendGridLineType = DCExtendGridLineType.None;
        /// <summary>
        /// 网格线的延伸方式
        /// </summary>
        [XmlAttribute]
        [DefaultValue(DCExtendGridLineType.None)]
        public DCExtendGridLineType ExtendGridLineType
        {
            get { return _ExtendGridLineType; }
            set { _ExtendGridLineType = value; }
        }

        private RenraNia.Drawing.XFontValue _Font = null;
        /// <summary>
        /// 字体，为空时使用文档的字体
        /// </summary>
        [DefaultValue(null)]
        public RenraNia.Drawing.XFontValue Font
        {
            get { return _Font; }
            set { _Font = value; }
        }

        private RenraNia.Drawing.XFontValue _ValueFont = null;
        /// <summary>
        /// 数值字体，为空时使用本行的字体
        /// </summary>
        [DefaultValue(null)]
        public RenraNia.Drawing.XFontValue ValueFont
        {
            get { return _ValueFont; }
            set { _ValueFont = value; }
        }

        private DateTimePrecisionMode _InputTimePrecision = DateTimePrecisionMode.NoLimited;
        /// <summary>
        /// 输入时间的精度
        /// </summary>
        [XmlAttribute]
        [DefaultValue(DateTimePrecisionMode.NoLimited)]
        public DateTimePrecisionMode InputTimePrecision
        {
            get { return _InputTimePrecision; }
            set { _InputTimePrecision = value; }
        }

        private ValuePointDataSourceInfo _DataSource = null;
        /// <summary>
        /// 数据源信息
        /// </summary>
        [DefaultValue(null)]
        public ValuePointDataSourceInfo DataSource
        {
            get { return _DataSource; }
            set { _DataSource = value; }
        }

        private string _Value = null;

        /// <summary>
        /// 设置固定的数值文本
        /// </summary>
        /// <param name="value">文本</param>
        public void SetValue(string value)
        {
            _Value = value;
        }

        /// <summary>
        /// 固定的数值文本
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        private bool _IsExpanded = true;
        /// <summary>
        /// 分组是否展开
        /// </summary>
        [XmlIgnore]
        public bool IsExpanded
        {
            get { return _IsExpanded; }
            set { _IsExpanded = value; }
        }

        /// <summary>
        /// 运行时是否可见
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool RuntimeVisible = true;

        /// <summary>
        /// 是否显示标题
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool ShowTitle = true;

        /// <summary>
        /// 实际高度，由文档布局时设置
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public float RuntimeHeight = 0f;

        /// <summary>
        /// 本行的总高度
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public float TotalHeight
        {
            get
            {
                if (this.RuntimeHeight > 0)
                {
                    return this.RuntimeHeight;
                }
                return _SpecifyHeight;
            }
        }

        /// <summary>
        /// 数据序列的名称，即本对象的名称
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public string SerialName
        {
            get { return _Name; }
        }

        /// <summary>
        /// 复制对象
        /// </summary>
        public TitleLineInfo Clone()
        {
            TitleLineInfo info = (TitleLineInfo)this.MemberwiseClone();
            if (_Font != null)
            {
                info._Font = _Font.Clone();
            }
            if (_Scales != null)
            {
                info._Scales = _Scales.Clone();
            }
            return info;
        }

        /// <summary>
        /// 返回表示对象的文本
        /// </summary>
        public override string ToString()
        {
            return _Name + TemperatureConsts.ItemSplitChar + _Title;
        }
    }
}
