/*
 * Defines two serializable, COM-visible value holders for drawing. XPaddingF stores four float
 * margins, shrinks rectangles by them, and converts to and from a comma-separated text form that
 * ToString writes and TryParse reads. XPenStyle stores the settings of a GDI+ pen and hands out
 * Pen objects through Value, which caches them in a static dictionary keyed on all those settings,
 * so styles with equal settings can share one Pen. Each XPenStyle setter clears the instance's pen
 * field, so the next Value call looks up or builds a matching pen. Clone on either type is a
 * shallow member copy.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Globalization;
using System.Xml.Serialization;
using Microsoft.VisualBasic;
using RenraNia.Writer.Json;

namespace RenraNia.Drawing
{
    /// <summary>
    /// 边距信息
    /// </summary>
    [Serializable]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IXPaddingF))]
    [ComVisible(true)]
    [Guid("00012345-6789-ABCD-EF01-23456789008E")]
    [ComClass("00012345-6789-ABCD-EF01-23456789008E", "E58F8274-ABFF-411D-9A29-4250E643F9DF")]
    [TypeConverter(typeof(JsonTypeConverter<XPaddingF>))]
    public class XPaddingF : IXPaddingF , ICloneable
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        public XPaddingF()
        {
        }
        /// <summary>
        /// 初始化对象
        /// </summary>
        /// <param name="v">边距大小</param>
        public XPaddingF(float v)
        {
            // One value fills all four sides, so new XPaddingF(5) shrinks a rectangle by 5 on
            // every side, and its ToString returns 5.
            this.left = v;
            this.top = v;
            this.right = v;
            this.bottom = v;
        }
        /// <summary>
        /// 初始化对象
        /// </summary>
        /// <param name="left">左边距</param>
        /// <param name="top">上边距</param>
        /// <param name="right">右边距</param>
        /// <param name="bottom">下边距</param>
        public XPaddingF(float left, float top, float right, float bottom)
        {
            this.left = left;
            this.top = top;
            this.right = right;
            this.bottom = bottom;
        }
        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <returns>对象副本</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public XPaddingF Clone()
        {
            // A member copy is enough here because the four sides are plain floats, so the copy
            // shares no state with the original.
            return (XPaddingF)this.MemberwiseClone();
        }

        /// <summary>
        /// 按照当前边距对象裁切矩形
        /// </summary>
        /// <param name="rectangle">矩形</param>
        /// <returns>调整后的矩形</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Rectangle ApplyToRectangle(Rectangle rectangle)
        {
            // Left and top are truncated on their own, but width and height subtract the truncated
            // sum of both sides: with left 1.5 and right 1.5 the rectangle moves right by 1 and
            // narrows by 3. Nothing is clamped, so paddings larger than the rectangle give a
            // negative width or height.
            return new Rectangle(
                rectangle.Left + (int)this.left,
                rectangle.Top + (int)this.top,
                rectangle.Width - (int)(this.left + this.right),
                rectangle.Height - (int)(this.top + this.bottom));
        }
        /// <summary>
        /// 返回对象字符串表示形式
        /// </summary>
        /// <returns>字符串</returns>
        public override string ToString()
        {
            // When all four sides are equal only one number is written, which TryParse reads back
            // through its single-value case; otherwise all four are written in left, top, right,
            // bottom order, matching its four-value case. Invariant culture keeps the decimal
            // separator a period whatever the thread culture is.
            if (this.Left == Top
                && this.Top == Right
                && this.Right == Bottom)
            {
                return this.Left.ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                return this.Left.ToString(CultureInfo.InvariantCulture) + ","
                    + this.Top.ToString(CultureInfo.InvariantCulture) + ","
                    + this.Right.ToString(CultureInfo.InvariantCulture) + ","
                    + this.Bottom.ToString(CultureInfo.InvariantCulture);
            }
        }

        #region ICloneable 成员

        object ICloneable.Clone()
        {
            // Same shallow copy as Clone, returned as object for the ICloneable interface.
            return this.MemberwiseClone();
        }

        #endregion

        /// <summary>
        /// 利用字符串来初始化边距对象
        /// </summary>
        /// <param name="text">字符串表示形式，用逗号分割</param>
        /// <param name="item">边距对象</param>
        /// <returns>操作是否成功</returns>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public static bool TryParse(string text , XPaddingF item)
        {
            // Null or empty text, or a null target, returns false and leaves the target unchanged.
            if (! string.IsNullOrEmpty(text) &&  item != null)
            {
                char lop = ',';
                string[] texts = text.Split(lop);
                List<float> values = new List<float>();
                // Pieces that fail to parse are dropped instead of failing the call. For example,
                // 4,x,6 is read as the two values 4 and 6, and each later value moves into an
                // earlier position.
                for (int iLop = 0; iLop < texts.Length;iLop ++)
                {
                    float v = 0;
                    if (float.TryParse(texts[iLop] , NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out v))
                    {
                        values.Add(v);
                    }
                }
                // The number of values that parsed, not the number of pieces, chooses how the
                // sides are filled, and any count of one or more returns true.
                switch (values.Count)
                {
                    case 0:
                        return false;
                    // One value, as in 5, sets all four sides to 5.
                    case 1:
                        {
                            item.Left =
                                item.Top =
                                item.Right =
                                item.Bottom = values[0];
                        }break;
                    case 2:
                        {
                            item.Left = values[0];
                            item.Top = values[1];
                            item.Right = values[0];
                            item.Bottom = values[0];
                        } break;
                    case 3:
                        {
                            item.Left = values[0];
                            item.Top = values[1];
                            item.Right = values[2];
                            item.Bottom = values[2];
                        }break;
                    // Counts of four or more use the first four values in left, top, right, bottom
                    // order and ignore the rest, so 1,2,3,4,5 sets the sides to 1, 2, 3 and 4.
                    default:
                        {
                            if (values.Count >= 4)
                            {
                                item.Left = values[0];
                                item.Top = values[1];
                                item.Right = values[2];
                                item.Bottom = values[3];
                            }
                        } break;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 按照当前边距对象裁切矩形
        /// </summary>
        /// <param name="rectangle">矩形</param>
        /// <returns>调整后的矩形</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public RectangleF ApplyToRectangle(RectangleF rectangle)
        {
            // Unlike the Rectangle overload, nothing is truncated here: left 1.5 and right 1.5
            // move the rectangle by 1.5 and narrow it by exactly 3. The result can still have a
            // negative width or height.
            return new RectangleF(
                rectangle.Left + this.left,
                rectangle.Top + this.top,
                rectangle.Width - this.left - this.right ,
                rectangle.Height - this.top - this.bottom);
        }
        internal float GetLeft()
        {
            return left;
        }


        #region IXMargin 成员
        /// <summary>
        /// 左侧边距的大小
        /// </summary>
        [DefaultValue( 0f )]
        public float Left
        {
            get { return left; }
            set { left = value; }
        }
        private float left = 0;
        /// <summary>
        /// 上侧距离
        /// </summary>
        [DefaultValue(0f)]
        public float Top
        {
            get { return top; }
            set { top = value; }
        }
        private float top = 0;
        /// <summary>
        /// 右侧距离
        /// </summary>
        [DefaultValue(0f)]
        public float Right
        {
            get { return right; }
            set { right = value; }
        }
        private float right = 0;
        /// <summary>
        /// 下侧距离
        /// </summary>
        [DefaultValue(0f)]
        public float Bottom
        {
            get { return bottom; }
            set { bottom = value; }
        }

        private float bottom = 0;
        #endregion
    }

    /// <summary>
    /// 绘图笔样式
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Serializable]
    [TypeConverter(typeof(JsonTypeConverter<XPenStyle>))]
    [Editor(typeof(RenraNia.Drawing.Design.PenStyleEditor) , typeof(UITypeEditor))]
    [ToolboxItem(false)]
    [ComVisible(true)]
    [ComDefaultInterface(typeof(IXPenStyle))]
    [WritingTip("PenSettings")]
    [Guid("00012345-6789-ABCD-EF01-23456789009A")]
    [ComClass("00012345-6789-ABCD-EF01-23456789009A", "A2F1D3B1-F2B5-4749-96E5-E548D0AAA1F3")]
    public partial class XPenStyle : IXPenStyle, ICloneable, System.ComponentModel.IComponent, System.IDisposable
    {

        /// <summary>
        /// These field defaults (solid, width 1, flat caps and dash cap, miter limit 10, bevel
        /// join, black, centered) match the DefaultValue attributes on the properties below.
        /// </summary>
        private DashStyle dashStyle = DashStyle.Solid;
        [NonSerialized]
        private System.ComponentModel.ISite site = null;
        private float miterLimit = 10.0F;
        private float width = 1;
        private DashCap dashCap = DashCap.Flat;
        /// <summary>
        /// 画笔
        /// </summary>
        [NonSerialized]
        private Pen pen = null;
        private LineCap startCap = LineCap.Flat;
        [NonSerialized]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EventHandler disposedEvent = null;
        private LineJoin lineJoin = LineJoin.Bevel;
        private Color color = Color.Black;
        private PenAlignment alignment = PenAlignment.Center;
        private LineCap endCap = LineCap.Flat;

        #region FieldMembers

        /// <summary>
        /// Clears the pen so the next Value call builds its key with the new color. The ColorString
        /// setter also goes through here.
        /// </summary>
        internal void SetColor(Color c)
        {
            this.color = c;
            this.pen = null;
        }
        internal float GetMiterLimit()
        {
            return this.miterLimit;
        }

        /// <summary>
        /// 线条连接点形状
        /// </summary>
        [DefaultValue( LineJoin.Bevel)]
        [Category("Appearance")]
        [WritingTip( WritingSupportLevel.FileFormat2007 )]
        public LineJoin LineJoin
        {
            get { return lineJoin; }
            set 
            { 
                lineJoin = value; 
                this.pen = null;
            }
        }
        /// <summary>
        /// Shared by every XPenStyle in the process and guarded by locking on itself. A pen stored
        /// here can be handed to many styles at once, so a Pen obtained from Value must not be
        /// disposed or changed by the caller.
        /// </summary>
        private static readonly Dictionary<string, Pen> _PensCache = new Dictionary<string, Pen>();
        /// <summary>
        /// A new Pen with these settings; the caller disposes it.
        /// </summary>
        public System.Drawing.Pen z0qdk()
        {
            // Returns a copy of the shared cached pen, so the caller owns it and may dispose or
            // alter it without affecting other styles.
            return (System.Drawing.Pen)this.Value.Clone();
        }

        /// <summary>
        /// 绘图笔
        /// </summary>
        [XmlIgnore]
        [Browsable( false)]
        public System.Drawing.Pen Value
        {
            get
            {
                // The key holds color, dash cap, width, dash style, both caps, miter limit,
                // alignment and line join.
                String key = color.ToArgb().ToString() + dashCap.ToString() 
                    + width.ToString() + dashStyle.ToString() 
                    + startCap.ToString()
                    + endCap.ToString()
                    + miterLimit.ToString()
                    + alignment
                    + "," + lineJoin.ToString();
                // The shared cache is consulted only when this instance holds no pen. While the
                // field is set, later calls return it directly without taking the lock.
                if (this.pen == null)
                {
                    Object @lock = _PensCache;
                    lock (@lock)
                    {
                        // TryGetValue writes straight into the pen field. On a miss it leaves null
                        // there, and the lines below replace that with a new pen, which is also
                        // stored under the key for other styles.
                        if (_PensCache.TryGetValue(key, out this.pen) == false)
                        {
                            // The check runs before each add, so the cache holds at most 101 pens
                            // before it is emptied. Emptying it leaves its pens to the garbage
                            // collector, because other styles may still hold them.
                            if (_PensCache.Count > 100)
                            {
                                _PensCache.Clear();
                            }
                            // CreateGdiObject builds the pen from the same fields that make up the
                            // key, so the stored pen matches its key.
                            Pen newPen = CreateGdiObject();
                            _PensCache[key] = newPen;
                            this.pen = newPen;
                        }
                    }
                }
                return this.pen;
            }
        }
        #endregion
        #region ICloneable 成员

        /// <summary>
        /// MemberwiseClone copies the pen reference too, so the copy uses the same cached pen until
        /// one of its setters clears the field. The site and the Disposed handlers are copied as
        /// well.
        /// </summary>
        object ICloneable.Clone()
        {
            XPenStyle result = (XPenStyle)this.MemberwiseClone();
            return result;
        }
        #endregion
        #region IComponent 成员
        [XmlIgnore]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable( false )]
        public System.ComponentModel.ISite Site
        {
            get { return this.site; }
            set { this.site = value; }
        }
        internal Color GetColor()
        {
            return color;
        }

        internal LineCap GetStartCap()
        {
            return startCap;
        }

        internal LineCap GetEndCap()
        {
            return endCap;
        }
        internal PenAlignment GetAlignment()
        {
            return alignment;
        }
        #endregion

        #region IDisposable 成员

        /// <summary>
        /// 释放当前对象占用的资源
        /// </summary>
        public event EventHandler Disposed
        {
            add
            {
                // Lock-free add: the combined delegate is stored only if the field still holds the
                // one it was built from. If another thread changed the field in between,
                // CompareExchange returns that newer value and the loop retries with it.
                EventHandler handler2;
                EventHandler handler = this.disposedEvent;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler)System.Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.disposedEvent, handler3, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                // Same retry loop as add, this time removing the handler from whichever delegate
                // is current.
                EventHandler handler2;
                EventHandler handler = this.disposedEvent;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler)System.Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.disposedEvent, handler3, handler2);
                }
                while (handler != handler2);
            }
        }
        /// <summary>
        /// 释放当前对象占用的资源
        /// </summary>
        public void Dispose()
        {
            // Only raises Disposed. The pen held in the field is left alone because other styles
            // may share it through the cache.
            if (disposedEvent != null)
            {
                this.disposedEvent(this, EventArgs.Empty);
            }
        }

        #endregion

        internal DashCap GetDashCap()
        {
            return dashCap;
        }
        /// <summary>
        /// 画笔宽度
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(1f)]
        [WritingTip(WritingSupportLevel.FileFormat2007)]
        public float Width
        {
            get { return width; }
            // Each setter that changes a part of the cache key clears the pen, so the next Value
            // call picks a pen for the new settings.
            set
            {
                width = value;
                this.pen = null;
            }
        }
        internal float GetWidth()
        {
            return width;
        }
        /// <summary>
        /// 复制对象
        /// </summary>
        /// <returns>对象副本</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public XPenStyle Clone()
        {
            // Goes through the ICloneable member, so both Clone routes return the same shallow
            // copy.
            return (XPenStyle)((ICloneable)this).Clone();
        }

        internal DashStyle GetDashStyle()
        {
            return this.dashStyle;
        }
        /// <summary>
        /// 返回对象的字符串表示形式。
        /// </summary>
        /// <returns>字符串</returns>
        public override string ToString()
        {
            // The text shows the dash style, the HTML form of the color and the width. Miter limit
            // and alignment are added only when they differ from 10 and Center. Caps, dash cap and
            // line join are left out, so styles that differ only in these give the same text.
            StringBuilder key = new StringBuilder();
            key.Append(dashStyle.ToString());
            key.Append("," + ColorTranslator.ToHtml(this.color));
            key.Append("," + width.ToString());
            if (this.GetMiterLimit() != 10)
            { 
                key.Append("," + "Limit=" + this.GetMiterLimit());
            }
            if (this.GetAlignment() != PenAlignment.Center)
            {
                key.Append("," + "Align=" + this.GetAlignment().ToString());
            }
            return key.ToString();

        }
        /// <summary>
        /// 绘图笔样式 
        /// </summary>
        /// <returns>实体绘图笔对象</returns>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public Pen CreateGdiObject()
        {
            // Each call makes a new pen that the caller owns. Value calls this only on a cache
            // miss, and z0qdk clones the cached pen instead.
            Pen pen = new Pen(this.GetColor(), this.GetWidth());
            pen.DashStyle = this.GetDashStyle();
            pen.DashCap = this.GetDashCap();
            pen.LineJoin = this.LineJoin;
            pen.StartCap = this.GetStartCap();
            pen.EndCap = this.GetEndCap();
            pen.MiterLimit = this.GetMiterLimit();
            pen.Alignment = this.GetAlignment();

            return pen;
        }

        /// <summary>
        /// 实体线条颜色
        /// </summary>
        [Category("Appearance")]
        [DefaultColorValue( "Black")]
        [XmlIgnore]
        public Color Color
        {
            get { return color; }
            set { 
                color = value;
                this.pen = null;
            }
        }

        /// <summary>
        /// 线条对齐方式
        /// </summary>
        [DefaultValue( PenAlignment.Center )]
        [WritingTip( WritingSupportLevel.FileFormat2007)]
        public PenAlignment Alignment
        {
            get { return alignment; }
            set
            {
                alignment = value;
                this.pen = null;
            }
        }

        /// <summary>
        /// 线条终止端样式
        /// </summary>
        [Category("Appearance")]
        [WritingTip( WritingSupportLevel.FileFormat2007)]
        [DefaultValue( System.Drawing.Drawing2D.DashCap.Flat)]
        [Editor( "RenraNia.Editor.DashCapEditor" ,  typeof(UITypeEditor))]
        public DashCap DashCap
        {
            get { return dashCap; }
            set 
            { 
                dashCap = value;
                this.pen = null;
            }
        }
        [WritingTip( WritingSupportLevel.FileFormat2007)]
        [Category("Appearance")]
        [DefaultValue(DashStyle.Solid)]
        [Editor( "RenraNia.WinForms.Design.DashStyleEditor" , typeof(UITypeEditor))]
        public DashStyle DashStyle
        {
            get { return this.dashStyle; }
            set 
            {
                // DashStyle.Custom is ignored and the previous style kept, so this setter never
                // sets the style to Custom.
                if (value != DashStyle.Custom)
                {
                    this.dashStyle = value;
                    this.pen = null;
                }
            }
        }

        /// <summary>
        /// 线条结束端样式
        /// </summary>
        [WritingTip(WritingSupportLevel.FileFormat2007)]
        [DefaultValue(LineCap.Flat )]
        [Editor( "RenraNia.Editor.LineCapEditor" ,  typeof(UITypeEditor))]
        [Category("Appearance")]
        public LineCap EndCap
        {
            get { return endCap; }
            set
            {
                // LineCap.Custom is ignored here, as in StartCap, so the previous end cap stays.
                if (value != LineCap.Custom)
                {
                    endCap = value;
                    this.pen = null;
                }
            }
        }
        [WritingTip( WritingSupportLevel.FileFormat2007)]
        [DefaultValue(10F)]
        public float MiterLimit
        {
            get { return miterLimit; }
            set 
            {
                // The pen is cleared only when the limit actually changes; setting the same value
                // keeps the cached pen.
                if ( miterLimit != value )
                {
                    miterLimit = value;
                    this.pen = null;
                }
            }
        }
        /// <summary>
        /// 画笔颜色
        /// </summary>
        [Browsable(false)]
        [WritingTip(WritingSupportLevel.FileFormat2007)]
        [XmlElement("Color")]
        [DefaultValue(null)]
        public string ColorString
        {
            // The Color property itself is XmlIgnore, so this string is what XML serialization
            // reads and writes as the Color element. Black is passed to the helper in both
            // directions.
            get { return zzz.XmlSerializeHelper.ColorToString(this.GetColor(), Color.Black); }
            set
            {
                this.SetColor( zzz.XmlSerializeHelper.StringToColor(value, Color.Black));
                this.pen = null;
            }
        }

        /// <summary>
        /// 线条起始端样式
        /// </summary>
        [WritingTip( WritingSupportLevel.FileFormat2007)]
        [DefaultValue( LineCap.Flat )]
        [Category("Appearance")]
        [Editor( "RenraNia.Editor.LineCapEditor" ,  typeof(UITypeEditor))]
        public LineCap StartCap
        {
            get { return startCap; }
            set 
            {
                // LineCap.Custom is ignored, so the previous start cap and the cached pen stay as
                // they were.
                if (value != LineCap.Custom)
                {
                    startCap = value;
                    this.pen = null;
                }
            }
        }
    }
}
