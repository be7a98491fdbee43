using System;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// Y轴的刻度信息
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class YAxisScaleInfo
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public YAxisScaleInfo()
        {
        }

        private float _Value = 0f;
        /// <summary>
        /// 刻度值
        /// </summary>
        [XmlAttribute]
        [DefaultValue(0f)]
        public float Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        private string _Text = null;
        /// <summary>
        /// 刻度文本
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }

        private float _ScaleRate = 1f;
        /// <summary>
        /// 刻度比例
        /// </summary>
        [XmlAttribute]
        [DefaultValue(1f)]
        public float ScaleRate
        {
            get { return _ScaleRate; }
            set { _ScaleRate = value; }
        }

        private Color _Color = Color.Black;
        /// <summary>
        /// 颜色
        /// </summary>
        [XmlIgnore]
        public Color Color
        {
            get { return _Color; }
            set { _Color = value; }
        }

        /// <summary>
        /// 颜色文本
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string ColorValue
        {
            get { return GeneralValueUtil.ToXmlString(_Color, Color.Black); }
            set { _Color = GeneralValueUtil.Parse(value, Color.Black); }
        }

        /// <summary>
        /// 复制对象
        /// </summary>
        public YAxisScaleInfo Clone()
        {
            return (YAxisScaleInfo)this.MemberwiseClone();
        }
    }
}
