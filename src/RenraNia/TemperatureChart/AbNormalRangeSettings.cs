using System;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// 异常值范围设置
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class AbNormalRangeSettings
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public AbNormalRangeSettings()
        {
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

        private string _ValueName = null;
        /// <summary>
        /// 数值名称
        /// </summary>
        [DefaultValue(null)]
        public string ValueName
        {
            get { return _ValueName; }
            set { _ValueName = value; }
        }

        private int _MaxLength = 0;
        /// <summary>
        /// 最大长度
        /// </summary>
        [DefaultValue(0)]
        public int MaxLength
        {
            get { return _MaxLength; }
            set { _MaxLength = value; }
        }

        private int _MinLength = 0;
        /// <summary>
        /// 最小长度
        /// </summary>
        [DefaultValue(0)]
        public int MinLength
        {
            get { return _MinLength; }
            set { _MinLength = value; }
        }

        private bool _CheckMaxValue = false;
        /// <summary>
        /// 是否检查最大值
        /// </summary>
        [DefaultValue(false)]
        public bool CheckMaxValue
        {
            get { return _CheckMaxValue; }
            set { _CheckMaxValue = value; }
        }

        private bool _BinaryLength = false;
        /// <summary>
        /// 是否按字节计算长度
        /// </summary>
        [DefaultValue(false)]
        public bool BinaryLength
        {
            get { return _BinaryLength; }
            set { _BinaryLength = value; }
        }

        private Color _NormalRangeBackColor = Color.Transparent;
        /// <summary>
        /// 正常范围的背景色
        /// </summary>
        [XmlIgnore]
        public Color NormalRangeBackColor
        {
            get { return _NormalRangeBackColor; }
            set { _NormalRangeBackColor = value; }
        }

        /// <summary>
        /// 正常范围的背景色文本
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string NormalRangeBackColorValue
        {
            get { return GeneralValueUtil.ToXmlString(_NormalRangeBackColor, Color.Transparent); }
            set { _NormalRangeBackColor = GeneralValueUtil.Parse(value, Color.Transparent); }
        }

        private Color _OutofNormalRangeBackColor = Color.Transparent;
        /// <summary>
        /// 超出正常范围的背景色
        /// </summary>
        [XmlIgnore]
        public Color OutofNormalRangeBackColor
        {
            get { return _OutofNormalRangeBackColor; }
            set { _OutofNormalRangeBackColor = value; }
        }

        /// <summary>
        /// 超出正常范围的背景色文本
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string OutofNormalRangeBackColorValue
        {
            get { return GeneralValueUtil.ToXmlString(_OutofNormalRangeBackColor, Color.Transparent); }
            set { _OutofNormalRangeBackColor = GeneralValueUtil.Parse(value, Color.Transparent); }
        }

        private float _HighTemperatureValue = TemperatureDocument.NullValue;
        /// <summary>
        /// 高温的界限
        /// </summary>
        [XmlAttribute]
        [DefaultValue(TemperatureDocument.NullValue)]
        public float HighTemperatureValue
        {
            get { return _HighTemperatureValue; }
            set { _HighTemperatureValue = value; }
        }

        private float _LowTemperatureValue = TemperatureDocument.NullValue;
        /// <summary>
        /// 低温的界限
        /// </summary>
        [XmlAttribute]
        [DefaultValue(TemperatureDocument.NullValue)]
        public float LowTemperatureValue
        {
            get { return _LowTemperatureValue; }
            set { _LowTemperatureValue = value; }
        }

        private Color _HighTemperatureColor = Color.Transparent;
        /// <summary>
        /// 高温的颜色
        /// </summary>
        [XmlIgnore]
        public Color HighTemperatureColor
        {
            get { return _HighTemperatureColor; }
            set { _HighTemperatureColor = value; }
        }

        /// <summary>
        /// 高温的颜色文本
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string HighTemperatureColorValue
        {
            get { return GeneralValueUtil.ToXmlString(_HighTemperatureColor, Color.Transparent); }
            set { _HighTemperatureColor = GeneralValueUtil.Parse(value, Color.Transparent); }
        }

        private Color _LowTemperatureColor = Color.Transparent;
        /// <summary>
        /// 低温的颜色
        /// </summary>
        [XmlIgnore]
        public Color LowTemperatureColor
        {
            get { return _LowTemperatureColor; }
            set { _LowTemperatureColor = value; }
        }

        /// <summary>
        /// 低温的颜色文本
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string LowTemperatureColorValue
        {
            get { return GeneralValueUtil.ToXmlString(_LowTemperatureColor, Color.Transparent); }
            set { _LowTemperatureColor = GeneralValueUtil.Parse(value, Color.Transparent); }
        }

        internal float GetNormalMaxValue()
        {
            return _NormalMaxValue;
        }

        internal float GetNormalMinValue()
        {
            return _NormalMinValue;
        }

        internal Color GetNormalRangeBackColor()
        {
            return _NormalRangeBackColor;
        }

        /// <summary>
        /// 超出正常范围的背景色
        /// </summary>
        internal Color GetAbNormalBackColor()
        {
            return _OutofNormalRangeBackColor;
        }

        /// <summary>
        /// 判断数值是否超出正常范围；没有设置的界限不参与判断
        /// </summary>
        /// <param name="v">数值</param>
        /// <returns>是否超出正常范围</returns>
        public bool IsOutofNormalRange(float v)
        {
            if (TemperatureDocument.IsNullValue(v))
            {
                return false;
            }
            if (TemperatureDocument.IsNullValue(_NormalMaxValue) == false && v > _NormalMaxValue)
            {
                return true;
            }
            if (TemperatureDocument.IsNullValue(_NormalMinValue) == false && v < _NormalMinValue)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 复制对象
        /// </summary>
        public AbNormalRangeSettings Clone()
        {
            return (AbNormalRangeSettings)this.MemberwiseClone();
        }
    }
}
