using System;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// 数据点
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class ValuePoint
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public ValuePoint()
        {
        }

        private string _ID = null;
        /// <summary>
        /// 编号
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _TagValue = null;
        /// <summary>
        /// 附加数据
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string TagValue
        {
            get { return _TagValue; }
            set { _TagValue = value; }
        }

        private DateTime _Date = TemperatureDocument.NullDate;
        /// <summary>
        /// 时间
        /// </summary>
        [XmlAttribute]
        public DateTime Date
        {
            get { return _Date; }
            set { _Date = value; }
        }

        /// <summary>
        /// 时间，同 Date
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public DateTime Time
        {
            get { return _Date; }
            set { _Date = value; }
        }

        private DateTime _EndTime = DateTime.MinValue;
        /// <summary>
        /// 结束时间，数据点覆盖一段时间时使用
        /// </summary>
        [XmlAttribute]
        public DateTime EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }

        /// <summary>
        /// 用户指定的结束时间，同 EndTime
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public DateTime UserDate
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }

        /// <summary>
        /// Tells the serializer to leave EndTime out while it is unset.
        /// </summary>
        public bool ShouldSerializeEndTime()
        {
            return TemperatureDocument.IsNullDate(_EndTime) == false;
        }

        private float _Value = TemperatureDocument.NullValue;
        /// <summary>
        /// 数值
        /// </summary>
        [XmlAttribute]
        [DefaultValue(TemperatureDocument.NullValue)]
        public float Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        private float _LanternValue = TemperatureDocument.NullValue;
        /// <summary>
        /// 灯笼值(数据点顶部的值)
        /// </summary>
        [XmlAttribute]
        [DefaultValue(TemperatureDocument.NullValue)]
        public float LanternValue
        {
            get { return _LanternValue; }
            set { _LanternValue = value; }
        }

        private float _ReferenceValue = TemperatureDocument.NullValue;
        /// <summary>
        /// 参考值
        /// </summary>
        [XmlAttribute]
        [DefaultValue(TemperatureDocument.NullValue)]
        public float ReferenceValue
        {
            get { return _ReferenceValue; }
            set { _ReferenceValue = value; }
        }

        private string _Text = null;
        /// <summary>
        /// 文本
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }

        private string _Link = null;
        /// <summary>
        /// 超链接
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string Link
        {
            get { return _Link; }
            set { _Link = value; }
        }

        private string _LinkTarget = null;
        /// <summary>
        /// 超链接目标
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string LinkTarget
        {
            get { return _LinkTarget; }
            set { _LinkTarget = value; }
        }

        private string _Title = null;
        /// <summary>
        /// 提示文本
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }

        private StringAlignment _TextAlign = StringAlignment.Center;
        /// <summary>
        /// 文本对齐方式
        /// </summary>
        [XmlAttribute]
        [DefaultValue(StringAlignment.Center)]
        public StringAlignment TextAlign
        {
            get { return _TextAlign; }
            set { _TextAlign = value; }
        }

        private ValuePointSymbolStyle _SpecifySymbolStyle = ValuePointSymbolStyle.Default;
        /// <summary>
        /// 指定的图形符号样式，Default 表示使用Y轴的设置
        /// </summary>
        [XmlAttribute]
        [DefaultValue(ValuePointSymbolStyle.Default)]
        public ValuePointSymbolStyle SpecifySymbolStyle
        {
            get { return _SpecifySymbolStyle; }
            set { _SpecifySymbolStyle = value; }
        }

        private ValuePointSymbolStyle _SpecifyLanternSymbolStyle = ValuePointSymbolStyle.HollowCicle;
        /// <summary>
        /// 灯笼值的图形符号样式
        /// </summary>
        [XmlAttribute]
        [DefaultValue(ValuePointSymbolStyle.HollowCicle)]
        public ValuePointSymbolStyle SpecifyLanternSymbolStyle
        {
            get { return _SpecifyLanternSymbolStyle; }
            set { _SpecifyLanternSymbolStyle = value; }
        }

        private char _CharacterForCharSymbolStyle = (char)82;
        /// <summary>
        /// 字符样式的图形符号使用的字符
        /// </summary>
        [XmlIgnore]
        public char CharacterForCharSymbolStyle
        {
            get { return _CharacterForCharSymbolStyle; }
            set { _CharacterForCharSymbolStyle = value; }
        }

        /// <summary>
        /// 字符样式的图形符号使用的字符的编码，XmlSerializer 不能保存 char 值
        /// </summary>
        [XmlAttribute]
        [DefaultValue(82)]
        public int IntCharSymbol
        {
            get { return _CharacterForCharSymbolStyle; }
            set { _CharacterForCharSymbolStyle = (char)value; }
        }

        private char _CharacterForLanternSymbolStyle = (char)82;
        /// <summary>
        /// 灯笼值的字符样式图形符号使用的字符
        /// </summary>
        [XmlIgnore]
        public char CharacterForLanternSymbolStyle
        {
            get { return _CharacterForLanternSymbolStyle; }
            set { _CharacterForLanternSymbolStyle = value; }
        }

        /// <summary>
        /// 灯笼值字符的编码
        /// </summary>
        [XmlAttribute]
        [DefaultValue(82)]
        public int IntLanternCharSymbol
        {
            get { return _CharacterForLanternSymbolStyle; }
            set { _CharacterForLanternSymbolStyle = (char)value; }
        }

        private DCTimeLineBooleanValue _LineStop = DCTimeLineBooleanValue.Inherit;
        /// <summary>
        /// 是否在本点处断开连线
        /// </summary>
        [XmlAttribute]
        [DefaultValue(DCTimeLineBooleanValue.Inherit)]
        public DCTimeLineBooleanValue LineStop
        {
            get { return _LineStop; }
            set { _LineStop = value; }
        }

        private DCTimeLineBooleanValue _ShowPointValue = DCTimeLineBooleanValue.Inherit;
        /// <summary>
        /// 是否显示数据点的数值
        /// </summary>
        [XmlAttribute]
        [DefaultValue(DCTimeLineBooleanValue.Inherit)]
        public DCTimeLineBooleanValue ShowPointValue
        {
            get { return _ShowPointValue; }
            set { _ShowPointValue = value; }
        }

        private bool _UseAdvVerticalStyle = false;
        /// <summary>
        /// 使用高级的竖排样式
        /// </summary>
        [XmlAttribute]
        [DefaultValue(false)]
        public bool UseAdvVerticalStyle
        {
            get { return _UseAdvVerticalStyle; }
            set { _UseAdvVerticalStyle = value; }
        }

        private bool _UseAdvVerticalStyle2 = false;
        /// <summary>
        /// 使用高级的竖排样式2
        /// </summary>
        [XmlAttribute]
        [DefaultValue(false)]
        public bool UseAdvVerticalStyle2
        {
            get { return _UseAdvVerticalStyle2; }
            set { _UseAdvVerticalStyle2 = value; }
        }

        private bool _Verified = false;
        /// <summary>
        /// 是否已经核实
        /// </summary>
        [XmlAttribute]
        [DefaultValue(false)]
        public bool Verified
        {
            get { return _Verified; }
            set { _Verified = value; }
        }

        private bool _Superscript = false;
        /// <summary>
        /// 文本是否为上标
        /// </summary>
        [XmlAttribute]
        [DefaultValue(false)]
        public bool Superscript
        {
            get { return _Superscript; }
            set { _Superscript = value; }
        }

        private float _ValueTextTopPadding = 0f;
        /// <summary>
        /// 数值文本的顶端留白
        /// </summary>
        [XmlAttribute]
        [DefaultValue(0f)]
        public float ValueTextTopPadding
        {
            get { return _ValueTextTopPadding; }
            set { _ValueTextTopPadding = value; }
        }

        private Color _Color = Color.Empty;
        /// <summary>
        /// 符号颜色，为空则使用Y轴的颜色
        /// </summary>
        [XmlIgnore]
        public Color Color
        {
            get { return _Color; }
            set { _Color = value; }
        }

        /// <summary>
        /// 符号颜色文本
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string ColorValue
        {
            get { return GeneralValueUtil.ToXmlString(_Color, Color.Empty); }
            set { _Color = GeneralValueUtil.Parse(value, Color.Empty); }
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

        private Color _VerifiedColor = Color.Red;
        /// <summary>
        /// 已核实数据的颜色
        /// </summary>
        [XmlIgnore]
        public Color VerifiedColor
        {
            get { return _VerifiedColor; }
            set { _VerifiedColor = value; }
        }

        /// <summary>
        /// 已核实数据的颜色文本
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string VerifiedColorValue
        {
            get { return GeneralValueUtil.ToXmlString(_VerifiedColor, Color.Red); }
            set { _VerifiedColor = GeneralValueUtil.Parse(value, Color.Red); }
        }

        private RenraNia.Drawing.XFontValue _Font = null;
        /// <summary>
        /// 文本字体，为空时使用文档的字体
        /// </summary>
        [DefaultValue(null)]
        public RenraNia.Drawing.XFontValue Font
        {
            get { return _Font; }
            set { _Font = value; }
        }

        private RenraNia.Drawing.XImageValue _Image = null;
        /// <summary>
        /// 自定义符号使用的图片
        /// </summary>
        [DefaultValue(null)]
        public RenraNia.Drawing.XImageValue Image
        {
            get { return _Image; }
            set { _Image = value; }
        }

        private RenraNia.Drawing.XImageValue _CustomImage = null;
        /// <summary>
        /// 自定义的图片
        /// </summary>
        [DefaultValue(null)]
        public RenraNia.Drawing.XImageValue CustomImage
        {
            get { return _CustomImage; }
            set { _CustomImage = value; }
        }

        private float _SymbolOffsetX = 0f;
        /// <summary>
        /// 符号的X偏移量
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
        /// 符号的Y偏移量
        /// </summary>
        [XmlAttribute]
        [DefaultValue(0f)]
        public float SymbolOffsetY
        {
            get { return _SymbolOffsetY; }
            set { _SymbolOffsetY = value; }
        }

        private StringAlignment _VerifiedAlignment = StringAlignment.Center;
        /// <summary>
        /// 核实标记的对齐方式
        /// </summary>
        [XmlAttribute]
        [DefaultValue(StringAlignment.Center)]
        public StringAlignment VerifiedAlignment
        {
            get { return _VerifiedAlignment; }
            set { _VerifiedAlignment = value; }
        }

        private DCTimeLineBooleanValue _VerticalLine = DCTimeLineBooleanValue.Inherit;
        /// <summary>
        /// 是否绘制竖线
        /// </summary>
        [XmlAttribute]
        [DefaultValue(DCTimeLineBooleanValue.Inherit)]
        public DCTimeLineBooleanValue VerticalLine
        {
            get { return _VerticalLine; }
            set { _VerticalLine = value; }
        }

        private int _SortIndex = 0;
        /// <summary>
        /// 排序序号
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public int SortIndex
        {
            get { return _SortIndex; }
            set { _SortIndex = value; }
        }

        [NonSerialized]
        private object _DataBoundItem = null;
        /// <summary>
        /// 绑定的数据源对象
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public object DataBoundItem
        {
            get { return _DataBoundItem; }
            set { _DataBoundItem = value; }
        }

        /// <summary>
        /// 超链接
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0udk()
        {
            return _Link;
        }

        /// <summary>
        /// 提示文本
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0ksk()
        {
            return _Title;
        }

        /// <summary>
        /// 时间
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public DateTime z0cdk()
        {
            return _Date;
        }

        /// <summary>
        /// 结束时间
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public DateTime z0rdk()
        {
            return _EndTime;
        }

        /// <summary>
        /// 数值
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float z0sdk()
        {
            return _Value;
        }

        /// <summary>
        /// 灯笼值
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float z0fsk()
        {
            return _LanternValue;
        }

        /// <summary>
        /// 文本
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0zdk()
        {
            return _Text;
        }

        /// <summary>
        /// 灯笼值字符的编码
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0wdk()
        {
            return _CharacterForLanternSymbolStyle;
        }

        /// <summary>
        /// 图片热区上显示的提示文本：提示文本，没有提示文本时为点的文本或数值
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0bdk()
        {
            if (string.IsNullOrEmpty(_Title) == false)
            {
                return _Title;
            }
            if (string.IsNullOrEmpty(_Text) == false)
            {
                return _Text;
            }
            if (TemperatureDocument.IsNullValue(_Value))
            {
                return string.Empty;
            }
            return _Value.ToString();
        }

        /// <summary>
        /// 数值是否为空
        /// </summary>
        internal bool HasValue
        {
            get { return TemperatureDocument.IsNullValue(_Value) == false; }
        }

        /// <summary>
        /// 复制对象
        /// </summary>
        /// <returns>复制品</returns>
        public ValuePoint Clone()
        {
            ValuePoint p = (ValuePoint)this.MemberwiseClone();
            p.CloneReferences();
            return p;
        }

        /// <summary>
        /// The font and image are copied, so editing the copy leaves this point unchanged.
        /// </summary>
        private void CloneReferences()
        {
            if (_Font != null)
            {
                _Font = _Font.Clone();
            }
            if (_Image != null)
            {
                _Image = _Image.Clone();
            }
            if (_CustomImage != null)
            {
                _CustomImage = _CustomImage.Clone();
            }
        }

        /// <summary>
        /// 返回表示对象的文本
        /// </summary>
        public override string ToString()
        {
            return _Date.ToString() + TemperatureConsts.ItemSplitChar + (string.IsNullOrEmpty(_Text) ? _Value.ToString() : _Text);
        }
    }
}
