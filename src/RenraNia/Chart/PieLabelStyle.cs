/*
 * Holds the appearance settings for pie chart labels: visibility, text color, font, background
 * color, leader-line color, length, width and label type. Each internal Get method returns the
 * same field that its public property reads. Clone builds a separate instance with every setting
 * copied, and ToString gives a short summary. The PieLabelStyleTypeConverter named in the
 * TypeConverter attribute supplies the properties that a designer grid shows.
 */
using System;
using System.Text;
using System.Drawing;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Serialization;
using RenraNia.Drawing;

namespace RenraNia.Chart
{
    /// <summary>
    /// 饼图标签风格
    /// </summary>    
    [Serializable]
    [Guid("05F55FE4-DC3F-4FAB-84C2-2FB48A74EAF9")]
    [ComVisible(true)]
    [TypeConverter(typeof(zzz.PieLabelStyleTypeConverter))]
    public partial class PieLabelStyle : ICloneable
    {
        /// <summary>
        /// The starting values for label type, downlead width and downlead length match the
        /// DefaultValue attributes on EnumLableType, DownleadWidth and DownleadLength, so a
        /// designer treats a new instance as unchanged.
        /// </summary>
        private PieLabelType _labelType = PieLabelType.OutLabel;
        private Color _borderColor = Color.Black;
        private bool _visible = true;
        private int _downleadWidth = 2;

        /// <summary>
        /// 悬挂线颜色
        /// </summary>
        [zzz.z0ZzZzwvj("Black")]
        public Color BorderColor
        {
            get
            {
                return _borderColor;
            }
            set
            {
                _borderColor = value;
            }
        }

        private Color _color = Color.Black;
        private int _downleadLength = 20;
        /// <summary>
        /// _font is set only here, in the Font setter (which replaces null with a new XFontValue)
        /// and in Clone, so ToString and Clone call into it without a null check.
        /// </summary>
        private XFontValue _font = new XFontValue();
        private Color _backColor = SystemColors.Info;
        /// <summary>
        /// 悬挂线文字的背景色
        /// </summary>
        [zzz.z0ZzZzwvj("Info")]
        public Color BackColor
        {
            get
            {
                return _backColor;
            }
            set
            {
                _backColor = value;
            }
        }
        internal Color GetLabelColor()
        {
            return _color;
        }

        /// <summary>
        /// Returns the enum as its underlying int, so callers can compare it numerically.
        /// </summary>
        internal int GetLabelTypeValue()
        {
            PieLabelType labelType = this._labelType;
            return (int)labelType;
        }

        internal int GetDownleadLength()
        {
            return _downleadLength;
        }

        internal XFontValue GetFont()
        {
            return _font;
        }

        internal bool GetVisible()
        {
            return _visible;
        }

        internal int GetDownleadWidth()
        {
            return _downleadWidth;
        }

        /// <summary>
        /// 转换为字符串
        /// </summary>
        /// <returns>字符串</returns>
        public override string ToString()
        {
            StringBuilder text = null;
            text = new StringBuilder();
            if (_visible)
            {
                // Comparing ARGB values makes a black built from numbers count as black, just like
                // Color.Black, so default-colored labels show only the font text.
                if (_color.ToArgb() != Color.Black.ToArgb())
                {
                    text.Append(System.Drawing.ColorTranslator.ToHtml(_color) + ">");
                }
                text.Append(_font.ToString());
            }
            else
            {
                // A hidden label gives this marker whatever its color and font, so the grid shows
                // at a glance that it is off.
                text.Append("<None>");
            }
            return text.ToString();
        }

        /// <summary>
        /// 复制为新副本
        /// </summary>
        /// <returns>新副本</returns>
        public PieLabelStyle Clone()
        {
            // A typed wrapper over the explicit ICloneable implementation, so callers get a
            // PieLabelStyle without casting.
            return (PieLabelStyle)((ICloneable)this).Clone();
        }

        #region ICloneable 成员

        object ICloneable.Clone()
        {
            // The new instance starts with constructor defaults and then has every setting
            // overwritten. The font goes through XFontValue.Clone instead of sharing this
            // instance's reference.
            PieLabelStyle item = new PieLabelStyle();
            item._visible = this._visible;
            item._font = this._font.Clone();
            item._backColor = this._backColor;
            item._borderColor = this._borderColor;
            item._color = this._color;

            // These three go through the public setters, which only store the value, so the result
            // is the same as assigning the fields directly.
            item.EnumLableType = this._labelType;
            item.DownleadLength = this.GetDownleadLength();
            item.DownleadWidth = this.GetDownleadWidth();            

            return item;
        }

        #endregion

        public PieLabelStyle()
        {

        }

        /// <summary>
        /// 颜色
        /// </summary>
        [zzz.z0ZzZzwvj("Black")]
        public Color Color
        {
            get
            {
                return _color;
            }
            set
            {
                _color = value;
            }
        }

        /// <summary>
        /// 引线长度
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(20)]
        public int DownleadLength
        {
            get
            {
                return _downleadLength;
            }
            set
            {
                _downleadLength = value;
            }
        }

        /// <summary>
        /// 引线宽度
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(2)]
        public int DownleadWidth
        {
            get
            {
                return _downleadWidth;
            }
            set
            {
                _downleadWidth = value;
            }
        }

        /// <summary>
        /// 标签类型
        /// </summary>
        [DefaultValue(PieLabelType.OutLabel)]
        public PieLabelType EnumLableType
        {
            get
            {
                return _labelType;
            }
            set
            {
                _labelType = value;
            }
        }

        /// <summary>
        /// 用于显示标签的字体
        /// </summary>
        public XFontValue Font
        {
            get
            {
                return _font;
            }
            set
            {
                // A null assignment resets the label to a default font, so _font never becomes
                // null.
                if (value == null)
                {
                    _font = new XFontValue();
                }
                else
                {
                    _font = value;
                }
            }
        }

        /// <summary>
        /// 是否显示标签
        /// </summary>
        [DefaultValue(true)]
        public bool Visible
        {
            get
            {
                return _visible;
            }
            set
            {
                _visible = value;
            }
        }
                
    }
}
