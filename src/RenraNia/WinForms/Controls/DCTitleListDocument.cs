/*
 * Lays out, paints and hit-tests a vertical list of items, each showing an icon, a title line and
 * a description line, optionally arranged under collapsible group headers. The host sets Width,
 * Left/Top and the offsets, then calls ExecuteLayout, which gives each item and group a rectangle
 * relative to the document. The host then forwards paint and mouse events to HandlePaint,
 * HandleMouseMove, HandleMouseClick and HandleMouseLeave, which all turn those rectangles into
 * control coordinates through GetAbsoluteItemRectangle. Layout must run before painting or
 * hit-testing, because Height and every item position come only from it; with Height at 0,
 * painting and the mouse handlers do nothing. Hover and selection state is shared between the
 * mouse handlers and painting, and each change is pushed to OwnerControl as a region invalidation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using RenraNia.Drawing;

namespace RenraNia.WinForms.Controls
{
    /// <summary>
    /// 带标题的列表项布局视图
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    public class DCTitleListDocument : IDisposable
    {
        #region IDisposable 成员

        /// <summary>
        /// 释放对象所占用的各种系统资源
        /// </summary>
        public void Dispose()
        {
            // Group item lists hold the same item objects as this.Items, because ExecuteLayout
            // fills them from it. Clearing both lists therefore only drops references; the items
            // themselves are not disposed here.
            if (this.Items != null)
            {
                this.Items.Clear();
                this.Items = null;
            }
            if ( this.Groups != null )
            {
                // Groups are not disposed. Each one only has its item list emptied and nulled, and
                // then the group list itself is cleared.
                foreach ( DCTitleListGroup group in this.Groups )
                {
                    if ( group.Items != null )
                    {
                        group.Items.Clear();
                        group.Items = null;
                    }
                }
                this.Groups.Clear();
                this.Groups = null;
            }
            // Handlers, font, hover target and image list are set to null rather than disposed, so
            // any of these objects shared with the host stay usable there.
            this.EventBeforeExpandGroup = null;
            this.EventItemClick = null;
            this.EventLayoutChanged = null;
            this.Font = null;
            this.HoverItem = null;
            this.ImageList = null;
        }

        #endregion

        /// <summary>
        /// 绘制对象
        /// </summary>
        /// <param name="g">绘图环境</param>
        /// <param name="items">要绘制的项目</param>
        /// <param name="r">区域</param>
        private void PaintItems( DCGraphics g , DCTitleListItemList items, RectangleF r)
        {
            // A null or empty list draws nothing.
            if (items == null || items.Count == 0)
            {
                return;
            }
            // A null Font falls back to a default XFontValue, the same fallback layout uses, so
            // measured and painted titles use one font.
            XFontValue _TitleFont = this.Font;
            if (_TitleFont == null)
            {
                _TitleFont = new XFontValue();
            }
            // The description font uses the title's family at DescriptionFontSize. It is created
            // on each paint call and disposed at the end of this method.
            XFontValue _DescriptionFont = new XFontValue(_TitleFont.FontFamily.Name,
                this.DescriptionFontSize);
            // One StringFormat serves every item. Its LineAlignment and Trimming are rewritten
            // before each DrawString, so both must be set every time it is used.
            StringFormat format = GetBasicStringFormat();
            try
            {
                foreach (DCTitleListItem item in items)
                {
                    // The item is inset 4 px on each side: an item laid out 200 wide paints 192
                    // wide, starting 4 px in. The hover fill and the split line both use this
                    // narrower rectangle.
                    RectangleF itemRect = GetAbsoluteItemRectangle(item);
                    itemRect.X += 4;
                    itemRect.Width -= 8;
                    // An empty r means paint everything; otherwise items lying wholly outside the
                    // clip are skipped.
                    bool isClipRange = r.IsEmpty 
                        || itemRect.IntersectsWith(r);
                    if (isClipRange)
                    {
                        // Hovered and selected items share HoverItemBackColor, and the fill is
                        // limited to the part of the item inside the clip.
                        if (item == this.HoverItem || item.Selected)
                        {
                            g.FillRectangle( this.HoverItemBackColor,
                                RectangleF.Intersect(itemRect, r));
                        }
                        // GetImage decides the lookup order. The icon is drawn as an ItemIconSize
                        // square, centred vertically: an item 39 high with a 32 px icon puts the
                        // icon at top + 3.5.
                        Image img = GetImage(item.ImageIndex, item.ImageKey, item.Image);
                        if (img != null)
                        {
                            g.DrawImage(img,
                                new RectangleF(
                                    itemRect.Left,
                                    itemRect.Top + (itemRect.Height - this.ItemIconSize)/2f,
                                    this.ItemIconSize,
                                    this.ItemIconSize),
                                null);
                        }
                        // An item colour with zero alpha, as Color.Empty has, means use TextColor
                        // instead.
                        Color _Color = item.Color;
                        if (_Color.A == 0)
                        {
                            _Color = this.TextColor;
                        }
                        // The title takes the top half of the text area. That area begins 3 px
                        // right of the icon and ends 2 px short of the right edge: with a 192 wide
                        // rectangle and a 32 px icon, text starts at left + 35 and is 155 wide.
                        RectangleF rect1 = new RectangleF(
                            itemRect.Left  + this.ItemIconSize + 3,
                            itemRect.Top,
                            itemRect.Width - this.ItemIconSize - 5,
                            itemRect.Height / 2f);
                        // Text is skipped when its area is 20 px wide or less, so very narrow
                        // layouts show only icons and backgrounds.
                        if (string.IsNullOrEmpty(item.Text) == false && rect1.Width > 20)
                        {
                            // Far alignment puts the title against the bottom of the top half,
                            // next to the description. Trimming is off, and NoWrap from
                            // GetBasicStringFormat keeps the title on one line.
                            format.LineAlignment = StringAlignment.Far;
                            format.Trimming = StringTrimming.None;
                            g.DrawString(
                                item.Text,
                                _TitleFont,
                                _Color,
                                rect1,
                                format);
                        }
                        // The description takes the lower half. item.Height equals itemRect.Height
                        // here, because the inset changed only X and Width.
                        rect1 = new RectangleF(
                            itemRect.Left + this.ItemIconSize + 3,
                            itemRect.Top + item.Height / 2f,
                            itemRect.Width - this.ItemIconSize - 5,
                            itemRect.Height / 2f);
                        if (string.IsNullOrEmpty(item.Description) == false
                            && rect1.Width > 20)
                        {
                            // The description is centred in its half and ends in an ellipsis when
                            // it overflows.
                            format.LineAlignment = StringAlignment.Center;
                            format.Trimming = StringTrimming.EllipsisCharacter;
                            g.DrawString(
                                item.Description,
                                _DescriptionFont,
                                this.DescriptionTextColor,
                                rect1,
                                format);
                        }
                        // A transparent ItemSplitLineColor turns off the line drawn along the
                        // bottom edge of each item.
                        if (this.ItemSplitLineColor.A != 0)
                        {
                            Pen p = new Pen( this.ItemSplitLineColor);
                            try
                            {
                                g.DrawLine(
                                    p,
                                    itemRect.Left,
                                    itemRect.Bottom,
                                    itemRect.Right,
                                    itemRect.Bottom);
                            }
                            finally
                            {
                                p.Dispose();
                            }
                        }
                    }
                }
            }
            finally
            {
                format.Dispose();
            }
            // Only the description font is created in this method; the title font is the
            // document's own or a default.
            _DescriptionFont.Dispose();
        }

        /// <summary>
        /// 创建绘图环境对象
        /// </summary>
        /// <returns>绘图环境对象</returns>
        private DCGraphics CreateDCGraphics()
        {
            // A 1x1 bitmap gives a graphics object that is used only for measuring text when no
            // screen graphics is at hand.
            return DCGraphics.FromImage(new Bitmap(1, 1));
        }

        /// <summary>
        /// 计算项集合布局后的容器高度
        /// </summary>
        /// <param name="g">绘图环境</param>
        /// <param name="items">项集合</param>
        /// <param name="x">X起始坐标</param>
        /// <param name="y">Y起始坐标</param>
        /// <param name="width">宽度</param>
        /// <returns>容器高度</returns>
        private float LayoutItems( RenraNia.Drawing.DCGraphics g ,
            DCTitleListItemList items , float x , float y , float width)
        {
            // Same default-font fallback as painting, so layout and painting use one font.
            XFontValue _TitleFont = this.Font;
            if (_TitleFont == null)
            {
                _TitleFont = new XFontValue();
            }
            // Row height is two text lines plus 10, at least the icon size, plus 5 for spacing. A
            // 12 px font gives 12*2+10 = 34, max(34, 32) = 34, and then 39.
            float trueItemHeight = _TitleFont.GetHeight(g) * 2 + 10;
            trueItemHeight = Math.Max(trueItemHeight, this.ItemIconSize);
            trueItemHeight += 5;
            StringFormat format = GetBasicStringFormat();
            try
            {
                // Items are stacked at a fixed pitch: item i gets Top = y + i*39 in the example
                // above. Every item gets the same x and width.
                for (int iCount = 0; iCount < items.Count; iCount++)
                {
                    DCTitleListItem item = items[iCount];
                    // The widest title and description of the laid-out items collect in
                    // _MaxContentWidth, which ExecuteLayout resets to 0 beforehand. Both are
                    // measured with the title font.
                    _MaxContentWidth = GetMaxStringWidth(
                        g,
                        item.Text,
                        _TitleFont,
                        format,
                        _MaxContentWidth);
                    _MaxContentWidth = GetMaxStringWidth(
                        g,
                        item.Description,
                        _TitleFont,
                        format,
                        _MaxContentWidth);
                    item.Left = x;
                    item.Top = y + iCount * trueItemHeight;
                    item.Width = width;
                    item.Height = trueItemHeight;
                }
            }
            finally
            {
                format.Dispose();
            }
            // The returned height is pitch times count, so 3 items of 39 give 117. An empty list
            // returns 0 and moves nothing.
            return trueItemHeight * items.Count;
        }

        /// <summary>
        /// Returns the larger of maxWidth and the measured width of text, so repeated calls build a
        /// running maximum. Null or empty text returns maxWidth unchanged. Text is measured against
        /// a 10000 px layout width, so a single line is not cut short by the measuring area.
        /// </summary>
        private float GetMaxStringWidth(
            RenraNia.Drawing.DCGraphics g , 
            string text , 
            XFontValue font , 
            StringFormat format , 
            float maxWidth)
        {

            if( string.IsNullOrEmpty( text ) == false )
            {
                SizeF sizef = g.MeasureString(text, font, 10000, format);
                if (sizef.Width > maxWidth)
                {
                    return sizef.Width;
                }
            }
            return maxWidth;
        }

        /// <summary>
        /// Each call returns a new StringFormat: near-aligned, vertically centred, no wrapping. The
        /// caller owns it and disposes it.
        /// </summary>
        private StringFormat GetBasicStringFormat()
        {
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Near;
            format.LineAlignment = StringAlignment.Center;
            format.FormatFlags = format.FormatFlags | StringFormatFlags.NoWrap;
            return format;
        }


        /// <summary>
        /// 是否支持分组显示
        /// </summary>
        public bool ShowGroup
        {
            get
            {
                return _ShowGroup;
            }
            set
            {
                _ShowGroup = value;
            }
        }
        /// <summary>
        /// Group layout, painting and hit tests need this to be true and Groups to be non-empty;
        /// otherwise Items is shown as one flat list.
        /// </summary>
        private bool _ShowGroup = false;

        /// <summary>
        /// Only PaintItems reads this value, when it builds the description font.
        /// </summary>
        private float _DescriptionFontSize = 0;

        /// <summary>
        /// 文字描述信息的字体大小
        /// </summary>
        public float DescriptionFontSize
        {
            get { return _DescriptionFontSize; }
            set { _DescriptionFontSize = value; }
        }

        /// <summary>
        /// Excluded from both binary and XML serialization. GetImage consults it only when an item
        /// has no image of its own.
        /// </summary>
        [NonSerialized]
        private ImageList _ImageList = null;
        /// <summary>
        /// 图像列表
        /// </summary>
        [XmlIgnore()]
        public ImageList ImageList
        {
            get { return _ImageList; }
            set { _ImageList = value; }
        }

        /// <summary>
        /// Icon edge in pixels. It sets the minimum row height in LayoutItems, the icon square and
        /// text indent in PaintItems, and is added to both width estimates.
        /// </summary>
        private int _ItemIconSize = 32;
        /// <summary>
        /// 列表项图标的大小
        /// </summary>
        public int ItemIconSize
        {
            get { return _ItemIconSize; }
            set { _ItemIconSize = value; }
        }

        /// <summary>
        /// Added together with Left to every absolute rectangle, so changing it shifts painting,
        /// hit testing and invalidation together without a new layout.
        /// </summary>
        private float _OffsetX ;
        /// <summary>
        /// X偏移量
        /// </summary>
        [XmlIgnore()]
        public float OffsetX
        {
            get { return _OffsetX; }
            set { _OffsetX = value; }
        }

        /// <summary>
        /// Plays the same role as OffsetX on the vertical axis.
        /// </summary>
        private float _OffsetY ;
        /// <summary>
        /// Y偏移量
        /// </summary>
        [XmlIgnore()]
        public float OffsetY
        {
            get { return _OffsetY; }
            set { _OffsetY = value; }
        }
        /// <summary>
        /// Top and Left place the document inside the owner control; positions from layout stay
        /// relative to them.
        /// </summary>
        [NonSerialized()]
        private float _Top;
        /// <summary>
        /// 区域顶部坐标
        /// </summary>
        [XmlIgnore()]
        public float Top
        {
            get { return _Top; }
            set { _Top = value; }
        }



        [NonSerialized()]
        private float _Left;
        /// <summary>
        /// 区域Left坐标
        /// </summary>
        [XmlIgnore()]
        public float Left
        {
            get { return _Left; }
            set { _Left = value; }
        }
        /// <summary>
        /// Width is an input to layout, since items and headers take it. Painting stops at 30 or
        /// less, and mouse handling at 20 or less.
        /// </summary>
        [NonSerialized()]
        private float _Width;
        /// <summary>
        /// 区域宽度
        /// </summary>
        [XmlIgnore()]
        public float Width
        {
            get { return _Width; }
            set { _Width = value; }
        }

        /// <summary>
        /// ExecuteLayout writes the total content height here, and 0 when Items is empty.
        /// </summary>
        [NonSerialized()]
        private float _Height;
        /// <summary>
        /// 区域高度
        /// </summary>
        [XmlIgnore()]
        public float Height
        {
            get { return _Height; }
            set { _Height = value; }
        }

        /// <summary>
        /// Null means a default XFontValue wherever text is measured or drawn.
        /// </summary>
        private XFontValue _Font;
        /// <summary>
        /// 字体
        /// </summary>
        public XFontValue Font
        {
            get { return _Font; }
            set { _Font = value; }
        }


        /// <summary>
        /// 前景颜色
        /// </summary>
        [DefaultValue(typeof(Color), "black")]
        public Color TextColor
        {
            get { return _TextColor; }
            set { _TextColor = value; }
        }
        /// <summary>
        /// Fallback colour for items whose own Color has zero alpha.
        /// </summary>
        private Color _TextColor = Color.Black;

        /// <summary>
        /// 描述信息的文字颜色
        /// </summary>
        public Color DescriptionTextColor
        {
            get { return _DescriptionTextColor; }
            set { _DescriptionTextColor = value; }
        }
        /// <summary>
        /// Colour of every item's description line; items have no colour of their own for it.
        /// </summary>
        private Color _DescriptionTextColor = Color.Black;

        /// <summary>
        /// 悬浮选中项目的背景颜色
        /// </summary>
        public Color HoverItemBackColor
        {
            get { return _HoverItemBackColor; }
            set { _HoverItemBackColor = value; }
        }
        /// <summary>
        /// Fill colour for the hovered group or item, and also for selected items.
        /// </summary>
        private Color _HoverItemBackColor = Color.White;

        /// <summary>
        /// 项目单元格之间的分割线的颜色
        /// </summary>
        public Color ItemSplitLineColor
        {
            get { return _ItemSplitLineColor; }
            set { _ItemSplitLineColor = value; }
        }
        /// <summary>
        /// A zero alpha turns off the split line under each item.
        /// </summary>
        private Color _ItemSplitLineColor = Color.White;

        /// <summary>
        /// 选中项目的文字颜色
        /// </summary>
        public Color SelectedItemTextColor
        {
            get { return _SelectedItemTextColor; }
            set { _SelectedItemTextColor = value; }
        }
        private Color _SelectedItemTextColor = Color.White ;

        /// <summary>
        /// 选中项目的背景颜色
        /// </summary>
        public Color SelectedItemBackColor
        {
            get { return _SelectedItemBackColor; }
            set { _SelectedItemBackColor = value; }
        }
        private Color _SelectedItemBackColor = Color.Blue;

        /// <summary>
        /// 控件的背景颜色
        /// </summary>
        public Color BackColor
        {
            get { return _BackColor; }
            set { _BackColor = value; }
        }
        /// <summary>
        /// A zero alpha skips the background fill in HandlePaint.
        /// </summary>
        private Color _BackColor = Color.White;
        /// <summary>
        /// Source of screen graphics for layout and the target of every invalidation. When null,
        /// layout measures on a bitmap and invalidation does nothing.
        /// </summary>
        [NonSerialized]
        private ScrollableControl _OwnerControl;
        /// <summary>
        /// 所属的控件
        /// </summary>
        [XmlIgnore()]
        public ScrollableControl OwnerControl
        {
            get { return _OwnerControl; }
            set { _OwnerControl = value; }
        }

        private int _DataVersion = 0;
        /// <summary>
        /// 数据版本,数据变化时自动递增
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void IncDataVersion()
        {
            _DataVersion++;
        }

        /// <summary>
        /// 数据版本,数据变化时自动递增
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int DataVersion
        {
            get { return _DataVersion; }
        }

        /// <summary>
        /// The group list, created when first asked for.
        /// </summary>
        internal TitleListGroupList z0kdk()
        {
            // Unlike the Groups property this never returns null, and the list it creates is the
            // one Groups returns afterwards.
            if (_Groups == null)
            {
                _Groups = new TitleListGroupList();
            }
            return _Groups;
        }

        /// <summary>
        /// The item list, created when first asked for.
        /// </summary>
        internal DCTitleListItemList z0ydk()
        {
            // Unlike the Items property this never returns null, and the list it creates is the
            // one Items returns afterwards.
            if (_Items == null)
            {
                _Items = new DCTitleListItemList();
            }
            return _Items;
        }

        /// <summary>
        /// Marks the layout as out of date (DetectContentSizeOK); ExecuteLayout clears it.
        /// </summary>
        internal void z0zfk(bool value)
        {
            DetectContentSizeOK = value;
        }

        /// <summary>
        /// Keeps the pixel rate of the owner view's pages (its z0fdk) that the view gives the list
        /// when it creates it.
        /// </summary>
        internal void z0zfk(double rate)
        {
            this._OwnerPixelRate = rate;
        }

        private double _OwnerPixelRate = 1d;

        /// <summary>
        /// Whether the layout is out of date (DetectContentSizeOK).
        /// </summary>
        internal bool z0gdk()
        {
            return DetectContentSizeOK;
        }

        /// <summary>
        /// Counts a change of the data (IncDataVersion).
        /// </summary>
        internal void z0adk()
        {
            IncDataVersion();
        }

        /// <summary>
        /// Height of the laid-out content.
        /// </summary>
        internal float z0hdk()
        {
            // Height is 0 before the first layout and whenever Items is empty.
            return Height;
        }

        /// <summary>
        /// 列表项集合
        /// </summary>
        public DCTitleListItemList Items
        {
            get
            {
                // When Items is null or empty, layout sets Height to 0 and skips groups, even if
                // Groups has entries.
                return _Items;
            }
            set { _Items = value; }
        }
        private DCTitleListItemList _Items = null;

        /// <summary>
        /// 是否允许折叠列表项目
        /// </summary>
        public bool AllowUseExpandCollapseGroup
        {
            get
            {
                return _AllowUseExpandCollapseGroup;
            }
            set
            {
                _AllowUseExpandCollapseGroup = value;
            }
        }
        /// <summary>
        /// Turns on both the header click toggle and the arrow drawn on each header; without it,
        /// headers ignore clicks and show no arrow.
        /// </summary>
        private bool _AllowUseExpandCollapseGroup = false;

        /// <summary>
        /// 展开项目时发生
        /// </summary>
        [NonSerialized]
        public DCTitleListGroupBeforeExpandEventHandler EventBeforeExpandGroup = null;

        /// <summary>
        /// 布局改变时发生
        /// </summary>
        [NonSerialized]
        public EventHandler EventLayoutChanged = null;

        /// <summary>
        /// 展开指定的项目
        /// </summary>
        /// <param name="item">列表项</param>
        internal void ExpendItem(DCTitleListGroup item)
        {
            if (item == null)
                throw new ArgumentNullException("item");

            // A group that is already expanded raises no event and triggers no layout.
            if (item.IsExpanded == true)
                return;

            // Handlers can set Cancel to keep the group collapsed; nothing else happens then.
            if ( this.EventBeforeExpandGroup != null)
            {
                DCTitleListGroupBeforeExpandEventArgs e = 
                    new DCTitleListGroupBeforeExpandEventArgs( 
                        this , 
                        item );
                this.EventBeforeExpandGroup(this, e);
                if (e.Cancel)
                {
                    return;
                }
            }             
            // Fast-mode layout keeps each group's current item list, since expanding changes which
            // items get positions but not group membership.
            item.IsExpanded = true;   
            RenraNia.Drawing.DCGraphics g = this.CreateDCGraphics();
            try
            {
                this.ExecuteLayout(g, true);
            }
            finally
            {
                ((IDisposable)g).Dispose();
            }
            if (this.OwnerControl != null)
            {
                // The whole control is invalidated, because every header and item below the
                // expanded group moves down.
                this.OwnerControl.Invalidate();
            }
            // ExecuteLayout above has already raised EventLayoutChanged with null arguments; this
            // call raises it again with an empty EventArgs.
            if (this.EventLayoutChanged != null)
            {
                this.EventLayoutChanged(this, new EventArgs());
            }
        }


        /// <summary>
        /// 收缩指定的项目
        /// </summary>
        /// <param name="item">列表项</param>
        internal void CollapseItem(DCTitleListGroup item)
        {
            if (item == null)
                throw new ArgumentNullException("item");

            // Collapsing raises no cancellable event.
            if (item.IsExpanded == false)
                return;

            item.IsExpanded = false;
            // A hovered item inside the collapsed group can no longer be hit, so hover is cleared,
            // which also invalidates its old area. The type check is needed because HoverItem may
            // hold a group.
            if (this.HoverItem is DCTitleListItem
                && item.Items!= null 
                && item.Items.Contains( (DCTitleListItem) this.HoverItem))
            {
                SetHoverItem( null );
            }
            RenraNia.Drawing.DCGraphics g = this.CreateDCGraphics();
            try
            {
                // Same fast-mode layout as expanding: membership is unchanged, only positions
                // move.
                this.ExecuteLayout(g, true);
            }
            finally
            {
                ((IDisposable)g).Dispose();
            }
            if (this.OwnerControl != null)
            {
                this.OwnerControl.Invalidate();
            }
            if (this.EventLayoutChanged != null)
            {
                this.EventLayoutChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// 分组列表
        /// </summary>
        public TitleListGroupList Groups
        {
            get { return _Groups; }
            set { _Groups = value; }
        }
        private TitleListGroupList _Groups = null;

        /// <summary>
        /// 执行布局操作
        /// </summary>
        /// <param name="g">绘图环境</param>
        /// <param name="fastMode">是否使用快速模式?</param>
        public void ExecuteLayout(RenraNia.Drawing.DCGraphics g = null, bool fastMode = false)
        {
            // Layout first resets the size flag and the width maximum; both are rebuilt below.
            DetectContentSizeOK = false;
            _MaxContentWidth = 0;
            // With no items, Height becomes 0 and no graphics object is made. Groups keep their
            // old positions, and EventLayoutChanged is not raised.
            if (this.Items == null || this.Items.Count == 0)
            {
                Height = 0;
                return;
            }
            // When the caller passed no graphics object, one is borrowed from the owner control, or
            // made on a bitmap when there is none. It is disposed below only in that case.
            bool idleGraphics = false;
            if (g == null && this.OwnerControl != null)
            {
                g = new RenraNia.Drawing.DCGraphics(this.OwnerControl.CreateGraphics());
                idleGraphics = true;
            }
            else if (g == null)
            {
                g = this.CreateDCGraphics();
                idleGraphics = true;
            }
            if (this.ShowGroup && this.Groups != null && this.Groups.Count > 0)
            {
                XFontValue _TitleFont = this.Font;
                if (_TitleFont == null)
                {
                    _TitleFont = new XFontValue();
                }
                // A header is two font heights tall, without the padding that item rows get: a 12
                // px font gives 24 px headers.
                float itemHeight = _TitleFont.GetHeight(g) * 2;
                float y = 0;
                StringFormat format = GetBasicStringFormat();
                foreach (DCTitleListGroup group in this.Groups)
                {
                    // Headers span the full Width at x 0 and stack downward. y moves past each
                    // header and then past that header's expanded items.
                    group.Left = 0;
                    group.Top = y;
                    group.Width = this.Width;
                    group.Height = itemHeight;
                    group.RecordIsCurrentDocument(this);
                    y += group.Height;
                    // Full mode rebuilds membership: each item joins every group whose Name equals
                    // its Group string, and items matching no group are not laid out. Fast mode
                    // keeps the lists from the last full layout, so a group never laid out in full
                    // mode has null Items and shows no rows.
                    if (!fastMode)
                    {
                        _MaxContentWidth = GetMaxStringWidth(
                            g,
                            group.Text,
                            _TitleFont,
                            format,
                            _MaxContentWidth);
                        group.Items = new DCTitleListItemList();
                        foreach (DCTitleListItem item in this.Items)
                        {
                            if (item.Group == group.Name)
                            {
                                group.Items.Add(item);
                            }
                        }
                    }
                    // Collapsed or empty groups add only their header height. Expanded groups
                    // indent their items 10 px and narrow them by 10: with Width 200 and a 12 px
                    // font, the first header covers 0 to 24 and its items start at Top 24, x 10,
                    // width 190.
                    if (group.Items != null && group.Items.Count > 0 && group.IsExpanded)
                    {
                        group.ItemsHeight = this.LayoutItems(g, group.Items, group.Left + 10,
                            y, this.Width - 10);
                        y += group.ItemsHeight;
                    }
                }
                format.Dispose();
                Height = y;
            }
            else
            {
                // Flat mode lays out all items from the document origin at full width.
                Height = LayoutItems(g, this.Items, 0 , 
                    0 , this.Width);
            }
            // The measured maximum gets room for two font heights and the icon: a 100 px
            // measurement with a 12 px font and a 32 px icon gives 156. Header texts are measured
            // only in full mode.
            if (_MaxContentWidth > 0)
            {
                XFontValue font = this.Font;
                if (font == null)
                {
                    font = new XFontValue();
                }
                _MaxContentWidth += font.GetHeight(g) * 2 + this.ItemIconSize;
            }
            // The graphics object is disposed only when it was made here, never when the caller
            // passed it in.
            if (idleGraphics)
            {
                g.Dispose();
            }
            if (this.EventLayoutChanged != null)
            {
                // This event is raised with null EventArgs.
                this.EventLayoutChanged(this, null);
            }
        }

        /// <summary>
        /// 获得绝对坐标的项目矩形区域
        /// </summary>
        /// <param name="item">项目</param>
        /// <returns>区域</returns>
        private RectangleF GetAbsoluteItemRectangle(DCTitleListItem item)
        {
            // Layout positions are relative to the document. Adding Left/Top and the offsets gives
            // control coordinates: with Top 0, OffsetY -50 and item.Top 78, the absolute top is
            // 28.
            RectangleF rect = new RectangleF(
                this.Left + item.Left + this.OffsetX,
                this.Top + item.Top + this.OffsetY,
                item.Width ,
                item.Height );
            return rect;
        }
        /// <summary>
        /// 获得绝对坐标的项目矩形区域
        /// </summary>
        /// <param name="item">项目</param>
        /// <returns>区域</returns>
        private RectangleF GetAbsoluteItemRectangle(DCTitleListGroup item)
        {
            // Same conversion for group headers, which hit testing, header painting and
            // invalidation all use.
            RectangleF rect = new RectangleF(
                this.Left + item.Left + this.OffsetX,
                this.Top + item.Top + this.OffsetY,
                item.Width,
                item.Height);
            return rect;
        }

        /// <summary>
        /// 处理鼠标移动事件
        /// </summary>
        /// <param name="x">鼠标的相对横坐标</param>
        /// <param name="y">鼠标的相对纵坐标</param>
        /// <param name="btn">鼠标按钮</param>
        /// <returns>鼠标是否悬浮在某个项目上</returns>
        public bool HandleMouseMove(int x, int y, MouseButtons btn )
        {
            // A document 20 px or less in either direction reports no hover. This includes the
            // time before layout, when Height is 0.
            if ((this.Width <= 20 || this.Height <= 20))
            {
                return false;
            }
            // Groups are tested in order, each header before its items, and the first hit wins.
            // Items of collapsed groups are never tested.
            if (this.ShowGroup && this.Groups != null && this.Groups.Count > 0)
            {
                foreach (DCTitleListGroup group in this.Groups)
                {
                    RectangleF itemRect = GetAbsoluteItemRectangle(group);
                    if (itemRect.Contains(x, y))
                    {
                        SetHoverItem( group );
                        return true;
                    }
                    if (group.IsExpanded && group.Items != null)
                    {
                        foreach (DCTitleListItem item in group.Items)
                        {
                            itemRect = GetAbsoluteItemRectangle(item);
                            if (itemRect.Contains(x, y))
                            {
                                SetHoverItem(item);
                                return true;
                            }
                        }
                    }
                }
                // When nothing is hit, the method returns false and leaves the previous hover as
                // it is; HandleMouseLeave is what clears it.
                return false;
            }
            else
            {
                // Flat mode tests every item in Items, using the positions from the last layout.
                foreach (DCTitleListItem item in this.Items)
                {
                    RectangleF itemRect = GetAbsoluteItemRectangle(item);
                    if (itemRect.Contains(x, y))
                    {
                        SetHoverItem(item);
                        return true;
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// 处理鼠标按下事件
        /// </summary>
        /// <param name="x">鼠标的相对横坐标</param>
        /// <param name="y">鼠标的相对纵坐标</param>
        /// <param name="btn">鼠标按钮</param>
        /// <returns>是否处理了点击操作</returns>
        public bool HandleMouseClick(
            int x,
            int y,
            System.Windows.Forms.MouseButtons btn)
        {
            // Same size gate as HandleMouseMove.
            if ((this.Width <= 20 || this.Height <= 20))
            {
                return false;
            }
            // Headers react to clicks only when AllowUseExpandCollapseGroup is set. Otherwise
            // clicks are tested against the whole Items list at its last laid-out positions.
            if (this.ShowGroup && this.Groups != null && this.Groups.Count > 0
                && this.AllowUseExpandCollapseGroup)
            {
                foreach (DCTitleListGroup group in this.Groups)
                {
                    RectangleF itemRect = GetAbsoluteItemRectangle(group);
                    if (itemRect.Contains(x, y))
                    {
                        // Only the left button toggles a header. Other buttons on a header go on
                        // to test this group's items.
                        if (btn == MouseButtons.Left)
                        {
                            if (group.IsExpanded)
                            {
                                // The group's own Collapse and Expend methods do the toggling, and
                                // the click counts as handled.
                                group.Collapse();
                            }
                            else
                            {
                                group.Expend();
                            }
                            return true;
                        }
                    }

                    if (group.IsExpanded && group.Items != null)
                    {
                        // The first group whose visible items contain the point handles the click.
                        bool result = DetectMouseButtonClick(group.Items, x, y, btn);
                        if (result)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            else
            {
                return DetectMouseButtonClick(this.Items, x, y, btn);
            }
        }

        /// <summary>
        /// 处理鼠标离开事件
        /// </summary>
        public void HandleMouseLeave()
        {
            // Clearing hover through SetHoverItem invalidates the area that was hovered.
            if (this.HoverItem != null)
            {
                this.SetHoverItem(null);
            }
        }

        /// <summary>
        /// 列表项目被点击时发生
        /// </summary>
        [NonSerialized]
        public DCTitleListItemClickEventHandler EventItemClick = null;

        /// <summary>
        /// 检查是否在指定坐标点击了列表项目
        /// </summary>
        /// <param name="items"> 项目列表 </param>
        /// <param name="x">相对于控件的横坐标</param>
        /// <param name="y">相对于控件的纵坐标</param>
        /// <param name="btn">鼠标按钮</param>
        /// <returns>是否检查到了列表项目</returns>
        private bool DetectMouseButtonClick(
            DCTitleListItemList items ,
            int x, int y, 
            System.Windows.Forms.MouseButtons btn)
        {
            // An empty or null list handles nothing.
            if (items == null || items.Count == 0)
            {
                return false;
            }
            foreach (DCTitleListItem item in items)
            {
                RectangleF itemRect = GetAbsoluteItemRectangle(item);
                if (itemRect.Contains(x, y))
                {
                    // Searches the whole Items list, not just this group's, for the first other
                    // selected item, clears it and stops. While at most one item is selected, this
                    // moves that single selection to the clicked item.
                    foreach (DCTitleListItem item2 in this.Items)
                    {
                        if (item2.Selected && item2 != item)
                        {
                            item2.Selected = false;
                            Invalidate(item2);
                            break;
                        }
                    }
                    // Clicking an item that is already selected does not invalidate it again.
                    if (item.Selected == false)
                    {
                        item.Selected = true;
                        Invalidate( item );
                    }
                    // EventItemClick fires only for the left button. Command runs afterwards for
                    // any button, with null event arguments.
                    bool sendEvent = (this.EventItemClick != null
                        && btn == System.Windows.Forms.MouseButtons.Left);
                    if (sendEvent)
                    {
                        DCTitleListItemClickEventArgs eventArg =
                            new DCTitleListItemClickEventArgs(this, item);
                        this.EventItemClick(this, eventArg);
                    }
                    if (item.Command != null)
                    {
                        item.Command(item, null);
                    }
                    // Returns true for any button once an item is hit, so right clicks on items
                    // also count as handled.
                    return true;
                }
            }
            return false;
        }

        private void SetHoverItem( object item )
        {
            // Same target: nothing to repaint.
            if (this.HoverItem == item)
            {
                return;
            }
            // Both the old and new targets are invalidated, so the old hover fill is erased and
            // the new one drawn. The type checks are needed because HoverItem holds a group, an
            // item or null.
            if (this.HoverItem is DCTitleListGroup)
            {
                this.Invalidate((DCTitleListGroup)this.HoverItem);
            }
            else if (this.HoverItem is DCTitleListItem)
            {
                this.Invalidate((DCTitleListItem)this.HoverItem);
            }
            bool ig = (item is DCTitleListGroup);
            if (ig)
            {
                this.Invalidate((DCTitleListGroup)item);
            }
            else if(item is DCTitleListItem)
            { 
                this.Invalidate((DCTitleListItem)item);
            }
            // Assigned after invalidation; painting reads it when the invalidated areas are
            // redrawn.
            this.HoverItem = item;
        }

        /// <summary>
        /// 当前鼠标悬浮的项目
        /// </summary>
        public object HoverItem
        {
            get { return _HoverItem; }
            set {  _HoverItem = value; }
        }
        private object _HoverItem;

        /// <summary>
        /// 判断指定坐标点是否位于文档范围之内
        /// </summary>
        /// <param name="p0">横坐标</param>
        /// <param name="p1">纵坐标</param>
        /// <returns>是否位于文档范围之内</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ContainPoint(float p0, float p1)
        {
            // Uses the same absolute rectangle as painting. Height is 0 before layout, so no point
            // is contained then.
            RectangleF rect = new RectangleF(
                this.Left + this.OffsetX,
                this.Top + this.OffsetY,
                this.Width,
                this.Height);
            bool result = rect.Contains(p0, p1);
            return result;
        }

        /// <summary>
        /// 是否包含分组或列表项目
        /// </summary>
        /// <returns>是否有内容</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool HasItems()
        {
            // Groups alone count as content, although layout with an empty Items list shows
            // nothing.
            if (this.Groups != null && this.Groups.Count > 0)
            {
                return true;
            }
            return this.Items != null && this.Items.Count > 0;
        }


        /// <summary>
        /// 处理绘制
        /// </summary>
        /// <param name="g">绘图环境</param>
        /// <param name="clipRectangle">剪切区域</param>
        public virtual void HandlePaint(RenraNia.Drawing.DCGraphics g, RectangleF clipRectangle)
        {
            // Documents 30 px wide or less, or 20 px high or less, are not painted at all.
            if (this.Width <= 30 || this.Height <= 20)
            {
                return ;
            }
            // Nothing is painted when the clip misses the document's absolute rectangle.
            bool ClipDraw = (clipRectangle.IntersectsWith(
                new RectangleF(this.Left + this.OffsetX,
                this.Top + this.OffsetY,
                this.Width,
                this.Height)) == false);
            if (ClipDraw)
            {
                return;
            }
            // Sets ClearType with grid fitting for all text drawn below.
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

            bool normalBackground = this.BackColor.A != 0;

            if (normalBackground )
            {
                // The background is filled only where the clip and the document overlap.
                RectangleF drawRect = RectangleF.Intersect( clipRectangle , new RectangleF(
                    this.Left + OffsetX,
                    this.Top + OffsetY,
                    this.Width,
                    this.Height));
                Brush backBrush = new SolidBrush(this.BackColor);
                try
                {
                    g.FillRectangle(backBrush, drawRect);
                }
                finally
                {
                    ((IDisposable)backBrush).Dispose();
                }
            }

            if (this.ShowGroup && this.Groups != null && this.Groups.Count > 0)
            {
                RectangleF itemRect;
                XFontValue font = this.Font;
                if (font == null)
                {
                    font = new XFontValue();
                }
                StringFormat format1 = GetBasicStringFormat();
                try
                {
                    // Half a font height caps the arrow size.
                    float halfHeight = font.GetHeight(g) / 2;
                    foreach ( DCTitleListGroup titleGroup in this.Groups)
                    {
                        itemRect = GetAbsoluteItemRectangle(titleGroup);
                        if (clipRectangle.IsEmpty || itemRect.IntersectsWith(clipRectangle))
                        {
                            if (titleGroup == this.HoverItem)
                            {
                                g.FillRectangle(
                                    this.HoverItemBackColor,
                                    RectangleF.Intersect(itemRect, clipRectangle));
                            }
                            PointF[] px = new PointF[3];
                            // Arrow leg length is the header height minus 4, truncated and halved
                            // by integer division, then capped at half the font height. A 24 px
                            // header with a 12 px font gives (24-4)/2 = 10, then min(6, 10) = 6.
                            int len = (int) (itemRect.Height - 4) / 2;
                            len = Math.Min((int) halfHeight, len);
                            // Expanded draws a downward V; with len 6 it runs from (L+4, T+9) to
                            // (L+10, T+15) to (L+16, T+9).
                            if (titleGroup.IsExpanded)
                            {
                                px[0].X = itemRect.Left + 4;
                                px[0].Y = itemRect.Top + ((itemRect.Height - len) / 2);
                                px[1].X = px[0].X + len;
                                px[1].Y = px[0].Y + len;
                                px[2].X = px[1].X + len;
                                px[2].Y = px[1].Y - len;
                            }
                            else
                            {
                                // Collapsed draws a right-pointing arrow, centred on its full
                                // 2*len height: (L+4, T+6), (L+10, T+12), (L+4, T+18).
                                px[0].X = itemRect.Left + 4;
                                px[0].Y = itemRect.Top + ((itemRect.Height - (len * 2)) / 2);
                                px[1].X = px[0].X + len;
                                px[1].Y = px[0].Y + len;
                                px[2].X = px[1].X - len;
                                px[2].Y = px[1].Y + len;
                            }
                            // The arrow is drawn only when toggling is allowed, in a darker grey
                            // while the header is hovered.
                            if (this.AllowUseExpandCollapseGroup)
                            {
                                Color color1 = Color.FromArgb(151, 157, 161);
                                if (titleGroup == this.HoverItem)
                                {
                                    color1 = Color.FromArgb(119, 125, 130);
                                }
                                Pen pen1 = new Pen(color1, 2.0f);
                                try
                                {
                                    g.DrawLines(pen1, px);
                                }
                                finally
                                {
                                    pen1.Dispose();
                                }
                            }
                            // Header text starts three legs plus 6 px to the right, whether or not
                            // the arrow is drawn: len 6 moves it 24 px.
                            itemRect.X += (len * 3) + 6;
                            itemRect.Width -= (len * 3) + 6;
                            if (string.IsNullOrEmpty(titleGroup.Text) == false
                                && itemRect.Width > 20)
                            {
                                // Header text is always black, vertically centred and unwrapped.
                                g.DrawString(
                                    titleGroup.Text,
                                    font,
                                    Color.Black,
                                    itemRect,
                                    format1);
                            }
                        }

                        // Items of an expanded group are handed to PaintItems even when the header
                        // lies outside the clip; PaintItems runs its own clip test.
                        if (titleGroup.IsExpanded
                            && titleGroup.Items != null
                            && titleGroup.Items.Count > 0)
                        {
                            PaintItems(g, titleGroup.Items, clipRectangle);
                        }
                    }
                }
                finally
                {
                    format1.Dispose();
                }
            }
            else
            {
                // Flat mode paints every item with the same clip test.
                PaintItems(g, this.Items, clipRectangle);
            }
            Color border = this.BorderColor;
            // BorderColor defaults to Transparent, so no border is drawn unless one is set.
            bool drawBorder = border.A != 0;
            if( drawBorder )
            {
                Pen tempPen = new Pen(border);
                try
                {
                    g.DrawRectangle(
                        tempPen,
                        this.Left + this.OffsetX,
                        this.Top + this.OffsetY,
                        this.Width,
                        this.Height,
                        0);
                }
                finally
                {
                    tempPen.Dispose();
                }
            }
        }

        /// <summary>
        /// 使指定的项目失效刷新
        /// </summary>
        /// <param name="item">项目对象</param>
        public void Invalidate(DCTitleListGroup item)
        {
            // Without an owner, or before the owner's window handle exists, nothing is
            // invalidated.
            if (this.OwnerControl == null || this.OwnerControl.IsHandleCreated == false)
            {
                return;
            }
            RectangleF absRect = GetAbsoluteItemRectangle(item);
            // The area is truncated to whole pixels, moved 1 px left and up, and made 3 px larger:
            // (10.6, 20.2, 100, 39) becomes (9, 19, 103, 42). This reaches past the item's bottom
            // edge, where PaintItems draws the split line.
            Rectangle rect = new Rectangle(
                (int) absRect.Left - 1,
                (int) absRect.Top - 1,
                (int) absRect.Width + 3,
                (int) absRect.Height + 3);
            this.OwnerControl.Invalidate( rect  );
        }

        /// <summary>
        /// 使指定的项目失效刷新
        /// </summary>
        /// <param name="item">项目对象</param>
        public void Invalidate( DCTitleListItem item )
        {
            // Same owner check and enlarged area as the group overload.
            if (this.OwnerControl == null || this.OwnerControl.IsHandleCreated == false)
            {
                return;
            }
            RectangleF absRect = GetAbsoluteItemRectangle(item);
            Rectangle rect = new Rectangle(
                (int) absRect.Left - 1,
                (int) absRect.Top - 1,
                (int) absRect.Width + 3,
                (int) absRect.Height + 3);
            this.OwnerControl.Invalidate(rect);
        }

        /// <summary>
        /// 获得图像对象
        /// </summary>
        /// <param name="index">图像序号</param>
        /// <param name="key">图像键值</param>
        /// <param name="img">图像值</param>
        /// <returns>图像对象</returns>
        private Image GetImage(
            int index,
            string key,
            RenraNia.Drawing.XImageValue img)
        {
            // The item's own image wins when it has content. Next comes an in-range ImageIndex,
            // and ImageKey is tried only when the index is out of range, such as -1. With no list,
            // an empty list or no match, the result is null and no icon is drawn.
            if ( img != null && img.HasContent )
            {
                return img.Value ;
            }
            else if (this.ImageList != null && this.ImageList.Images.Count > 0)
            {
                if (index >= 0 && index < this.ImageList.Images.Count)
                {
                    return this.ImageList.Images[index];
                }
                else if (string.IsNullOrEmpty(key) == false)
                {
                    return this.ImageList.Images[key];
                }
            }
            return null;
        }

        /// <summary>
        /// 尺寸是否检测完毕
        /// </summary>
        [XmlIgnore()]
        [EditorBrowsable( EditorBrowsableState.Never )]
        public bool DetectContentSizeOK
        {
            // ExecuteLayout resets this to false at its start; z0zfk(bool) is the other writer in
            // this class.
            get { return _DetectContentSizeOK; }
            set { _DetectContentSizeOK = value; }
        }
        private bool _DetectContentSizeOK = false;

        /// <summary>
        /// 布局时检测到的内容最大宽度
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public float MaxContentWidth
        {
            get { return _MaxContentWidth; }
        }
        /// <summary>
        /// Rebuilt by each ExecuteLayout; stays 0 when Items is empty.
        /// </summary>
        private float _MaxContentWidth = 0;

        /// <summary>
        /// 计算内容的最大宽度
        /// </summary>
        /// <returns>内容的最大宽度</returns>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public float GetContentMaxWidth()
        {
            // Computed from scratch on a bitmap graphics, without layout. It measures every item
            // and, in group mode, every header, with no dependence on the last layout or on fast
            // mode.
            if (this.Items == null || this.Items.Count == 0)
            {
                return 0;
            }
            float maxWidth = 0;
            XFontValue f = this.Font;
            if ( f == null )
            {
                f = new XFontValue();
            }
            using ( RenraNia.Drawing.DCGraphics g = CreateDCGraphics())
            {
                using (StringFormat format = GetBasicStringFormat())
                {
                    foreach (DCTitleListItem item in this.Items)
                    {
                        maxWidth = GetMaxStringWidth(
                            g,
                            item.Text,
                            f,
                            format,
                            maxWidth);
                        maxWidth = GetMaxStringWidth(
                            g,
                            item.Description,
                            f,
                            format,
                            maxWidth);
                    }
                    // Group titles count only in group mode; when ShowGroup is false, Groups is
                    // ignored.
                    if (ShowGroup && Groups != null)
                    {
                        foreach (DCTitleListGroup group in this.Groups)
                        {
                            maxWidth = GetMaxStringWidth(
                                g,
                                group.Text,
                                f,
                                format,
                                maxWidth);
                        }
                    }
                }
                // Adds two font heights of padding, the same as ExecuteLayout adds.
                float fontHeight = f.GetHeight(g);
                maxWidth = maxWidth + fontHeight * 2;
            }
            // Floor before the icon is added: with no text and a 12 px font, 0 + 24 passes the
            // floor, then + 32 gives 56. The floor matters only for fonts under 5 px.
            if (maxWidth < 10)
            {
                maxWidth = 10;
            }
            maxWidth = maxWidth + this.ItemIconSize;
            return maxWidth;
        }

        /// <summary>
        /// 边框的颜色
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public Color BorderColor
        {
            get { return _BorderColor; }
            set { _BorderColor = value; }
        }
        /// <summary>
        /// 边框的颜色
        /// </summary>
        private Color _BorderColor = Color.Transparent;
    }
}
