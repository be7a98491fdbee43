using System;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// 时间区域信息
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class TimeLineZoneInfo
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TimeLineZoneInfo()
        {
        }

        private string _Name = null;
        /// <summary>
        /// 名称
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private DateTime _StartTime = TemperatureDocument.NullDate;
        /// <summary>
        /// 起始时间
        /// </summary>
        [XmlAttribute]
        public DateTime StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }

        private DateTime _EndTime = TemperatureDocument.NullDate;
        /// <summary>
        /// 结束时间，不含该时间
        /// </summary>
        [XmlAttribute]
        public DateTime EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }

        private int _AutoTickStepSeconds = 0;
        /// <summary>
        /// 自动生成刻度的间隔秒数
        /// </summary>
        [XmlAttribute]
        [DefaultValue(0)]
        public int AutoTickStepSeconds
        {
            get { return _AutoTickStepSeconds; }
            set { _AutoTickStepSeconds = value; }
        }

        private string _AutoTickFormatString = null;
        /// <summary>
        /// 自动生成的刻度的时间格式
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string AutoTickFormatString
        {
            get { return _AutoTickFormatString; }
            set { _AutoTickFormatString = value; }
        }

        private float _SpecifyTickWidth = 0f;
        /// <summary>
        /// 指定的刻度宽度
        /// </summary>
        [XmlAttribute]
        [DefaultValue(0f)]
        public float SpecifyTickWidth
        {
            get { return _SpecifyTickWidth; }
            set { _SpecifyTickWidth = value; }
        }

        private bool _AlignToGrid = false;
        /// <summary>
        /// 是否对齐网格
        /// </summary>
        [XmlAttribute]
        [DefaultValue(false)]
        public bool AlignToGrid
        {
            get { return _AlignToGrid; }
            set { _AlignToGrid = value; }
        }

        private int _StyleIndex = -1;
        /// <summary>
        /// 样式编号
        /// </summary>
        [XmlAttribute]
        [DefaultValue(-1)]
        public int StyleIndex
        {
            get { return _StyleIndex; }
            set { _StyleIndex = value; }
        }

        private System.Drawing.Drawing2D.DashStyle _GridLineStyle = System.Drawing.Drawing2D.DashStyle.Solid;
        /// <summary>
        /// 网格线线型
        /// </summary>
        [XmlAttribute]
        [DefaultValue(System.Drawing.Drawing2D.DashStyle.Solid)]
        public System.Drawing.Drawing2D.DashStyle GridLineStyle
        {
            get { return _GridLineStyle; }
            set { _GridLineStyle = value; }
        }

        private Color _BackColor = Color.Transparent;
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
        [XmlAttribute]
        [DefaultValue(null)]
        public string BackColorValue
        {
            get { return GeneralValueUtil.ToXmlString(_BackColor, Color.Transparent); }
            set { _BackColor = GeneralValueUtil.Parse(value, Color.Transparent); }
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
        [XmlAttribute]
        [DefaultValue(null)]
        public string GridLineColorValue
        {
            get { return GeneralValueUtil.ToXmlString(_GridLineColor, Color.Black); }
            set { _GridLineColor = GeneralValueUtil.Parse(value, Color.Black); }
        }

        private TickInfoList _Ticks = null;
        /// <summary>
        /// 刻度列表
        /// </summary>
        [XmlArrayItem("Tick", typeof(TickInfo))]
        public TickInfoList Ticks
        {
            get { return _Ticks; }
            set { _Ticks = value; }
        }

        /// <summary>
        /// An empty list is not written, so it reads back as no list.
        /// </summary>
        public bool ShouldSerializeTicks()
        {
            return _Ticks != null && _Ticks.Count > 0;
        }

        private bool _IsExpanded = true;
        /// <summary>
        /// 是否展开，收缩的区域在时间轴上只占一个刻度
        /// </summary>
        [XmlIgnore]
        public bool IsExpanded
        {
            get { return _IsExpanded; }
            set { _IsExpanded = value; }
        }

        /// <summary>
        /// 排序后的序号
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public int Index = 0;

        /// <summary>
        /// 与本区域时间重叠的前一个区域
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public TimeLineZoneInfo NextZone = null;

        /// <summary>
        /// 运行时是否展开
        /// </summary>
        internal bool IsRuntimeExpanded()
        {
            return _IsExpanded;
        }

        internal DateTime GetStartTime()
        {
            return _StartTime;
        }

        internal DateTime GetEndTime()
        {
            return _EndTime;
        }

        internal int GetAutoTickStep()
        {
            return _AutoTickStepSeconds;
        }

        /// <summary>
        /// 判断时间是否在本区域内，结束时间不在区域内
        /// </summary>
        /// <param name="time">时间</param>
        /// <returns>是否在区域内</returns>
        public bool Contains(DateTime time)
        {
            if (TemperatureDocument.IsNullDate(_StartTime) || time < _StartTime)
            {
                return false;
            }
            return TemperatureDocument.IsNullDate(_EndTime) || time < _EndTime;
        }

        /// <summary>
        /// 复制对象
        /// </summary>
        public TimeLineZoneInfo Clone()
        {
            TimeLineZoneInfo zone = (TimeLineZoneInfo)this.MemberwiseClone();
            zone.NextZone = null;
            if (_Ticks != null)
            {
                zone._Ticks = _Ticks.Clone();
            }
            return zone;
        }

        /// <summary>
        /// 返回表示对象的文本
        /// </summary>
        public override string ToString()
        {
            return _Name + TemperatureConsts.ItemSplitChar + _StartTime.ToString() + TemperatureConsts.ItemSplitChar + _EndTime.ToString();
        }
    }
}
