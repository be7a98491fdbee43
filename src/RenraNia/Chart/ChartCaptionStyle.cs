/*
 * Describes one chart caption band: whether it shows, its height and text, its font, color and
 * alignment, and axis settings such as minimum, maximum, grid step and tick texts. During layout,
 * CopyDrawingArea cuts the band off the top of the drawing area and stores that strip in Bounds.
 * DrawHorizontal and DrawVertical then draw Text into the stored strip, using a text style built
 * from Font, Alignment and color, so layout has to run before drawing. Bounds and the draw min/max
 * values are draw-time state and are kept out of binary serialization. Color reaches XML through
 * ColorString, and Clone copies the persisted settings to a new object.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using RenraNia.Writer;

namespace RenraNia.Chart
{
    /// <summary>
    /// 图表标题样式对象
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.TypeConverter(typeof(zzz.ChartCaptionStyleTypeConverter))]
    public partial class ChartCaptionStyle : ICloneable
    {
        /// <summary>
        /// Stored exactly as set; GetMaxMinValueStyle hands it to internal callers as an int.
        /// </summary>
        private RangeCalculateStyle _MaxMinValueStyle = RangeCalculateStyle.None;
        /// <summary>
        /// 最大最小值计算方式
        /// </summary>
        [System.ComponentModel.DefaultValue(RangeCalculateStyle.None)]
        [System.ComponentModel.Category("Appearance")]
        public RangeCalculateStyle MaxMinValueStyle
        {
            get
            {
                return this._MaxMinValueStyle;
            }
            set
            {
                this._MaxMinValueStyle = value;
            }
        }
        /// <summary>
        /// ChartCaptionStyleList.GetChartCaptionStyleByName uses this value as the lookup key and
        /// compares it exactly.
        /// </summary>
        private string _Name = null;
        /// <summary>
        /// 样式名称
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
            }
        }
        /// <summary>
        /// True only when Visible is set and Height is above zero, so a zero or negative Height
        /// hides the caption even when Visible is true; IsVisible makes the same test.
        /// </summary>
        internal bool GetIsVisible()
        {
            return Visible && Height > 0;
        }
        /// <summary>
        /// 垂直绘制各个分割值
        /// </summary>
        /// <param name="g">绘图图面</param>
        /// <param name="bounds">扩展边界</param>
        [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
        public void DrawVertical( RenraNia.Drawing.DCGraphics g , RectangleF bounds )
        {
            // Draws into the rectangle last stored by CopyDrawingArea; before any layout that
            // rectangle is the empty one at the origin.
            RenraNia.Drawing.XTextStyle ts = this.CreateTextStyle();
            ts.z0zfk(
                   g,
                   this.GetDrawText(),
                   this.GetDrawBounds());
        }
        /// <summary>
        /// Draw-time maximum, kept apart from MaxValue; set_DrawMaxValue writes the same field.
        /// </summary>
        internal void SetDrawMaxValue(double value)
        {
            this._DrawMaxValue = value;
        }
        /// <summary>
        /// 区域边界绘制的范围矩形
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.Browsable(false)]
        public RectangleF Bounds
        {
            get
            {
                return this._Bounds;
            }
            // Normally filled by CopyDrawingArea; XmlIgnore keeps it out of XML, and its field is
            // also excluded from binary serialization.
            set
            {
                this._Bounds = value;
            }
        }

        /// <summary>
        /// Returns the raw Text field, which may be null; ContainsDrawText is the check for a
        /// non-empty value.
        /// </summary>
        internal string GetDrawText()
        {
            return this._Text;
        }

        #region ICloneable 成员

        /// <summary>
        /// Copies the persisted settings field by field. Bounds and the draw min/max values keep
        /// their initial values on the new object. Font is copied through its own Clone when it is
        /// not null.
        /// </summary>
        object ICloneable.Clone()
        {
            ChartCaptionStyle newItem = new ChartCaptionStyle();
            newItem.Visible = this.Visible;
            newItem.Height = this.Height;
            newItem.Alignment = this.Alignment;
            newItem.Color = this.Color;
            newItem.Font = this.Font == null ? null : this.Font.Clone();
            newItem.Text = this.Text;
            newItem.GridStep = this.GridStep;
            newItem.LeftSide = this.LeftSide;
            newItem.MaxMinValueStyle = this.MaxMinValueStyle;
            newItem.MaxValue = this.MaxValue;
            newItem.MinValue = this.MinValue;
            newItem.Name = this.Name;
            // Tick texts pass through the string property: the getter joins the list, and the
            // setter splits the result on commas into a new list. As a result the clone never
            // holds the same List instance.
            newItem.TickTextList = this.TickTextList;
            return newItem;
        }

        internal double GetDrawMinValue()
        {
            return this._DrawMinValue;
        }

        internal double GetDrawMaxValue()
        {
            return this._DrawMaxValue;
        }

        /// <summary>
        /// SetDrawMinValue and set_DrawMinValue write the same field, so either can be used.
        /// </summary>
        internal void SetDrawMinValue(double value)
        {
            this._DrawMinValue = value;
        }


        #endregion
        /// <summary>
        /// Returns the same value as the GridStep property and z0kdk.
        /// </summary>
        internal double GetGridStep()
        {
            return this.GridStep;
        }
        /// <summary>
        /// 刻度文本列表，各项之间用逗号分隔
        /// </summary>
        public string TickTextList
        {
            get
            {
                // A null list and an empty list both read as an empty string.
                if (this._TickTextList == null)
                    return string.Empty;
                if (this._TickTextList.Count == 0)
                    return string.Empty;
                string text = string.Empty;
                for (int i = 0; i < this._TickTextList.Count; i++)
                {
                    // No separator is added after the last entry. For entries a, b, c the result
                    // is a, separator, b, separator, c, with the separator taken from
                    // z0ZzZzcjf.z0vdk.
                    if (i == this._TickTextList.Count - 1)
                    {
                        text = text + this._TickTextList[i];
                    }
                    else
                        text = text + this._TickTextList[i] + zzz.z0ZzZzcjf.z0vdk;
                }
                return text;
            }
            set
            {
                // Null or empty input clears the list to null. Any other text is split on every
                // comma with empty pieces kept, so a,,b gives three entries, the middle one empty.
                if (value != null && value.Length > 0)
                {
                    this._TickTextList = new List<string>();
                    string[] items = value.Split(new char[] { ',' });
                    if (items.Length > 0)
                    {
                        foreach (string item in items)
                        {
                            this._TickTextList.Add(item);
                        }
                    }
                    else
                    {
                        this._TickTextList.Add(value);
                    }
                }
                else
                {
                    this._TickTextList = null;
                }
            }
        }

        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <returns>创建的新对象</returns>
        public ChartCaptionStyle Clone()
        {
            // Typed wrapper over the explicit ICloneable.Clone.
            return (ChartCaptionStyle)((ICloneable)this).Clone();
        }
        /// <summary>
        /// 字体
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        [System.ComponentModel.Browsable(true)]
        public RenraNia.Drawing.XFontValue Font
        {
            get
            {
                return this._Font;
            }
            set
            {
                this._Font = value;
            }
        }
        /// <summary>
        /// 调整含有坐标文本的区域划分
        /// </summary>
        /// <param name="mainDrawingArea">原始划分的区域</param>
        /// <returns>调整后的区域划分</returns>
        [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
        public RectangleF CopyDrawingArea( RectangleF mainDrawingArea )
        {
            // A hidden caption takes no space: the area comes back unchanged and Bounds keeps its
            // earlier value.
            if (this.GetIsVisible() == false)
                return mainDrawingArea;
            // Example: for an area at (0, 0) sized 400 by 300 and Height 30, Bounds becomes (0, 0,
            // 400, 30) and the returned area is (0, 30, 400, 270). Height is not clamped, so a
            // Height taller than the area leaves a negative remaining height.
            this._Bounds = new RectangleF( mainDrawingArea.Left , mainDrawingArea.Top , mainDrawingArea.Width , this.GetUsedHeight());
            return new RectangleF(
                mainDrawingArea.Left ,
                mainDrawingArea.Top + this.GetUsedHeight(),
                mainDrawingArea.Width,
                mainDrawingArea.Height - this.GetUsedHeight());
        }
        /// <summary>
        /// Reads the field directly; both ColorString and CreateTextStyle take the color from here.
        /// </summary>
        internal Color GetUsedColor()
        {
            return this._Color;
        }
        internal float GetUsedHeight()
        {
            return this.Height;
        }



        /// <summary>
        /// 是否包含绘制文字
        /// </summary>
        /// <returns>True,的确包含绘制文字</returns>
        [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
        public bool ContainsDrawText()
        {
            // Null and empty text both count as no text, but whitespace-only text counts as text.
            return this._Text != null && this._Text.Length > 0;
        }


        /// <summary>
        /// Kept out of XML; ColorString carries the color under the element name Color.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [zzz.z0ZzZzwvj("Black")]
        public Color Color
        {
            get { return _Color; }
            set { _Color = value; }
        }

        /// <summary>
        /// 字符串形式的 Color xml 序列化时候用
        /// </summary>
        [System.Xml.Serialization.XmlElement("Color")]
        [System.ComponentModel.DefaultValue(null)]
        [System.ComponentModel.Browsable(false)]
        public string ColorString
        {
            get
            {
                // z0ZzZzxbj.z0zfk converts in both directions, and Color.Black is passed with the
                // value each time; Black is also the field's initial color.
                return zzz.z0ZzZzxbj.z0zfk
                    ( this.GetUsedColor() , System.Drawing.Color.Black );
            }
            set
            {
                this._Color = zzz.z0ZzZzxbj.z0zfk(
                        value ,
                        System.Drawing.Color.Black );
            }
        }
        /// <summary>
        /// 对齐方式
        /// </summary>
        [System.ComponentModel.DefaultValue(ContentAlignment.MiddleCenter)]
        public ContentAlignment Alignment
        {
            get
            {
                return this._Alignment;
            }
            set
            {
                this._Alignment = value;
            }
        }
        internal double GetMaxValue()
        {
            return this._MaxValue;
        }
        /// <summary>
        /// 水平绘制各个分割值
        /// </summary>
        /// <param name="g">绘图图面</param>
        /// <param name="bounds">扩展边界</param>
        [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
        public void DrawHorizontal(RenraNia.Drawing.DCGraphics g, RectangleF bounds)
        {
            // Same flow as DrawVertical, but it draws through z0ldk instead of z0zfk, into the
            // stored Bounds.
            RenraNia.Drawing.XTextStyle ts = this.CreateTextStyle();
            ts.z0ldk(
                   g,
                   this.GetDrawText(),
                   this.GetDrawBounds());
        }
        /// <summary>
        /// A new style is built on every draw call from the current Font, Alignment and color, so
        /// property changes show up at the next draw.
        /// </summary>
        private RenraNia.Drawing.XTextStyle CreateTextStyle()
        {
            RenraNia.Drawing.XTextStyle ts = new RenraNia.Drawing.XTextStyle();
            ts.Font = this.Font;
            ts.Alignment = this.Alignment;
            ts.Color = this.GetUsedColor();
            return ts;
        }
        internal int GetMaxMinValueStyle()
        {
            // Casts the enum value to its underlying int.
            return (int)this.MaxMinValueStyle;
        }
        internal bool GetVisible()
        {
            return this._Visible;
        }
        internal double GetMinValue()
        {
            return this._MinValue;
        }
        /// <summary>
        /// 是否为可见的
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool Visible
        {
            get
            {
                return this._Visible;
            }
            set
            {
                this._Visible = value;
            }
        }
        /// <summary>
        /// 网格间隔大小
        /// </summary>
        [System.ComponentModel.DefaultValue( 10 )]
        [System.ComponentModel.Category("Appearance")]
        public double GridStep
        {
            get
            {
                return this._GridStep;
            }
            set
            {
                this._GridStep = value;
            }
        }

        /// <summary>
        /// Height sets the space the band takes in CopyDrawingArea and also acts as a visibility
        /// switch, since zero or less hides the band.
        /// </summary>
        [System.ComponentModel.DefaultValue(100)]
        public float Height
        {
            get
            {
                return this._Height;
            }
            set
            {
                this._Height = value;
            }
        }

        /// <summary>
        /// 最大值
        /// </summary>
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.DefaultValue(100)]
        public double MaxValue
        {
            get
            {
                return this._MaxValue;
            }
            set
            {
                this._MaxValue = value;
            }
        }

        /// <summary>
        /// 最小值
        /// </summary>
        [System.ComponentModel.DefaultValue(0)]
        [System.ComponentModel.Category("Appearance")]
        public double MinValue
        {
            get
            {
                return this._MinValue;
            }
            set
            {
                this._MinValue = value;
            }
        }

        /// <summary>
        /// 是否输出左边的边框线
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool LeftSide
        {
            // Backed by _LeftSideTo; GetLeftSideTo and z0qdk both read it through this property.
            get
            {
                return this._LeftSideTo;
            }
            set
            {
                this._LeftSideTo = value;
            }
        }
        internal bool GetLeftSideTo()
        {
            return this.LeftSide;
        }

        /// <summary>
        /// 绘制的文字
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public string Text
        {
            get
            {
                return this._Text;
            }
            set
            {
                this._Text = value;
            }
        }
        #region Internals
        /// <summary>
        /// Where a property carries a DefaultValue attribute, its field starts at that same value.
        /// </summary>
        double _MaxValue = 100;
        double _MinValue = 0;
        float _Height = 100;
        /// <summary>
        /// Draw min/max values and Bounds are excluded from binary serialization; they are written
        /// through the internal setters and CopyDrawingArea.
        /// </summary>
        [System.NonSerialized]
        double _DrawMaxValue = 0;
        [System.NonSerialized]
        double _DrawMinValue = 0;
        string _Text = null;
        Color _Color = System.Drawing.Color.Black;
        ContentAlignment _Alignment = ContentAlignment.MiddleCenter;
        bool _LeftSideTo = true;
        bool _Visible = false;

        [System.NonSerialized]
        RectangleF _Bounds = new RectangleF();

        RenraNia.Drawing.XFontValue _Font = null;
        /// <summary>
        /// Internal, so other code in the assembly can read the parsed tick entries directly; null
        /// means there are no ticks.
        /// </summary>
        internal List<string> _TickTextList = null;
        double _GridStep = 10;

        #endregion Internals

        [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
        public bool IsVisible()
        {
            // Same test as GetIsVisible, but it reads the fields directly.
            return this._Visible && ( this._Height > 0 ); 
        }

        /// <summary>
        /// These underscore-named accessors read and write the same fields as GetDrawMinValue,
        /// SetDrawMinValue and their max counterparts.
        /// </summary>
        internal double get_DrawMinValue()
        {
            return this._DrawMinValue;
        }

        internal double get_DrawMaxValue()
        {
            return this._DrawMaxValue;
        }

        internal void set_DrawMinValue(double value)
        {
            this._DrawMinValue = value;
        }

        internal void set_DrawMaxValue(double value)
        {
            this._DrawMaxValue = value;
        }

        internal RectangleF GetDrawBounds()
        {
            // RectangleF is a struct, so callers get a copy of the stored coordinates and cannot
            // change Bounds through it.
            return new System.Drawing.RectangleF(
                       this._Bounds.Left,
                       this._Bounds.Top,
                       this._Bounds.Width,
                       this._Bounds.Height);
        }

        /// <summary>
        /// GridStep (the HTML writer reads it under this name)
        /// </summary>
        internal double z0kdk()
        {
            return this.GridStep;
        }

        /// <summary>
        /// LeftSide (the HTML writer reads it under this name)
        /// </summary>
        internal bool z0qdk()
        {
            return this.LeftSide;
        }

        /// <summary>
        /// MaxValue (the HTML writer reads it under this name)
        /// </summary>
        internal double z0gdk()
        {
            return this.MaxValue;
        }

        /// <summary>
        /// MinValue (the HTML writer reads it under this name)
        /// </summary>
        internal double z0ddk()
        {
            return this.MinValue;
        }

        /// <summary>
        /// Visible (the HTML writer reads it under this name)
        /// </summary>
        internal bool z0edk()
        {
            return this.Visible;
        }
    }
}
