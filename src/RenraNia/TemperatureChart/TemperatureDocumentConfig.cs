using System;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// 温度曲线文档配置
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class TemperatureDocumentConfig
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TemperatureDocumentConfig()
        {
        }

        private string _Version = null;
        /// <summary>
        /// 配置的版本号
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }

        private string _Title = null;
        /// <summary>
        /// 标题
        /// </summary>
        [DefaultValue(null)]
        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }

        private string _TitleForToolTip = null;
        /// <summary>
        /// 提示文本的标题
        /// </summary>
        [DefaultValue(null)]
        public string TitleForToolTip
        {
            get { return _TitleForToolTip; }
            set { _TitleForToolTip = value; }
        }

        private string _TagString = null;
        /// <summary>
        /// 附加数据
        /// </summary>
        [DefaultValue(null)]
        public string TagString
        {
            get { return _TagString; }
            set { _TagString = value; }
        }

        private string _FontName = null;
        /// <summary>
        /// 字体名称，为空时使用默认字体
        /// </summary>
        [DefaultValue(null)]
        public string FontName
        {
            get { return _FontName; }
            set { _FontName = value; }
        }

        private float _FontSize = 9f;
        /// <summary>
        /// 字体大小(磅)
        /// </summary>
        [DefaultValue(9f)]
        public float FontSize
        {
            get { return _FontSize; }
            set { _FontSize = value; }
        }

        private string _BigTitleFontName = null;
        /// <summary>
        /// 大标题字体名称
        /// </summary>
        [DefaultValue(null)]
        public string BigTitleFontName
        {
            get { return _BigTitleFontName; }
            set { _BigTitleFontName = value; }
        }

        private float _BigTitleFontSize = 16f;
        /// <summary>
        /// 大标题字体大小(磅)
        /// </summary>
        [DefaultValue(16f)]
        public float BigTitleFontSize
        {
            get { return _BigTitleFontSize; }
            set { _BigTitleFontSize = value; }
        }

        private bool _BigTitleFontBold = true;
        /// <summary>
        /// 大标题是否为粗体
        /// </summary>
        [DefaultValue(true)]
        public bool BigTitleFontBold
        {
            get { return _BigTitleFontBold; }
            set { _BigTitleFontBold = value; }
        }

        private float _SpecifyTitleHeight = 0f;
        /// <summary>
        /// 指定的标题高度，为0时自动计算
        /// </summary>
        [DefaultValue(0f)]
        public float SpecifyTitleHeight
        {
            get { return _SpecifyTitleHeight; }
            set { _SpecifyTitleHeight = value; }
        }

        private string _SpecifyStartDate = null;
        /// <summary>
        /// 指定的起始日期
        /// </summary>
        [DefaultValue(null)]
        public string SpecifyStartDate
        {
            get { return _SpecifyStartDate; }
            set { _SpecifyStartDate = value; }
        }

        private string _SpecifyEndDate = null;
        /// <summary>
        /// 指定的结束日期
        /// </summary>
        [DefaultValue(null)]
        public string SpecifyEndDate
        {
            get { return _SpecifyEndDate; }
            set { _SpecifyEndDate = value; }
        }

        private int _NumOfDaysInOnePage = 7;
        /// <summary>
        /// 每页的天数
        /// </summary>
        [DefaultValue(7)]
        public int NumOfDaysInOnePage
        {
            get { return _NumOfDaysInOnePage; }
            set { _NumOfDaysInOnePage = value; }
        }

        private string _PageIndexText = null;
        /// <summary>
        /// 页码文本，{0}为页码
        /// </summary>
        [DefaultValue(null)]
        public string PageIndexText
        {
            get { return _PageIndexText; }
            set { _PageIndexText = value; }
        }

        private string _FooterDescription = null;
        /// <summary>
        /// 页脚的说明文本
        /// </summary>
        [DefaultValue(null)]
        public string FooterDescription
        {
            get { return _FooterDescription; }
            set { _FooterDescription = value; }
        }

        private string _IllegalTextEndCharForLinux = null;
        /// <summary>
        /// 在Linux下文本结尾的非法字符
        /// </summary>
        [DefaultValue(null)]
        public string IllegalTextEndCharForLinux
        {
            get { return _IllegalTextEndCharForLinux; }
            set { _IllegalTextEndCharForLinux = value; }
        }

        private string _DateFormatString = null;
        /// <summary>
        /// 日期格式
        /// </summary>
        [DefaultValue(null)]
        public string DateFormatString
        {
            get { return _DateFormatString; }
            set { _DateFormatString = value; }
        }

        private string _DateFormatStringForCrossMonth = null;
        /// <summary>
        /// 跨月时的日期格式
        /// </summary>
        [DefaultValue(null)]
        public string DateFormatStringForCrossMonth
        {
            get { return _DateFormatStringForCrossMonth; }
            set { _DateFormatStringForCrossMonth = value; }
        }

        private string _DateFormatStringForCrossWeek = null;
        /// <summary>
        /// 跨周时的日期格式
        /// </summary>
        [DefaultValue(null)]
        public string DateFormatStringForCrossWeek
        {
            get { return _DateFormatStringForCrossWeek; }
            set { _DateFormatStringForCrossWeek = value; }
        }

        private string _DateFormatStringForCrossYear = null;
        /// <summary>
        /// 跨年时的日期格式
        /// </summary>
        [DefaultValue(null)]
        public string DateFormatStringForCrossYear
        {
            get { return _DateFormatStringForCrossYear; }
            set { _DateFormatStringForCrossYear = value; }
        }

        private string _DateFormatStringForFirstIndexFirstPage = null;
        /// <summary>
        /// 首页第一天的日期格式
        /// </summary>
        [DefaultValue(null)]
        public string DateFormatStringForFirstIndexFirstPage
        {
            get { return _DateFormatStringForFirstIndexFirstPage; }
            set { _DateFormatStringForFirstIndexFirstPage = value; }
        }

        private string _DateFormatStringForFirstIndexOtherPage = null;
        /// <summary>
        /// 其他页第一天的日期格式
        /// </summary>
        [DefaultValue(null)]
        public string DateFormatStringForFirstIndexOtherPage
        {
            get { return _DateFormatStringForFirstIndexOtherPage; }
            set { _DateFormatStringForFirstIndexOtherPage = value; }
        }

        private float _DataGridTopPadding = 0f;
        /// <summary>
        /// 数据网格的顶端留白
        /// </summary>
        [DefaultValue(0f)]
        public float DataGridTopPadding
        {
            get { return _DataGridTopPadding; }
            set { _DataGridTopPadding = value; }
        }

        private float _DataGridBottomPadding = 0f;
        /// <summary>
        /// 数据网格的底端留白
        /// </summary>
        [DefaultValue(0f)]
        public float DataGridBottomPadding
        {
            get { return _DataGridBottomPadding; }
            set { _DataGridBottomPadding = value; }
        }

        private float _BigVerticalGridLineWidth = 1f;
        /// <summary>
        /// 每天之间的竖直网格线的宽度
        /// </summary>
        [DefaultValue(1f)]
        public float BigVerticalGridLineWidth
        {
            get { return _BigVerticalGridLineWidth; }
            set { _BigVerticalGridLineWidth = value; }
        }

        private bool _EnableDataGridLinearAxisMode = false;
        /// <summary>
        /// 数据网格是否采用线性时间轴
        /// </summary>
        [DefaultValue(false)]
        public bool EnableDataGridLinearAxisMode
        {
            get { return _EnableDataGridLinearAxisMode; }
            set { _EnableDataGridLinearAxisMode = value; }
        }

        private float _HeaderLabelMaxHeight = 0f;
        /// <summary>
        /// 表头标签的最小高度
        /// </summary>
        [DefaultValue(0f)]
        public float HeaderLabelMaxHeight
        {
            get { return _HeaderLabelMaxHeight; }
            set { _HeaderLabelMaxHeight = value; }
        }

        private StringAlignment _HeaderLabelLineAlignment = StringAlignment.Center;
        /// <summary>
        /// 表头标签的竖直对齐方式
        /// </summary>
        [DefaultValue(StringAlignment.Center)]
        public StringAlignment HeaderLabelLineAlignment
        {
            get { return _HeaderLabelLineAlignment; }
            set { _HeaderLabelLineAlignment = value; }
        }

        private float _SymbolSize = 10f;
        /// <summary>
        /// 数据点符号的大小(像素)
        /// </summary>
        [DefaultValue(10f)]
        public float SymbolSize
        {
            get { return _SymbolSize; }
            set { _SymbolSize = value; }
        }

        private float _SpecifyTickWidth = 0f;
        /// <summary>
        /// 指定的时间刻度宽度，为0时自动计算
        /// </summary>
        [DefaultValue(0f)]
        public float SpecifyTickWidth
        {
            get { return _SpecifyTickWidth; }
            set { _SpecifyTickWidth = value; }
        }

        private float _ExtendDaysForTimeLine = 0f;
        /// <summary>
        /// 时间轴模式下扩展的天数
        /// </summary>
        [DefaultValue(0f)]
        public float ExtendDaysForTimeLine
        {
            get { return _ExtendDaysForTimeLine; }
            set { _ExtendDaysForTimeLine = value; }
        }

        private int _ShadowPointDetectSeconds = 0;
        /// <summary>
        /// 阴影点的检测时间(秒)
        /// </summary>
        [DefaultValue(0)]
        public int ShadowPointDetectSeconds
        {
            get { return _ShadowPointDetectSeconds; }
            set { _ShadowPointDetectSeconds = value; }
        }

        private int _ImagePixelWidth = 0;
        /// <summary>
        /// 图片的像素宽度
        /// </summary>
        [DefaultValue(0)]
        public int ImagePixelWidth
        {
            get { return _ImagePixelWidth; }
            set { _ImagePixelWidth = value; }
        }

        private int _ImagePixelHeight = 0;
        /// <summary>
        /// 图片的像素高度
        /// </summary>
        [DefaultValue(0)]
        public int ImagePixelHeight
        {
            get { return _ImagePixelHeight; }
            set { _ImagePixelHeight = value; }
        }

        private float _LineWidthZoomRateWhenPrint = 1f;
        /// <summary>
        /// 打印时线宽的缩放比例
        /// </summary>
        [DefaultValue(1f)]
        public float LineWidthZoomRateWhenPrint
        {
            get { return _LineWidthZoomRateWhenPrint; }
            set { _LineWidthZoomRateWhenPrint = value; }
        }

        private bool _BothBlackWhenPrint = false;
        /// <summary>
        /// 打印时是否都用黑色
        /// </summary>
        [DefaultValue(false)]
        public bool BothBlackWhenPrint
        {
            get { return _BothBlackWhenPrint; }
            set { _BothBlackWhenPrint = value; }
        }

        private bool _AllowUserCollapseZone = false;
        /// <summary>
        /// 是否允许用户收缩时间区域
        /// </summary>
        [DefaultValue(false)]
        public bool AllowUserCollapseZone
        {
            get { return _AllowUserCollapseZone; }
            set { _AllowUserCollapseZone = value; }
        }

        private bool _DebugMode = false;
        /// <summary>
        /// 调试模式
        /// </summary>
        [DefaultValue(false)]
        public bool DebugMode
        {
            get { return _DebugMode; }
            set { _DebugMode = value; }
        }

        private bool _EnableCustomValuePointSymbol = false;
        /// <summary>
        /// 是否允许自定义数据点符号
        /// </summary>
        [DefaultValue(false)]
        public bool EnableCustomValuePointSymbol
        {
            get { return _EnableCustomValuePointSymbol; }
            set { _EnableCustomValuePointSymbol = value; }
        }

        private bool _EnableExtMouseMoveEvent = false;
        /// <summary>
        /// 是否启用扩展的鼠标移动事件
        /// </summary>
        [DefaultValue(false)]
        public bool EnableExtMouseMoveEvent
        {
            get { return _EnableExtMouseMoveEvent; }
            set { _EnableExtMouseMoveEvent = value; }
        }

        private bool _Readonly = false;
        /// <summary>
        /// 是否只读
        /// </summary>
        [DefaultValue(false)]
        public bool Readonly
        {
            get { return _Readonly; }
            set { _Readonly = value; }
        }

        private bool _ShowIcon = true;
        /// <summary>
        /// 是否显示图标
        /// </summary>
        [DefaultValue(true)]
        public bool ShowIcon
        {
            get { return _ShowIcon; }
            set { _ShowIcon = value; }
        }

        private bool _ShowTooltip = true;
        /// <summary>
        /// 是否显示提示文本
        /// </summary>
        [DefaultValue(true)]
        public bool ShowTooltip
        {
            get { return _ShowTooltip; }
            set { _ShowTooltip = value; }
        }

        private string _SQLTextForHeaderLabel = null;
        /// <summary>
        /// 表头标签使用的SQL文本
        /// </summary>
        [DefaultValue(null)]
        public string SQLTextForHeaderLabel
        {
            get { return _SQLTextForHeaderLabel; }
            set { _SQLTextForHeaderLabel = value; }
        }

        private Color _BackColor = Color.White;
        /// <summary>
        /// 背景色
        /// </summary>
        [XmlIgnore]
        public Color BackColor
        {
            get { return _BackColor; }
            set { _BackColor = value; }
        }

        /// <summary>
        /// 背景色文本
        /// </summary>
        [DefaultValue(null)]
        public string BackColorValue
        {
            get { return GeneralValueUtil.ToXmlString(_BackColor, Color.White); }
            set { _BackColor = GeneralValueUtil.Parse(value, Color.White); }
        }

        private Color _ForeColor = Color.Black;
        /// <summary>
        /// 前景色
        /// </summary>
        [XmlIgnore]
        public Color ForeColor
        {
            get { return _ForeColor; }
            set { _ForeColor = value; }
        }

        /// <summary>
        /// 前景色文本
        /// </summary>
        [DefaultValue(null)]
        public string ForeColorValue
        {
            get { return GeneralValueUtil.ToXmlString(_ForeColor, Color.Black); }
            set { _ForeColor = GeneralValueUtil.Parse(value, Color.Black); }
        }

        private Color _GridBackColor = Color.White;
        /// <summary>
        /// 网格背景色
        /// </summary>
        [XmlIgnore]
        public Color GridBackColor
        {
            get { return _GridBackColor; }
            set { _GridBackColor = value; }
        }

        /// <summary>
        /// 网格背景色文本
        /// </summary>
        [DefaultValue(null)]
        public string GridBackColorValue
        {
            get { return GeneralValueUtil.ToXmlString(_GridBackColor, Color.White); }
            set { _GridBackColor = GeneralValueUtil.Parse(value, Color.White); }
        }

        private Color _PageBackColor = Color.White;
        /// <summary>
        /// 页面背景色
        /// </summary>
        [XmlIgnore]
        public Color PageBackColor
        {
            get { return _PageBackColor; }
            set { _PageBackColor = value; }
        }

        /// <summary>
        /// 页面背景色文本
        /// </summary>
        [DefaultValue(null)]
        public string PageBackColorValue
        {
            get { return GeneralValueUtil.ToXmlString(_PageBackColor, Color.White); }
            set { _PageBackColor = GeneralValueUtil.Parse(value, Color.White); }
        }

        private Color _GridLineColor = Color.Black;
        /// <summary>
        /// 网格线颜色
        /// </summary>
        [XmlIgnore]
        public Color GridLineColor
        {
            get { return _GridLineColor; }
            set { _GridLineColor = value; }
        }

        /// <summary>
        /// 网格线颜色文本
        /// </summary>
        [DefaultValue(null)]
        public string GridLineColorValue
        {
            get { return GeneralValueUtil.ToXmlString(_GridLineColor, Color.Black); }
            set { _GridLineColor = GeneralValueUtil.Parse(value, Color.Black); }
        }

        private Color _BigVerticalGridLineColor = Color.Red;
        /// <summary>
        /// 每天之间的竖直网格线颜色
        /// </summary>
        [XmlIgnore]
        public Color BigVerticalGridLineColor
        {
            get { return _BigVerticalGridLineColor; }
            set { _BigVerticalGridLineColor = value; }
        }

        /// <summary>
        /// 每天之间的竖直网格线颜色文本
        /// </summary>
        [DefaultValue(null)]
        public string BigVerticalGridLineColorValue
        {
            get { return GeneralValueUtil.ToXmlString(_BigVerticalGridLineColor, Color.Red); }
            set { _BigVerticalGridLineColor = GeneralValueUtil.Parse(value, Color.Red); }
        }

        private TickInfoList _Ticks = new TickInfoList();
        /// <summary>
        /// 时间刻度列表
        /// </summary>
        [XmlArrayItem("Tick", typeof(TickInfo))]
        public TickInfoList Ticks
        {
            get
            {
                if (_Ticks == null)
                {
                    _Ticks = new TickInfoList();
                }
                return _Ticks;
            }
            set { _Ticks = value; }
        }

        private YAxisInfoList _YAxisInfos = new YAxisInfoList();
        /// <summary>
        /// Y轴列表
        /// </summary>
        [XmlArrayItem("YAxis", typeof(YAxisInfo))]
        public YAxisInfoList YAxisInfos
        {
            get
            {
                if (_YAxisInfos == null)
                {
                    _YAxisInfos = new YAxisInfoList();
                }
                return _YAxisInfos;
            }
            set { _YAxisInfos = value; }
        }

        private TitleLineInfoList _HeaderLines = new TitleLineInfoList();
        /// <summary>
        /// 页眉的标题行列表
        /// </summary>
        [XmlArrayItem("Line", typeof(TitleLineInfo))]
        public TitleLineInfoList HeaderLines
        {
            get
            {
                if (_HeaderLines == null)
                {
                    _HeaderLines = new TitleLineInfoList();
                }
                return _HeaderLines;
            }
            set { _HeaderLines = value; }
        }

        private TitleLineInfoList _FooterLines = new TitleLineInfoList();
        /// <summary>
        /// 页脚的标题行列表
        /// </summary>
        [XmlArrayItem("Line", typeof(TitleLineInfo))]
        public TitleLineInfoList FooterLines
        {
            get
            {
                if (_FooterLines == null)
                {
                    _FooterLines = new TitleLineInfoList();
                }
                return _FooterLines;
            }
            set { _FooterLines = value; }
        }

        private TimeLineZoneInfoList _Zones = new TimeLineZoneInfoList();
        /// <summary>
        /// 时间区域列表
        /// </summary>
        [XmlArrayItem("Zone", typeof(TimeLineZoneInfo))]
        public TimeLineZoneInfoList Zones
        {
            get
            {
                if (_Zones == null)
                {
                    _Zones = new TimeLineZoneInfoList();
                }
                return _Zones;
            }
            set { _Zones = value; }
        }

        private DCTimeLineLabelList _Labels = new DCTimeLineLabelList();
        /// <summary>
        /// 自由放置的文本标签列表
        /// </summary>
        [XmlArrayItem("Label", typeof(DCTimeLineLabel))]
        public DCTimeLineLabelList Labels
        {
            get
            {
                if (_Labels == null)
                {
                    _Labels = new DCTimeLineLabelList();
                }
                return _Labels;
            }
            set { _Labels = value; }
        }

        private DCTimeLineImageList _Images = new DCTimeLineImageList();
        /// <summary>
        /// 自由放置的图片列表
        /// </summary>
        [XmlArrayItem("Image", typeof(DCTimeLineImage))]
        public DCTimeLineImageList Images
        {
            get
            {
                if (_Images == null)
                {
                    _Images = new DCTimeLineImageList();
                }
                return _Images;
            }
            set { _Images = value; }
        }

        private EditValuePointEventHandleMode _EditValuePointMode = EditValuePointEventHandleMode.None;
        /// <summary>
        /// 编辑数据点时的处理方式
        /// </summary>
        [DefaultValue(EditValuePointEventHandleMode.None)]
        public EditValuePointEventHandleMode EditValuePointMode
        {
            get { return _EditValuePointMode; }
            set { _EditValuePointMode = value; }
        }

        private DocumentLinkVisualStyle _LinkVisualStyle = DocumentLinkVisualStyle.Hover;
        /// <summary>
        /// 超链接的显示方式
        /// </summary>
        [DefaultValue(DocumentLinkVisualStyle.Hover)]
        public DocumentLinkVisualStyle LinkVisualStyle
        {
            get { return _LinkVisualStyle; }
            set { _LinkVisualStyle = value; }
        }

        private RenraNia.Drawing.PageTitlePosition _PageTitlePosition = RenraNia.Drawing.PageTitlePosition.TopLeft;
        /// <summary>
        /// 页码的位置
        /// </summary>
        [DefaultValue(RenraNia.Drawing.PageTitlePosition.TopLeft)]
        public RenraNia.Drawing.PageTitlePosition PageTitlePosition
        {
            get { return _PageTitlePosition; }
            set { _PageTitlePosition = value; }
        }

        private DCTimeLineSelectionMode _SelectionMode = DCTimeLineSelectionMode.ByStep;
        /// <summary>
        /// 时间轴上的选择方式
        /// </summary>
        [DefaultValue(DCTimeLineSelectionMode.ByStep)]
        public DCTimeLineSelectionMode SelectionMode
        {
            get { return _SelectionMode; }
            set { _SelectionMode = value; }
        }

        private DCTimeUnit _TickUnit = DCTimeUnit.Hour;
        /// <summary>
        /// 刻度的时间单位
        /// </summary>
        [DefaultValue(DCTimeUnit.Hour)]
        public DCTimeUnit TickUnit
        {
            get { return _TickUnit; }
            set { _TickUnit = value; }
        }

        private RenraNia.Drawing.XFontValue _PageIndexFont = null;
        /// <summary>
        /// 页码的字体，为空时使用文档的字体
        /// </summary>
        [DefaultValue(null)]
        public RenraNia.Drawing.XFontValue PageIndexFont
        {
            get { return _PageIndexFont; }
            set { _PageIndexFont = value; }
        }

        private DocumentPageSettings _PageSettings = new DocumentPageSettings();
        /// <summary>
        /// 页面设置
        /// </summary>
        public DocumentPageSettings PageSettings
        {
            get
            {
                if (_PageSettings == null)
                {
                    _PageSettings = new DocumentPageSettings();
                }
                return _PageSettings;
            }
            set { _PageSettings = value; }
        }

        private int _GridYSplitNum = 0;
        /// <summary>
        /// 网格的横线数量，为0时使用 GridYSplitInfo 的设置
        /// </summary>
        [DefaultValue(0)]
        public int GridYSplitNum
        {
            get { return _GridYSplitNum; }
            set { _GridYSplitNum = value; }
        }

        private GridYSplitInfo _GridYSplitInfo = new GridYSplitInfo();
        /// <summary>
        /// 网格的Y方向分割信息
        /// </summary>
        public GridYSplitInfo GridYSplitInfo
        {
            get
            {
                if (_GridYSplitInfo == null)
                {
                    _GridYSplitInfo = new GridYSplitInfo();
                }
                return _GridYSplitInfo;
            }
            set { _GridYSplitInfo = value; }
        }

        /// <summary>
        /// Ticks as stored (null until set).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TickInfoList z0zfk()
        {
            return _Ticks;
        }

        /// <summary>
        /// YAxisInfos as stored (null until set).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public YAxisInfoList z0cdk()
        {
            return _YAxisInfos;
        }

        /// <summary>
        /// HeaderLines as stored (null until set).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TitleLineInfoList z0jsk()
        {
            return _HeaderLines;
        }

        /// <summary>
        /// FooterLines as stored (null until set).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TitleLineInfoList z0lsk()
        {
            return _FooterLines;
        }

        /// <summary>
        /// Zones as stored (null until set).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TimeLineZoneInfoList z0kdk()
        {
            return _Zones;
        }

        /// <summary>
        /// Labels as stored (null until set).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public DCTimeLineLabelList z0xdk()
        {
            return _Labels;
        }

        /// <summary>
        /// Images as stored (null until set).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public DCTimeLineImageList z0ksk()
        {
            return _Images;
        }

        /// <summary>
        /// LinkVisualStyle as a number.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0ydk()
        {
            return (int)_LinkVisualStyle;
        }

        /// <summary>
        /// TickUnit as a number.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0hdk()
        {
            return (int)_TickUnit;
        }

        /// <summary>
        /// 复制对象
        /// </summary>
        /// <returns>复制品</returns>
        public TemperatureDocumentConfig Clone()
        {
            TemperatureDocumentConfig c = (TemperatureDocumentConfig)this.MemberwiseClone();
            c._Ticks = this.Ticks.Clone();
            c._YAxisInfos = this.YAxisInfos.Clone();
            c._HeaderLines = CloneLines(this.HeaderLines);
            c._FooterLines = CloneLines(this.FooterLines);
            c._Zones = new TimeLineZoneInfoList();
            foreach (TimeLineZoneInfo zone in this.Zones)
            {
                c._Zones.Add(zone.Clone());
            }
            c._GridYSplitInfo = this.GridYSplitInfo.Clone();
            c._Labels = this.Labels.Clone();
            c._Images = new DCTimeLineImageList();
            foreach (DCTimeLineImage image in this.Images)
            {
                c._Images.Add(image.Clone());
            }
            c._PageSettings = ClonePageSettings(this.PageSettings);
            c.CloneReferences(this);
            return c;
        }

        private static DocumentPageSettings ClonePageSettings(DocumentPageSettings settings)
        {
            DocumentPageSettings result = new DocumentPageSettings();
            result.PaperSizeName = settings.PaperSizeName;
            result.PaperWidth = settings.PaperWidth;
            result.PaperHeight = settings.PaperHeight;
            result.Landscape = settings.Landscape;
            result.LeftMargin = settings.LeftMargin;
            result.TopMargin = settings.TopMargin;
            result.RightMargin = settings.RightMargin;
            result.BottomMargin = settings.BottomMargin;
            result.RawKind = settings.RawKind;
            result.AutoFitPageSize = settings.AutoFitPageSize;
            return result;
        }

        private static TitleLineInfoList CloneLines(TitleLineInfoList lines)
        {
            TitleLineInfoList result = new TitleLineInfoList();
            foreach (TitleLineInfo line in lines)
            {
                result.Add(line.Clone());
            }
            return result;
        }

        /// <summary>
        /// Parts of this class that hold reference values copy them here.
        /// </summary>
        partial void CloneReferences(TemperatureDocumentConfig source);
    }
}
