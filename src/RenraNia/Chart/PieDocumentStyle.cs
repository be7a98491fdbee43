/*
 * Holds a pie chart's display settings. Internal Get methods return the raw fields to other code
 * in the assembly, while public properties expose the same fields with designer categories and
 * defaults. Several setters normalize input: opacity is clamped to 0..1, the start angle is
 * wrapped into 0..360, slice displacement outside 0..1 is reset to 0, and null sub-styles are
 * replaced with new instances. Cloning copies every field memberwise, then replaces most nested
 * style objects with their own Clone results. The color theme resolves to a built-in theme type,
 * or to the custom theme when the enum's numeric value is 10.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Security.Cryptography;
using System.Timers;
using System.Windows.Forms;
using System.Management;
using RenraNia.Drawing;

namespace RenraNia.Chart
{
    /// <summary>
    /// 饼图图表的显示属性
    /// </summary>
    [Serializable]
    public class PieDocumentStyle : ICloneable
    {
        #region 属性的存储字段
        /// <summary>
        /// Default opacity, kept within 0..1 by the PieOpacity setter.
        /// </summary>
        private double _PieOpacity = 0.78;
        private ColorThemeType _ColorTheme = ColorThemeType.Default;
        /// <summary>
        /// Starts null; the ItemBorderStyle setter never stores null, but until it is called,
        /// GetItemBorderStyle returns null.
        /// </summary>
        private XPenStyle _ItemBorderStyle = null;
        /// <summary>
        /// Starts null like the border style, so GetLegendStyle can return null until LegendStyle
        /// is assigned.
        /// </summary>
        private ChartLegendStyle _LegendStyle = null;
        /// <summary>
        /// The InitialAngle setter keeps this within [0, 360), so -30 is stored as 330.
        /// </summary>
        protected float _InitialAngle = 0F;
        private int _Thickness = 30;
        /// <summary>
        /// 饼区域的高度
        /// </summary>
        private int _PieHeight = 0;
        /// <summary>
        /// Unlike the legend and caption, this starts with an instance, and the setter swaps null
        /// for a new one, so it is non-null unless a subclass changes it.
        /// </summary>
        private PieLabelStyle _LabelStyle = new PieLabelStyle();
        protected DrawingStyle _DrawingStyle = DrawingStyle.Default;
        /// <summary>
        /// 显示饼块的时候是否带有阴影
        /// </summary>
        protected bool _EllipseStyle = false;
        /// <summary>
        /// Read only when the theme's numeric value is 10; see GetColorTheme.
        /// </summary>
        private ColorTheme _CustomColorTheme = null;

        /// <summary>
        /// 各个饼块的离开程度
        /// </summary>
        protected float _SliceRelativeDisplacement = 0F;

        /// <summary>
        /// Null until Caption is assigned; the Caption setter turns null into a new
        /// ChartCaptionStyle.
        /// </summary>
        private ChartCaptionStyle _Caption = null;
        #endregion

        /// <summary>
        /// Returns the stored field directly, with none of the null replacement done by the public
        /// setter.
        /// </summary>
        internal ChartLegendStyle GetLegendStyle()
        {
            return _LegendStyle;
        }
        internal ChartCaptionStyle GetCaptionStyle()
        {
            return this._Caption;
        }
        /// <summary>
        /// 外框: not stored with the style, so a frame stays off until code enables it.
        /// </summary>
        internal ChartFrameStyle GetFrameStyle()
        {
            return this._FrameStyle;
        }
        /// <summary>
        /// Excluded from binary serialization. Clone does not replace it, so a copy refers to the
        /// same frame instance as the original.
        /// </summary>
        [NonSerialized]
        private ChartFrameStyle _FrameStyle = new ChartFrameStyle();

        internal PieLabelStyle GetLabelStyle()
        {
            return _LabelStyle;
        }
        internal int GetThickness()
        {
            return _Thickness;
        }

        /// <summary>
        /// 显示饼块的时候是否带有阴影
        /// </summary>
        [DefaultValue(false)]
        [Category("Appearance")]
        public bool EllipseStyle
        {
            get { return _EllipseStyle; }
            set { _EllipseStyle = value; }
        }

        #region ICloneable 成员
        object ICloneable.Clone()
        {
            // MemberwiseClone copies value fields and shares references; the steps below swap the
            // shared references for copies where the source is not null.
            PieDocumentStyle style = (PieDocumentStyle)this.MemberwiseClone();
            if (_CustomColorTheme != null)
            {
                style._CustomColorTheme = _CustomColorTheme.Clone();
            }
            // Runs the stored value through the setter's 0..1 check. For example, 0.3 stays 0.3,
            // but an out-of-range value set directly on the protected field becomes 0.
            style.SliceRelativeDisplacement = GetSliceRelativeDisplacement();
            if (_ItemBorderStyle != null)
            {
                style._ItemBorderStyle = _ItemBorderStyle.Clone();
            }
            if (_LegendStyle != null)
            {
                style._LegendStyle = _LegendStyle.Clone();
            }
            if (_LabelStyle != null)
            {
                style._LabelStyle = _LabelStyle.Clone();
            }
            if (_Caption != null)
            {
                style._Caption = _Caption.Clone();
            }
            return style;
        }
        #endregion
        internal ColorTheme GetColorTheme()
        {
            // The value 10 selects the custom theme. Any other value is cast back to the enum and
            // wrapped in a new ColorTheme on each call, so callers get a fresh object every time.
            if (GetColorThemeInt() == 10)
            {
                if (GetCustomColorTheme() != null)
                {
                    return GetCustomColorTheme();
                }
                else
                {
                    // The custom theme was chosen but none is set, so this falls back to a new
                    // default theme instead of returning null.
                    return new ColorTheme() { ThemeType = ColorThemeType.Default };
                }
            }
            else
            {
                return new ColorTheme() { ThemeType = (ColorThemeType)GetColorThemeInt() };
            }
        }
        /// <summary>
        /// 自定义颜色主题
        /// </summary>
        internal ColorTheme GetCustomColorTheme()
        {
            return _CustomColorTheme;
        }

        [Category("Appearance")]
        [DefaultValue(0.78)]
        public double PieOpacity
        {
            get { return _PieOpacity; }
            set
            {
                _PieOpacity = value;
                // Clamps rather than rejects: 1.3 becomes 1 and -0.2 becomes 0.
                if (_PieOpacity > 1)
                    _PieOpacity = 1;
                if (_PieOpacity < 0)
                    _PieOpacity = 0;
            }
        }

        /// <summary>
        /// 饼图的颜色主题
        /// </summary>
        internal int GetColorThemeInt()
        {
            // Exposes the enum as an int so GetColorTheme can compare it with 10 and cast it back.
            ColorThemeType type = this._ColorTheme;
            return (int)type;
        }

        /// <summary>
        /// 饼图的初始偏转角度
        /// </summary>
        [DefaultValue(0f)]
        [Category("Appearance")]
        public float InitialAngle
        {
            get
            {
                return this._InitialAngle;
            }
            set
            {
                // C#'s % keeps the sign of the left operand. So -30 % 360 is -30, and the next
                // step adds 360 to get 330; 725 becomes 5.
                _InitialAngle = value % 360;
                if (_InitialAngle < 0)
                    _InitialAngle += 360;
            }
        }

        /// <summary>
        /// 复制
        /// </summary>
        /// <returns></returns>
        public PieDocumentStyle Clone()
        {
            // Goes through the explicit interface method, so both ways of cloning share one
            // deep-copy path.
            return (PieDocumentStyle)((ICloneable)this).Clone();
        }

        internal XPenStyle GetItemBorderStyle()
        {
            return this._ItemBorderStyle;
        }

        /// <summary>
        /// 图表的三维显示样式
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(DrawingStyle.Default)]
        public DrawingStyle DrawingStyle
        {
            get
            {
                return _DrawingStyle;
            }
            set
            {
                _DrawingStyle = value;
            }
        }

        internal float GetSliceRelativeDisplacement()
        {
            return _SliceRelativeDisplacement;
        }

        internal int GetPieHeight()
        {
            return _PieHeight;
        }

        /// <summary>
        /// 图表标题样式
        /// </summary>
        [Category("Appearance")]
        public ChartCaptionStyle Caption
        {
            get { return _Caption; }
            set
            {
                // Assigning null stores a fresh default caption rather than clearing the caption.
                if (value == null)
                    _Caption = new ChartCaptionStyle();
                else
                    _Caption = value;
            }
        }

        /// <summary>
        /// 图表的颜色主题
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(ColorThemeType.Default)]
        public ColorThemeType ColorTheme
        {
            get { return this._ColorTheme; }
            set { _ColorTheme = value; }
        }

        public ColorTheme CustomColorTheme
        {
            get { return this._CustomColorTheme; }
            set { _CustomColorTheme = value; }
        }

        /// <summary>
        /// 图表元素的边框样式
        /// </summary>
        [Category("Appearance")]
        public XPenStyle ItemBorderStyle
        {
            get { return _ItemBorderStyle; }
            set
            {
                // A null assignment becomes a new default pen style, so after any assignment the
                // getter is non-null.
                if (value == null)
                    _ItemBorderStyle = new XPenStyle();
                else
                    _ItemBorderStyle = value;
            }
        }

        /// <summary>
        /// 饼块标签样式
        /// </summary>
        [Category("Appearance")]
        public PieLabelStyle LabelStyle
        {
            get { return _LabelStyle; }
            set
            {
                if (value == null)
                    _LabelStyle = new PieLabelStyle();
                else
                    _LabelStyle = value;
            }
        }

        /// <summary>
        /// 图表图例样式
        /// </summary>
        [Category("Appearance")]
        public ChartLegendStyle LegendStyle
        {
            get { return _LegendStyle; }
            set
            {
                // A null assignment becomes a new legend style, as with the caption and border
                // style.
                if (value == null)
                    _LegendStyle = new ChartLegendStyle();
                else
                    _LegendStyle = value;
            }
        }

        /// <summary>
        /// 饼图的高度
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(0)]
        public int PieHeight
        {
            get { return _PieHeight; }
            // No range check; any int, including negatives, is stored as given.
            set { _PieHeight = value; }
        }

        /// <summary>
        /// 各个饼块分开的距离
        /// </summary>
        [DefaultValue(0)]
        public float SliceRelativeDisplacement
        {
            get { return _SliceRelativeDisplacement; }
            set
            {
                // Out-of-range values are reset to 0 instead of clamped: 1.2 becomes 0 and 0.5 is
                // kept.
                if (value > 1 || value < 0)
                {
                    _SliceRelativeDisplacement = 0;
                }
                else
                {
                    _SliceRelativeDisplacement = value;
                }
            }
        }

        /// <summary>
        /// 饼图的厚度
        /// </summary>
        [DefaultValue(30)]
        [Category("Appearance")]
        public int Thickness
        {
            get { return _Thickness; }
            // Stored without validation, unlike opacity and displacement.
            set { _Thickness = value; }
        }

    }
}
