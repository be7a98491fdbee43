/*
 * A single tick mark on a chart axis, holding a float position, an optional caption and a color
 * that defaults to black. For XML the color travels through the ColorValue string, because the
 * Color property itself is excluded from serialization. Clone gives an independent copy, and
 * ToString joins value, caption and HTML color with the item separator.
 */
using System;
using System.Xml.Serialization;


using System.Drawing;

using System.ComponentModel;
using RenraNia.Common;
 

namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// 间隙信息
    /// </summary>
    [System.Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class TickInfo 
    {
        /// <summary>
        /// 颜色字符串值
        /// </summary>
        [Browsable(false)]
        [DefaultValue(null)]
        [XmlAttribute]
        public string ColorValue
        {
            get
            {
                // Color is marked XmlIgnore, so this string is the only form in which the color
                // reaches XML; black is passed to the helper as the default color.
                return RenraNia.Common.GeneralValueUtil.ToXmlString( this.Color , System.Drawing.Color.Black);
            }
            set
            {
                // Parsing also falls back to black, so reading XML restores the same color that
                // the getter wrote.
                this.Color = GeneralValueUtil.Parse(value, Color.Black);
            }
        }

        /// <summary>
        /// 数值
        /// </summary>
        [XmlAttribute]
        [DefaultValue( 0f )]
        public float Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        /// <summary>
        /// 标题
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }
        private string _Text = null;

        /// <summary>
        /// 颜色
        /// </summary>
        [DefaultValue(typeof(Color),"Black")]
        [XmlIgnore]
        public System.Drawing.Color Color
        {
            get { return _Color; }
            set { _Color = value; }
        }

        /// <summary>
        /// The initial black matches the DefaultValue attribute on Color, so a new tick is treated
        /// as having the default color.
        /// </summary>
        private System.Drawing.Color _Color = Color.Black;
        private float _Value = 0;


        internal Color GetColor()
        {
            return this._Color;
        }
        internal float GetValue()
        {
            return this._Value;
        }
        /// <summary>
        /// Both internal constructors fill the same three fields; this one takes the position as a
        /// float.
        /// </summary>
        internal TickInfo( float v , string txt , Color c )
        {
            this._Value = v;
            this._Text = txt;
            this._Color = c;
        }
        /// <summary>
        /// The integer position is widened to float when stored, so later reads give, for example,
        /// 24 as 24.0.
        /// </summary>
        internal TickInfo(int v, string txt, Color c)
        {
            this._Value = v;
            this._Text = txt;
            this._Color = c;
        }
        /// <summary>
        ///  克隆
        /// </summary>
        /// <returns></returns>
        public TickInfo Clone()
        {
            // A memberwise copy is fully independent here, because the fields are a float, a Color
            // struct and an immutable string.
            return (TickInfo)this.MemberwiseClone();
        }

        /// <summary>
        /// 返回对象信息
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Example: value 1.5, caption "8" and color FromArgb(255,128,0) give "1.5", the
            // separator, "8", the separator, then "#FF8000". Value is formatted with the current
            // culture.
            return this._Value.ToString() 
                + TemperatureConsts.ItemSplitChar
                + this._Text
                + TemperatureConsts.ItemSplitChar
                + System.Drawing.ColorTranslator.ToHtml( this.GetColor());
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public TickInfo()
        {
        }
    }
}
