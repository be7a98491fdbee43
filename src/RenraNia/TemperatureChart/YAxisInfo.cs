using System;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// Y轴信息，每个Y轴对应一条名称相同的数据曲线
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class YAxisInfo
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public YAxisInfo()
        {
        }

        private string _Name = null;
        /// <summary>
        /// 名称，等于数据曲线的名称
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

        private string _BottomTitle = null;
        /// <summary>
        /// 底部标题
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string BottomTitle
        {
            get { return _BottomTitle; }
            set { _BottomTitle = value; }
        }

        private int _YSplitNum = 0;
        /// <summary>
        /// Y轴刻度的分割数，为0时使用网格的分割数
        /// </summary>
        [XmlAttribute]
        [DefaultValue(0)]
        public int YSplitNum
        {
            get { return _YSplitNum; }
            set { _YSplitNum = value; }
        }

        private float _MaxValue = 42f;
        /// <summary>
        /// 最大值
        /// </summary>
        [XmlAttribute]
        [DefaultValue(42f)]
        public float MaxValue
        {
            get { return _MaxValue; }
            set { _MaxValue = value; }
        }

        private float _MinValue = 34f;
        /// <summary>
        /// 最小值
        /// </summary>
        [XmlAttribute]
        [DefaultValue(34f)]
        public float MinValue
        {
            get { return _MinValue; }
            set { _MinValue = value; }
        }

        private bool _AllowOutofRange = false;
        /// <summary>
        /// 是否允许数值超出范围
        /// </summary>
        [XmlAttribute]
        [DefaultValue(false)]
        public bool AllowOutofRange
        {
            get { return _AllowOutofRange; }
            set { _AllowOutofRange = value; }
        }

        private bool _EnableLanternValue = false;
        /// <summary>
        /// 是否启用灯笼值
        /// </summary>
        [XmlAttribute]
        [DefaultValue(false)]
        public bool EnableLanternValue
        {
            get { return _EnableLanternValue; }
            set { _EnableLanternValue = value; }
        }

        private YAxisInfoStyle _Style = YAxisInfoStyle.Value;
        /// <summary>
        /// 样式
        /// </summary>
        [XmlAttribute]
        [DefaultValue(YAxisInfoStyle.Value)]
        public YAxisInfoStyle Style
        {
            get { return _Style; }
            set { _Style = value; }
        }

        private ValuePointSymbolStyle _SymbolStyle = ValuePointSymbolStyle.SolidCicle;
        /// <summary>
        /// 数据点符号样式
        /// </summary>
        [XmlAttribute]
        [DefaultValue(ValuePointSymbolStyle.SolidCicle)]
        public ValuePointSymbolStyle SymbolStyle
        {
            get { return _SymbolStyle; }
            set { _SymbolStyle = value; }
        }

        private ValuePointSymbolStyle _SpecifyLanternSymbolStyle = ValuePointSymbolStyle.HollowCicle;
        /// <summary>
        /// 灯笼值的数据点符号样式
        /// </summary>
        [XmlAttribute]
        [DefaultValue(ValuePointSymbolStyle.HollowCicle)]
        public ValuePointSymbolStyle SpecifyLanternSymbolStyle
        {
            get { return _SpecifyLanternSymbolStyle; }
            set { _SpecifyLanternSymbolStyle = value; }
        }

        private float _SymbolSize = 0f;
        /// <summary>
        /// 数据点符号大小(像素)，为0时使用文档配置
        /// </summary>
        [XmlAttribute]
        [DefaultValue(0f)]
        public float SymbolSize
        {
            get { return _SymbolSize; }
            set { _SymbolSize = value; }
        }

        private float _SymbolOffsetX = 0f;
        /// <summary>
        /// 数据点符号的X偏移量
        /// </summary>
        [XmlAttribute]
        [DefaultValue(0f)]
        public float SymbolOffsetX
        {
            get { return _SymbolOffsetX; }
            set { _SymbolOffsetX = value; }
        }

        private float _SymbolOffsetY = 0f;
        /// <summary>
        /// 数据点符号的Y偏移量
        /// </summary>
        [XmlAttribute]
        [DefaultValue(0f)]
        public float SymbolOffsetY
        {
            get { return _SymbolOffsetY; }
            set { _SymbolOffsetY = value; }
        }

        private string _ShadowName = null;
        /// <summary>
        /// 阴影曲线名称
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string ShadowName
        {
            get { return _ShadowName; }
            set { _ShadowName = value; }
        }

        private YAxisShadowStyle _ShadowStyle = YAxisShadowStyle.LeftSlant;
        /// <summary>
        /// 阴影样式
        /// </summary>
        [XmlAttribute]
        [DefaultValue(YAxisShadowStyle.LeftSlant)]
        public YAxisShadowStyle ShadowStyle
        {
            get { return _ShadowStyle; }
            set { _ShadowStyle = value; }
        }

        private char _CharacterForCharSymbolStyle = (char)82;
        /// <summary>
        /// 字符样式的符号使用的字符
        /// </summary>
        [XmlIgnore]
        public char CharacterForCharSymbolStyle
        {
            get { return _CharacterForCharSymbolStyle; }
            set { _CharacterForCharSymbolStyle = value; }
        }

        private char _CharacterForLanternSymbolStyle = (char)82;
        /// <summary>
        /// 灯笼值的字符样式的符号使用的字符
        /// </summary>
        [XmlIgnore]
        public char CharacterForLanternSymbolStyle
        {
            get { return _CharacterForLanternSymbolStyle; }
            set { _CharacterForLanternSymbolStyle = value; }
        }

        private bool _TitleVisible = true;
        /// <summary>
        /// 是否显示标题
        /// </summary>
        [XmlAttribute]
        [DefaultValue(true)]
        public bool TitleVisible
        {
            get { return _TitleVisible; }
            set { _TitleVisible = value; }
        }

        private bool _ShowLegendInRule = true;
        /// <summary>
        /// 是否在标尺中显示图例
        /// </summary>
        [XmlAttribute]
        [DefaultValue(true)]
        public bool ShowLegendInRule
        {
            get { return _ShowLegendInRule; }
            set { _ShowLegendInRule = value; }
        }

        private float _RedLineValue = TemperatureDocument.NullValue;
        /// <summary>
        /// 红线的数值
        /// </summary>
        [XmlAttribute]
        [DefaultValue(TemperatureDocument.NullValue)]
        public float RedLineValue
        {
            get { return _RedLineValue; }
            set { _RedLineValue = value; }
        }

        private float _RedLineWidth = 1f;
        /// <summary>
        /// 红线的宽度
        /// </summary>
        [XmlAttribute]
        [DefaultValue(1f)]
        public float RedLineWidth
        {
            get { return _RedLineWidth; }
            set { _RedLineWidth = value; }
        }

        private bool _RedLinePrintVisible = true;
        /// <summary>
        /// 打印时是否显示红线
        /// </summary>
        [DefaultValue(true)]
        public bool RedLinePrintVisible
        {
            get { return _RedLinePrintVisible; }
            set { _RedLinePrintVisible = value; }
        }

        private bool _VerticalLine = true;
        /// <summary>
        /// 是否显示竖线
        /// </summary>
        [XmlAttribute]
        [DefaultValue(true)]
        public bool VerticalLine
        {
            get { return _VerticalLine; }
            set { _VerticalLine = value; }
        }

        private bool _ShadowPointVisible = true;
        /// <summary>
        /// 是否显示阴影点
        /// </summary>
        [XmlAttribute]
        [DefaultValue(true)]
        public bool ShadowPointVisible
        {
            get { return _ShadowPointVisible; }
            set { _ShadowPointVisible = value; }
        }

        private bool _AllowInterrupt = false;
        /// <summary>
        /// 是否允许曲线中断
        /// </summary>
        [XmlAttribute]
        [DefaultValue(false)]
        public bool AllowInterrupt
        {
            get { return _AllowInterrupt; }
            set { _AllowInterrupt = value; }
        }

        private string _HollowCovertTargetName = null;
        /// <summary>
        /// 空心符号覆盖的目标曲线名称
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string HollowCovertTargetName
        {
            get { return _HollowCovertTargetName; }
            set { _HollowCovertTargetName = value; }
        }

        private string _LanternValueColorForUpValue = null;
        /// <summary>
        /// 灯笼值向上时的颜色
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string LanternValueColorForUpValue
        {
            get { return _LanternValueColorForUpValue; }
            set { _LanternValueColorForUpValue = value; }
        }

        private string _LanternValueColorForDownValue = null;
        /// <summary>
        /// 灯笼值向下时的颜色
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string LanternValueColorForDownValue
        {
            get { return _LanternValueColorForDownValue; }
            set { _LanternValueColorForDownValue = value; }
        }

        private Color _ColorForUpValue = Color.Empty;
        /// <summary>
        /// 数值向上时的颜色
        /// </summary>
        [XmlIgnore]
        public Color ColorForUpValue
        {
            get { return _ColorForUpValue; }
            set { _ColorForUpValue = value; }
        }

        /// <summary>
        /// 数值向上时的颜色文本
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string ColorValueForUpValue
        {
            get { return GeneralValueUtil.ToXmlString(_ColorForUpValue, Color.Empty); }
            set { _ColorForUpValue = GeneralValueUtil.Parse(value, Color.Empty); }
        }

        private Color _ColorForDownValue = Color.Empty;
        /// <summary>
        /// 数值向下时的颜色
        /// </summary>
        [XmlIgnore]
        public Color ColorForDownValue
        {
            get { return _ColorForDownValue; }
            set { _ColorForDownValue = value; }
        }

        /// <summary>
        /// 数值向下时的颜色文本
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string ColorValueForDownValue
        {
            get { return GeneralValueUtil.ToXmlString(_ColorForDownValue, Color.Empty); }
            set { _ColorForDownValue = GeneralValueUtil.Parse(value, Color.Empty); }
        }

        private Color _ColorForPointValue = Color.Empty;
        /// <summary>
        /// 数据点数值的颜色
        /// </summary>
        [XmlIgnore]
        public Color ColorForPointValue
        {
            get { return _ColorForPointValue; }
            set { _ColorForPointValue = value; }
        }

        /// <summary>
        /// 数据点数值的颜色文本
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string ColorValueForPointValue
        {
            get { return GeneralValueUtil.ToXmlString(_ColorForPointValue, Color.Empty); }
            set { _ColorForPointValue = GeneralValueUtil.Parse(value, Color.Empty); }
        }

        private float _TopPadding = 0f;
        /// <summary>
        /// 顶端留白
        /// </summary>
        [DefaultValue(0f)]
        public float TopPadding
        {
            get { return _TopPadding; }
            set { _TopPadding = value; }
        }

        private float _BottomPadding = 0f;
        /// <summary>
        /// 底端留白
        /// </summary>
        [DefaultValue(0f)]
        public float BottomPadding
        {
            get { return _BottomPadding; }
            set { _BottomPadding = value; }
        }

        private bool _MergeIntoLeft = false;
        /// <summary>
        /// 是否合并到左边的Y轴
        /// </summary>
        [XmlAttribute]
        [DefaultValue(false)]
        public bool MergeIntoLeft
        {
            get { return _MergeIntoLeft; }
            set { _MergeIntoLeft = value; }
        }

        private bool _BorderVisible = true;
        /// <summary>
        /// 是否显示边框
        /// </summary>
        [XmlAttribute]
        [DefaultValue(true)]
        public bool BorderVisible
        {
            get { return _BorderVisible; }
            set { _BorderVisible = value; }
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

        private int _LineWidth = 1;
        /// <summary>
        /// 曲线宽度
        /// </summary>
        [XmlAttribute]
        [DefaultValue(1)]
        public int LineWidth
        {
            get { return _LineWidth; }
            set { _LineWidth = value; }
        }

        private System.Drawing.Drawing2D.DashStyle _LineStyleForLanternValue = System.Drawing.Drawing2D.DashStyle.Dash;
        /// <summary>
        /// 灯笼值连线的线型
        /// </summary>
        [XmlAttribute]
        [DefaultValue(System.Drawing.Drawing2D.DashStyle.Dash)]
        public System.Drawing.Drawing2D.DashStyle LineStyleForLanternValue
        {
            get { return _LineStyleForLanternValue; }
            set { _LineStyleForLanternValue = value; }
        }

        private Color _ValueTextBackColor = Color.Transparent;
        /// <summary>
        /// 数值文本的背景色
        /// </summary>
        [XmlIgnore]
        public Color ValueTextBackColor
        {
            get { return _ValueTextBackColor; }
            set { _ValueTextBackColor = value; }
        }

        /// <summary>
        /// 数值文本的背景色文本
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string ValueTextBackColorValue
        {
            get { return GeneralValueUtil.ToXmlString(_ValueTextBackColor, Color.Transparent); }
            set { _ValueTextBackColor = GeneralValueUtil.Parse(value, Color.Transparent); }
        }

        private bool _ShowPointValue = false;
        /// <summary>
        /// 是否显示数据点的数值
        /// </summary>
        [XmlAttribute]
        [DefaultValue(false)]
        public bool ShowPointValue
        {
            get { return _ShowPointValue; }
            set { _ShowPointValue = value; }
        }

        private StringAlignment _TickTextAlignment = StringAlignment.Center;
        /// <summary>
        /// 刻度文本的对齐方式
        /// </summary>
        [XmlAttribute]
        [DefaultValue(StringAlignment.Center)]
        public StringAlignment TickTextAlignment
        {
            get { return _TickTextAlignment; }
            set { _TickTextAlignment = value; }
        }

        private string _ValueFormatString = null;
        /// <summary>
        /// 数值格式
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string ValueFormatString
        {
            get { return _ValueFormatString; }
            set { _ValueFormatString = value; }
        }

        private int _ValuePrecision = 0;
        /// <summary>
        /// 数值精度
        /// </summary>
        [XmlAttribute]
        [DefaultValue(0)]
        public int ValuePrecision
        {
            get { return _ValuePrecision; }
            set { _ValuePrecision = value; }
        }

        private bool _ValueVisible = true;
        /// <summary>
        /// 是否显示数值
        /// </summary>
        [XmlAttribute]
        [DefaultValue(true)]
        public bool ValueVisible
        {
            get { return _ValueVisible; }
            set { _ValueVisible = value; }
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

        private string _LanternValueFieldName = null;
        /// <summary>
        /// 灯笼值字段名
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string LanternValueFieldName
        {
            get { return _LanternValueFieldName; }
            set { _LanternValueFieldName = value; }
        }

        private string _LanternValueTitle = null;
        /// <summary>
        /// 灯笼值的标题
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string LanternValueTitle
        {
            get { return _LanternValueTitle; }
            set { _LanternValueTitle = value; }
        }

        private bool _SeparatorLineVisible = false;
        /// <summary>
        /// 是否显示分隔线
        /// </summary>
        [XmlAttribute]
        [DefaultValue(false)]
        public bool SeparatorLineVisible
        {
            get { return _SeparatorLineVisible; }
            set { _SeparatorLineVisible = value; }
        }

        private bool _ClickToHide = false;
        /// <summary>
        /// 点击时是否隐藏
        /// </summary>
        [XmlAttribute]
        [DefaultValue(false)]
        public bool ClickToHide
        {
            get { return _ClickToHide; }
            set { _ClickToHide = value; }
        }

        private bool _HighlightOutofNormalRange = false;
        /// <summary>
        /// 是否突出显示超出正常范围的数值
        /// </summary>
        [XmlAttribute]
        [DefaultValue(false)]
        public bool HighlightOutofNormalRange
        {
            get { return _HighlightOutofNormalRange; }
            set { _HighlightOutofNormalRange = value; }
        }

        private string _TitleValueDispalyFormat = null;
        /// <summary>
        /// 标题中数值的显示格式
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string TitleValueDispalyFormat
        {
            get { return _TitleValueDispalyFormat; }
            set { _TitleValueDispalyFormat = value; }
        }

        private Color _TitleBackColor = Color.Transparent;
        /// <summary>
        /// 标题背景色
        /// </summary>
        [XmlIgnore]
        public Color TitleBackColor
        {
            get { return _TitleBackColor; }
            set { _TitleBackColor = value; }
        }

        /// <summary>
        /// 标题背景色文本
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string TitleBackColorValue
        {
            get { return GeneralValueUtil.ToXmlString(_TitleBackColor, Color.Transparent); }
            set { _TitleBackColor = GeneralValueUtil.Parse(value, Color.Transparent); }
        }

        private Color _HiddenValueTitleBackColor = Color.Transparent;
        /// <summary>
        /// 隐藏数值时标题的背景色
        /// </summary>
        [XmlIgnore]
        public Color HiddenValueTitleBackColor
        {
            get { return _HiddenValueTitleBackColor; }
            set { _HiddenValueTitleBackColor = value; }
        }

        /// <summary>
        /// 隐藏数值时标题的背景色文本
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string HiddenValueTitleBackColorValue
        {
            get { return GeneralValueUtil.ToXmlString(_HiddenValueTitleBackColor, Color.Transparent); }
            set { _HiddenValueTitleBackColor = GeneralValueUtil.Parse(value, Color.Transparent); }
        }

        private float _MaxTextDisplayLength = 0f;
        /// <summary>
        /// 文本的最大显示长度
        /// </summary>
        [DefaultValue(0f)]
        public float MaxTextDisplayLength
        {
            get { return _MaxTextDisplayLength; }
            set { _MaxTextDisplayLength = value; }
        }

        private Color _SymbolColor = Color.Black;
        /// <summary>
        /// 数据点符号颜色
        /// </summary>
        [XmlIgnore]
        public Color SymbolColor
        {
            get { return _SymbolColor; }
            set { _SymbolColor = value; }
        }

        /// <summary>
        /// 数据点符号颜色文本
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string SymbolColorValue
        {
            get { return GeneralValueUtil.ToXmlString(_SymbolColor, Color.Black); }
            set { _SymbolColor = GeneralValueUtil.Parse(value, Color.Black); }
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

        private Color _AlertLineColor = Color.Red;
        /// <summary>
        /// 警戒线颜色
        /// </summary>
        [XmlIgnore]
        public Color AlertLineColor
        {
            get { return _AlertLineColor; }
            set { _AlertLineColor = value; }
        }

        /// <summary>
        /// 警戒线颜色文本
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string AlertLineColorValue
        {
            get { return GeneralValueUtil.ToXmlString(_AlertLineColor, Color.Red); }
            set { _AlertLineColor = GeneralValueUtil.Parse(value, Color.Red); }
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

        /// <summary>
        /// 字符样式的符号使用的字符的编码
        /// </summary>
        [XmlAttribute]
        [DefaultValue(82)]
        public int IntCharSymbol
        {
            get { return _CharacterForCharSymbolStyle; }
            set { _CharacterForCharSymbolStyle = (char)value; }
        }

        /// <summary>
        /// Code of the character the lantern value's character symbol uses; the storage formats
        /// write and read it under this form.
        /// </summary>
        public int z0rsk()
        {
            return _CharacterForLanternSymbolStyle;
        }

        /// <summary>
        /// Sets the lantern value's symbol character from its code.
        /// </summary>
        public void z0zfk(int value)
        {
            _CharacterForLanternSymbolStyle = (char)value;
        }

        private RenraNia.Drawing.XFontValue _Font = null;
        /// <summary>
        /// 标题字体，为空时使用文档的字体
        /// </summary>
        [DefaultValue(null)]
        public RenraNia.Drawing.XFontValue Font
        {
            get { return _Font; }
            set { _Font = value; }
        }

        private RenraNia.Drawing.XFontValue _ValueFont = null;
        /// <summary>
        /// 数值字体，为空时使用文档的字体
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

        private AbNormalRangeSettings _AbNormalRangeSettings = null;
        /// <summary>
        /// 异常值范围设置
        /// </summary>
        [DefaultValue(null)]
        public AbNormalRangeSettings AbNormalRangeSettings
        {
            get { return _AbNormalRangeSettings; }
            set { _AbNormalRangeSettings = value; }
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
        public YAxisInfo Clone()
        {
            YAxisInfo info = (YAxisInfo)this.MemberwiseClone();
            if (_Scales != null)
            {
                info._Scales = _Scales.Clone();
            }
            if (_AbNormalRangeSettings != null)
            {
                info._AbNormalRangeSettings = _AbNormalRangeSettings.Clone();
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
