using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// 温度曲线文档. It holds the configuration, the data curves and the parameters; it adds and
    /// changes data, saves and loads itself as XML, and draws its pages (see
    /// TemperatureDocument.Render.cs).
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    [XmlRoot("TemperatureDocument")]
    public partial class TemperatureDocument
    {
        /// <summary>
        /// 表示空数值的值
        /// </summary>
        public const float NullValue = -10000f;

        /// <summary>
        /// 表示空日期的值
        /// </summary>
        public static readonly DateTime NullDate = new DateTime(1900, 1, 1);

        /// <summary>
        /// 多行文本的行分隔字符
        /// </summary>
        public const char LineSplitChar = ';';

        /// <summary>
        /// 判断数值是否为空; NaN counts as empty too.
        /// </summary>
        public static bool IsNullValue(float v)
        {
            return v == NullValue || float.IsNaN(v);
        }

        /// <summary>
        /// 判断日期是否为空; DateTime.MinValue counts as empty too.
        /// </summary>
        public static bool IsNullDate(DateTime d)
        {
            return d == NullDate || d == DateTime.MinValue;
        }

        /// <summary>
        /// 判断日期是否为空
        /// </summary>
        public static bool IsNullData(DateTime d)
        {
            return IsNullDate(d);
        }

        /// <summary>
        /// 判断日期是否为空
        /// </summary>
        public static bool DateTimeIsEmpty(DateTime d)
        {
            return IsNullDate(d);
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public TemperatureDocument()
        {
        }

        #region 注册码

        private static string _StaticRegisterCode = null;
        /// <summary>
        /// 整个应用程序使用的注册码
        /// </summary>
        [XmlIgnore]
        public static string StaticRegisterCode
        {
            get { return _StaticRegisterCode; }
            set { _StaticRegisterCode = value; }
        }

        private string _RegisterCode = null;
        /// <summary>
        /// 本文档使用的注册码，为空时使用 StaticRegisterCode
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public string RegisterCode
        {
            get { return _RegisterCode; }
            set { _RegisterCode = value; }
        }

        /// <summary>
        /// 文档是否已注册. The code that validated a register code is not part of this library,
        /// so this answers as an unregistered copy does, with or without a code. None of the
        /// chart's drawing in the code present depends on it.
        /// </summary>
        internal bool IsRegistered()
        {
            string code = string.IsNullOrEmpty(_RegisterCode) ? _StaticRegisterCode : _RegisterCode;
            return CheckRegisterCode(code);
        }

        private static bool CheckRegisterCode(string code)
        {
            return false;
        }

        #endregion

        #region 数据

        private TemperatureDocumentConfig _Config = new TemperatureDocumentConfig();
        /// <summary>
        /// 文档配置
        /// </summary>
        public TemperatureDocumentConfig Config
        {
            get { return _Config; }
            set { _Config = value; }
        }

        /// <summary>
        /// 设置文档配置
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0zfk(TemperatureDocumentConfig config)
        {
            _Config = config;
        }

        /// <summary>
        /// 文档配置
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TemperatureDocumentConfig z0ssk()
        {
            return GetConfig();
        }

        /// <summary>
        /// 文档配置，为空时创建默认配置
        /// </summary>
        internal TemperatureDocumentConfig GetConfig()
        {
            if (_Config == null)
            {
                _Config = new TemperatureDocumentConfig();
            }
            return _Config;
        }

        /// <summary>
        /// 用新的配置替换当前配置，空配置被忽略
        /// </summary>
        /// <param name="config">配置</param>
        public void ApplyConfig(TemperatureDocumentConfig config)
        {
            if (config != null)
            {
                _Config = config;
                UpdateNumOfPage();
            }
        }

        [NonSerialized]
        private static XmlSerializer _ConfigSerializer = null;

        private static XmlSerializer ConfigSerializer
        {
            get
            {
                if (_ConfigSerializer == null)
                {
                    _ConfigSerializer = new XmlSerializer(typeof(TemperatureDocumentConfig));
                }
                return _ConfigSerializer;
            }
        }

        /// <summary>
        /// 文档配置的XML字符串
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public string ConfigXml
        {
            get
            {
                StringWriter writer = new StringWriter();
                ConfigSerializer.Serialize(writer, GetConfig());
                return writer.ToString();
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    _Config = new TemperatureDocumentConfig();
                }
                else
                {
                    _Config = (TemperatureDocumentConfig)ConfigSerializer.Deserialize(new StringReader(value));
                }
            }
        }

        private DocumentDataList _Datas = new DocumentDataList();
        /// <summary>
        /// 数据曲线列表
        /// </summary>
        [XmlArrayItem("Data", typeof(DocumentData))]
        public DocumentDataList Datas
        {
            get { return _Datas; }
            set { _Datas = value; }
        }

        /// <summary>
        /// 数据曲线列表
        /// </summary>
        public DocumentDataList GetDatas()
        {
            return _Datas;
        }

        /// <summary>
        /// 数据曲线列表
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public DocumentDataList z0odk()
        {
            return _Datas;
        }

        private DCTimeLineParameterList _Parameters = new DCTimeLineParameterList();
        /// <summary>
        /// 参数列表
        /// </summary>
        [XmlArrayItem("Parameter", typeof(DCTimeLineParameter))]
        public DCTimeLineParameterList Parameters
        {
            get { return _Parameters; }
            set { _Parameters = value; }
        }

        /// <summary>
        /// 参数列表
        /// </summary>
        public DCTimeLineParameterList GetParameters()
        {
            return _Parameters;
        }

        /// <summary>
        /// 参数列表，为空时创建
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public DCTimeLineParameterList z0jsk()
        {
            if (_Parameters == null)
            {
                _Parameters = new DCTimeLineParameterList();
            }
            return _Parameters;
        }

        /// <summary>
        /// 获得指定名称的数据点列表，没有该名称的数据时返回空
        /// </summary>
        /// <param name="name">数据名称</param>
        /// <returns>数据点列表</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ValuePointList z0zfk(string name)
        {
            if (_Datas == null)
            {
                return null;
            }
            DocumentData data = _Datas.GetItemByName(name);
            return data == null ? null : data.Values;
        }

        /// <summary>
        /// 获得指定名称的数据点列表，没有该名称的数据时创建数据
        /// </summary>
        private ValuePointList GetOrCreateValues(string name)
        {
            if (_Datas == null)
            {
                _Datas = new DocumentDataList();
            }
            DocumentData data = _Datas.GetItemByName(name);
            if (data == null)
            {
                data = new DocumentData();
                data.Name = name;
                _Datas.Add(data);
            }
            return data.Values;
        }

        /// <summary>
        /// 清除所有数据
        /// </summary>
        public void ClearData()
        {
            if (_Datas != null)
            {
                _Datas.Clear();
            }
            UpdateNumOfPage();
        }

        /// <summary>
        /// 添加一个数据点
        /// </summary>
        /// <param name="name">曲线名称</param>
        /// <param name="point">数据点</param>
        /// <param name="sortNow">是否立即按时间排序，否则在下次按时间查找时排序</param>
        public void AddPoint(string name, ValuePoint point, bool sortNow)
        {
            if (point == null)
            {
                throw new ArgumentNullException("point");
            }
            ValuePointList list = GetOrCreateValues(name);
            list.Add(point);
            list.NeedSort = true;
            if (sortNow)
            {
                list.Sort();
            }
        }

        /// <summary>
        /// 添加一个时间文本点
        /// </summary>
        /// <param name="name">曲线名称</param>
        /// <param name="dtm">时间</param>
        /// <param name="text">文本</param>
        public ValuePoint AddPointByTimeText(string name, DateTime dtm, string text)
        {
            return GetOrCreateValues(name).Add(dtm, text);
        }

        /// <summary>
        /// 添加一个时间数值点
        /// </summary>
        /// <param name="name">曲线名称</param>
        /// <param name="dtm">时间</param>
        /// <param name="value">数值</param>
        public ValuePoint AddPointByTimeValue(string name, DateTime dtm, float value)
        {
            return GetOrCreateValues(name).Add(dtm, value);
        }

        /// <summary>
        /// 添加一个带文本的时间数值点
        /// </summary>
        /// <param name="name">曲线名称</param>
        /// <param name="dtm">时间</param>
        /// <param name="text">文本</param>
        /// <param name="value">数值</param>
        public ValuePoint AddPointByTimeTextValue(string name, DateTime dtm, string text, float value)
        {
            return GetOrCreateValues(name).Add(dtm, text, value);
        }

        /// <summary>
        /// 添加一个带灯笼值的时间数值点
        /// </summary>
        /// <param name="name">曲线名称</param>
        /// <param name="dtm">时间</param>
        /// <param name="value">底部数值</param>
        /// <param name="landernValue">顶部数值</param>
        public ValuePoint AddPointByTimeValueLandernValue(string name, DateTime dtm, float value, float landernValue)
        {
            ValuePoint p = GetOrCreateValues(name).Add(dtm, value);
            p.LanternValue = landernValue;
            return p;
        }

        /// <summary>
        /// 添加一个带颜色的时间文本点
        /// </summary>
        /// <param name="name">曲线名称</param>
        /// <param name="dtm">时间</param>
        /// <param name="text">文本</param>
        /// <param name="htmlColorValue">文本颜色的HTML值</param>
        public ValuePoint AddPointByTimeTextColor(string name, DateTime dtm, string text, string htmlColorValue)
        {
            ValuePoint p = GetOrCreateValues(name).Add(dtm, text);
            p.TextColorValue = htmlColorValue;
            return p;
        }

        /// <summary>
        /// 设置参数值，没有该参数时添加参数
        /// </summary>
        /// <param name="pName">参数名称</param>
        /// <param name="pValue">参数值</param>
        public void SetParameterValue(string pName, string pValue)
        {
            z0jsk().SetValue(pName, pValue);
        }

        /// <summary>
        /// 设置时间区域的起止时间
        /// </summary>
        /// <param name="zoneName">时间区域名称</param>
        /// <param name="startTime">起始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <returns>有该名称的时间区域时返回true</returns>
        public bool SetTimeLineZoneRange(string zoneName, DateTime startTime, DateTime endTime)
        {
            TimeLineZoneInfo zone = GetConfig().Zones.GetItemByName(zoneName);
            if (zone == null)
            {
                return false;
            }
            zone.StartTime = startTime;
            zone.EndTime = endTime;
            GetConfig().Zones.InitZones();
            return true;
        }

        /// <summary>
        /// 对属于时间区域的指定曲线的每个数据点执行操作
        /// </summary>
        /// <returns>影响的数据点数量，没有该区域或曲线时为0</returns>
        private int ForEachPointInZone(string zoneName, string valueName, Action<ValuePoint> action)
        {
            TimeLineZoneInfoList zones = GetConfig().Zones;
            TimeLineZoneInfo zone = zones.GetItemByName(zoneName);
            ValuePointList list = z0zfk(valueName);
            if (zone == null || list == null)
            {
                return 0;
            }
            int count = 0;
            foreach (ValuePoint p in list)
            {
                // Where zones overlap, a point belongs to the one later in the list.
                if (zones.GetMatchZone(p.Date) == zone)
                {
                    action(p);
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// 根据时间区域设置曲线上数据点的符号样式
        /// </summary>
        /// <param name="zoneName">时间区域名称</param>
        /// <param name="valueName">曲线名称</param>
        /// <param name="style">符号样式</param>
        /// <returns>影响的数据点数量</returns>
        public int SetSymbolStyleByTimeZone(string zoneName, string valueName, ValuePointSymbolStyle style)
        {
            return ForEachPointInZone(zoneName, valueName, delegate (ValuePoint p) { p.SpecifySymbolStyle = style; });
        }

        /// <summary>
        /// 根据时间区域设置曲线上数据点的符号颜色
        /// </summary>
        /// <param name="zoneName">时间区域名称</param>
        /// <param name="valueName">曲线名称</param>
        /// <param name="colorValue">颜色的HTML值</param>
        /// <returns>影响的数据点数量</returns>
        public int SetSymbolStyleByTimeZone(string zoneName, string valueName, string colorValue)
        {
            return ForEachPointInZone(zoneName, valueName, delegate (ValuePoint p) { p.ColorValue = colorValue; });
        }

        #endregion

        #region 视图

        private int _PageIndex = 0;
        /// <summary>
        /// 当前页码，从0开始
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public int PageIndex
        {
            get { return _PageIndex; }
            set { _PageIndex = value; }
        }

        /// <summary>
        /// 当前页码
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0idk()
        {
            return _PageIndex;
        }

        private DocumentViewMode _ViewMode = DocumentViewMode.Page;
        /// <summary>
        /// 视图模式
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public DocumentViewMode ViewMode
        {
            get { return _ViewMode; }
            set { _ViewMode = value; }
        }

        /// <summary>
        /// 设置视图模式并更新页数
        /// </summary>
        public void SetViewMode(DocumentViewMode mode)
        {
            _ViewMode = mode;
            UpdateNumOfPage();
        }

        /// <summary>
        /// 设置视图模式
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0zfk(DocumentViewMode mode)
        {
            _ViewMode = mode;
        }

        private RenderMode _RenderMode = RenderMode.XHTML;
        /// <summary>
        /// 网页呈现模式
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public RenderMode z0vdk()
        {
            return _RenderMode;
        }

        private DocumentSizeMode _SizeMode = DocumentSizeMode.Page;
        /// <summary>
        /// 文档大小模式
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public DocumentSizeMode z0xdk()
        {
            return _SizeMode;
        }

        /// <summary>
        /// 文档使用的度量单位
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public GraphicsUnit z0edk()
        {
            return GraphicsUnit.Pixel;
        }

        private float _Width = 0f;
        /// <summary>
        /// 指定的文档宽度，为0时使用页面宽度
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public float Width
        {
            get { return _Width; }
            set { _Width = value; }
        }

        private float _Height = 0f;

        /// <summary>
        /// 设置文档高度，为0时使用页面高度
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0jdk(float height)
        {
            _Height = height;
        }

        /// <summary>
        /// 页面的像素宽度
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0jdk()
        {
            return (int)Math.Ceiling(GetPageSize().Width);
        }

        private RectangleF _Bounds = RectangleF.Empty;
        /// <summary>
        /// 文档的边界
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public RectangleF Bounds
        {
            get { return _Bounds; }
            set { _Bounds = value; }
        }

        /// <summary>
        /// 绘制页面时收集每个数据点的区域；为空时不收集
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        public Dictionary<ValuePoint, RectangleF> z0nqk = null;

        private bool _TrimIllegalTextEnd = false;

        /// <summary>
        /// 设置是否去掉文本结尾的非法字符(配置 IllegalTextEndCharForLinux)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0kdk(bool trim)
        {
            _TrimIllegalTextEnd = trim;
        }

        /// <summary>
        /// 转换要显示的文本：开启时去掉结尾的非法字符
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0kdk(string text)
        {
            string chars = GetConfig().IllegalTextEndCharForLinux;
            if (_TrimIllegalTextEnd && text != null && string.IsNullOrEmpty(chars) == false)
            {
                return text.TrimEnd(chars.ToCharArray());
            }
            return text;
        }

        #endregion

        #region 保存和装载

        [NonSerialized]
        private static XmlSerializer _Serializer = null;

        private static XmlSerializer DocumentSerializer
        {
            get
            {
                if (_Serializer == null)
                {
                    _Serializer = new XmlSerializer(typeof(TemperatureDocument));
                }
                return _Serializer;
            }
        }

        /// <summary>
        /// 从另一个文档复制数据
        /// </summary>
        private void CopyContent(TemperatureDocument doc)
        {
            _Config = doc._Config == null ? new TemperatureDocumentConfig() : doc._Config;
            _Datas = doc._Datas == null ? new DocumentDataList() : doc._Datas;
            _Parameters = doc._Parameters == null ? new DCTimeLineParameterList() : doc._Parameters;
            CopyExtraContent(doc);
            _PageIndex = 0;
            UpdateNumOfPage();
        }

        /// <summary>
        /// Parts of this class that hold more saved content copy it here.
        /// </summary>
        partial void CopyExtraContent(TemperatureDocument doc);

        /// <summary>
        /// 从XML流装载文档
        /// </summary>
        /// <param name="stream">流</param>
        public void Load(Stream stream)
        {
            if (stream == null)
            {
                throw new ArgumentNullException("stream");
            }
            CopyContent((TemperatureDocument)DocumentSerializer.Deserialize(stream));
        }

        /// <summary>
        /// 从XML文本装载文档
        /// </summary>
        /// <param name="xml">XML文本</param>
        /// <returns>是否成功装载</returns>
        public bool LoadFromString(string xml)
        {
            if (string.IsNullOrEmpty(xml))
            {
                return false;
            }
            try
            {
                CopyContent((TemperatureDocument)DocumentSerializer.Deserialize(new StringReader(xml)));
                return true;
            }
            catch (InvalidOperationException)
            {
                return false;
            }
        }

        /// <summary>
        /// 以XML格式保存文档到流
        /// </summary>
        /// <param name="stream">流</param>
        public void Save(Stream stream)
        {
            if (stream == null)
            {
                throw new ArgumentNullException("stream");
            }
            StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false));
            DocumentSerializer.Serialize(writer, this);
            writer.Flush();
        }

        /// <summary>
        /// 以XML文本保存文档
        /// </summary>
        /// <returns>XML文本</returns>
        public string SaveToString()
        {
            StringWriter writer = new StringWriter();
            DocumentSerializer.Serialize(writer, this);
            return writer.ToString();
        }

        /// <summary>
        /// 把所有页面保存为PDF文件，返回其BASE64字符串
        /// </summary>
        /// <returns>BASE64字符串</returns>
        public string SaveToPDFBase64String()
        {
            MemoryStream ms = new MemoryStream();
            SaveToPDF(ms);
            return Convert.ToBase64String(ms.ToArray());
        }

        #endregion
    }
}
