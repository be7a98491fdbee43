/*
 * Maps coordinates between a page rectangle and the client rectangle it is drawn into, and carries
 * the rendering state that goes with that mapping. Transform methods take a page point, remove the
 * page origin and offset, scale each axis by client size over page size, then add the client
 * origin; UnTransform methods run the same steps in reverse. Size conversions only scale. Both
 * rectangles are shared mutable fields, so a change through a property, an internal setter or
 * OffsetPage affects every later conversion. Zoom rate, clip, cache, page object, content style
 * and the flags are held for callers and are not read by the conversions.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenraNia.Drawing;

namespace zzz
{
	/// <summary>
	/// 页面组件缩放对象的计算参数
	/// </summary>
	[Serializable]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[ComVisible(false)]
    public class PagePartyTransform : z0ZzZzmcj
	{
		/// <summary>
		/// 缓存数据
		/// </summary>
		private object _cacheData;

		/// <summary>
		/// 页面大小，默认情况下Scale函数会根据此数值计算
		/// </summary>
		internal RectangleF _pageBounds = RectangleF.Empty;
        /// <summary>
        /// 按比例缩放对象，但是缩放是不等比
        /// </summary>
        private bool _enableScale = true;

        

        /// <summary>
        /// 呈现区域，可以是页面的一部分
        /// </summary>
        internal RectangleF _clientBounds = RectangleF.Empty;
        
		/// <summary>
		/// 呈现偏移量
		/// </summary>
		private PointF _offset = new PointF(0,0);


		/// <summary>
		/// 页面对象
		/// </summary>
		private object _page = null;
		

		/// <summary>
		/// 用于呈现的Graphics对象的剪辑区域
		/// </summary>
		internal Rectangle _clipRectangle = Rectangle.Empty;

        /// <summary>
        /// 变焦比例
        /// </summary>
        private int _zoomRate = 100;

        /// <summary>
        /// 页面内容区域
        /// </summary>
        private RectangleF _pageContentBounds;

        /// <summary>
        /// 是否进行组件呈现
        /// </summary>
        private bool _renderEnabled = true;

        /// <summary>
        /// 是否包含层次对象
        /// 为true则某些组件需要进行层次呈现，否则使用平面呈现
        /// </summary>
        private bool _hasLayers = true;

        /// <summary>
        /// 页面内容样式
        /// </summary>
        private PageContentPartyStyle _contentStyle;

        /// <summary>
        /// 缓存数据
        /// </summary>
        public object CacheData
        {
            get { return _cacheData; }
            set { _cacheData = value; }
        }

        /// <summary>
        /// 页面大小
        /// </summary>
        public RectangleF PageBounds
        {
            get { return _pageBounds; }
            set { _pageBounds = value; }
        }

        /// <summary>
        /// 页面大小（整数）
        /// </summary>
        public Rectangle PageRectangle
        {
            get
            {
                // Each of the four values is cast separately and truncated toward zero, e.g. (0.5,
                // 10.9, 99.6, 20.2) becomes (0, 10, 99, 20), so the integer rectangle can be
                // slightly smaller than the float one.
                return new Rectangle((int)_pageBounds.Left, (int)_pageBounds.Top, (int)_pageBounds.Width, (int)_pageBounds.Height);
            }
            set
            {
                // Int to float is exact here, but a round trip through this property drops any
                // fraction the float bounds held before.
                _pageBounds = new RectangleF(value.Left, value.Top, value.Width, value.Height);
            }
        }

        /// <summary>
        /// 按比例缩放对象
        /// </summary>
        public bool EnableScale
        {
            get { return _enableScale; }
            set { _enableScale = value; }
        }

        /// <summary>
        /// 呈现区域
        /// </summary>
        public RectangleF ClientBounds
        {
            get { return _clientBounds; }
            set { _clientBounds = value; }
        }

        /// <summary>
        /// 呈现区域（整数）
        /// </summary>
        public Rectangle ClientRectangle
        {
            get
            {
                // Same per-value truncation as PageRectangle, applied to the client bounds.
                return new Rectangle((int)_clientBounds.Left, (int)_clientBounds.Top, (int)_clientBounds.Width, (int)_clientBounds.Height);
            }
            set
            {
                _clientBounds = new RectangleF(value.Left, value.Top, value.Width, value.Height);
            }
        }

        /// <summary>
        /// 呈现区域的顶端位置
        /// </summary>
        public float ClientTop
        {
            get { return _clientBounds.Top; }
        }

        /// <summary>
        /// 呈现偏移量
        /// </summary>
        public PointF Offset
        {
            get { return _offset; }
            set { _offset = value; }
        }

        /// <summary>
        /// 页面对象
        /// </summary>
        public object Page
        {
            get { return _page; }
            set { _page = value; }
        }

        /// <summary>
        /// 剪辑区域，若未设置则返回页面区域
        /// </summary>
        public Rectangle ClipRectangle
        {
            get
            {
                // Rectangle.IsEmpty is true only when X, Y, Width and Height are all zero, so a
                // zero-size clip placed away from the origin is returned as set rather than
                // replaced by the page rectangle.
                if (_clipRectangle.IsEmpty)
                {
                    return this.PageRectangle;
                }
                else
                {
                    return _clipRectangle;
                }
            }
            // Assigning Rectangle.Empty restores the fallback to PageRectangle.
            set { _clipRectangle = value; }
        }

        /// <summary>
        /// 变焦比例
        /// </summary>
        public int ZoomRate
        {
            get { return _zoomRate; }
            set { _zoomRate = value; }
        }

        /// <summary>
        /// 页面内容区域
        /// </summary>
        public RectangleF PageContentBounds
        {
            get { return _pageContentBounds; }
            set { _pageContentBounds = value; }
        }

        /// <summary>
        /// 是否进行组件呈现
        /// </summary>
        public bool RenderEnabled
        {
            get { return _renderEnabled; }
            set { _renderEnabled = value; }
        }

        /// <summary>
        /// 是否包含层次对象
        /// </summary>
        public bool HasLayers
        {
            get { return _hasLayers; }
            set { _hasLayers = value; }
        }

        /// <summary>
        /// 页面内容样式
        /// </summary>
        public PageContentPartyStyle ContentStyle
        {
            get { return _contentStyle; }
            set { _contentStyle = value; }
        }

        /// <summary>
        /// 水平缩放比例
        /// </summary>
        public float ScaleX
        {
            get
            {
                float width = _clientBounds.Width;
                // Plain float division: a zero page width gives positive infinity, or NaN when the
                // client width is also zero, rather than an exception. Example: client width 400
                // over page width 800 gives 0.5.
                return width / _pageBounds.Width;
            }
        }

        /// <summary>
        /// 垂直缩放比例
        /// </summary>
        public float ScaleY
        {
            get
            {
                float height = _clientBounds.Height;
                // Same ratio on the vertical axis; e.g. client height 300 over page height 600
                // gives 0.5.
                return height / _pageBounds.Height;
            }
        }

        /// <summary>
        /// The internal accessor pairs below read and write the same fields as the public
        /// properties, so a value set through either route is seen through both.
        /// </summary>
        internal object GetPage()
        {
            return _page;
        }

        internal void SetPage(object page)
        {
            _page = page;
        }

        internal object GetCacheData()
        {
            return _cacheData;
        }

        internal void SetCacheData(object data)
        {
            _cacheData = data;
        }

        internal int GetContentStyleValue()
        {
            return (int)_contentStyle;
        }

        internal void SetContentStyleValue(int style)
        {
            // The enum cast does not validate, so any int is stored even if it matches no named
            // PageContentPartyStyle member.
            _contentStyle = (PageContentPartyStyle)style;
        }

        internal RectangleF GetPageBounds()
        {
            return _pageBounds;
        }

        internal void SetPageBounds(RectangleF bounds)
        {
            _pageBounds = bounds;
        }

        internal RectangleF GetClientBounds()
        {
            return _clientBounds;
        }

        internal void SetClientBounds(RectangleF bounds)
        {
            _clientBounds = bounds;
        }

        internal bool GetHasLayers()
        {
            return _hasLayers;
        }

        internal void SetHasLayers(bool hasLayers)
        {
            _hasLayers = hasLayers;
        }

        internal int GetZoomRate()
        {
            return _zoomRate;
        }

        internal void SetZoomRate(int zoomRate)
        {
            _zoomRate = zoomRate;
        }

        internal Rectangle GetClipRectangle()
        {
            // Same fallback as the ClipRectangle getter: an all-zero clip yields the truncated
            // page rectangle.
            if (_clipRectangle.IsEmpty)
            {
                return this.PageRectangle;
            }
            else
            {
                return _clipRectangle;
            }
        }

        /// <summary>
        /// 清除缓存数据
        /// </summary>
        /// <remarks>创建 2007-9-24</remarks>
        public void ClearCache()
        {
            // Only the cached data and the page reference are released; bounds, offset, zoom and
            // flags keep their values, so the transform stays usable after clearing.
            this._cacheData = null;
            this._page = null;
        }

        /// <summary>
        /// 判断矩形是否和呈现区域相交
        /// </summary>
        public bool IntersectsWith(RectangleF rect)
        {
            // The rectangle must be in client coordinates; RectangleF.IntersectsWith uses strict
            // comparisons, so rectangles that only share an edge do not count as intersecting.
            return _clientBounds.IntersectsWith(rect);
        }

        /// <summary>
        /// 移动页面区域
        /// </summary>
        public void OffsetPage(float dx, float dy)
        {
            // Offset mutates the struct field in place; since TransformPointF subtracts the page
            // origin, moving the page right by dx shifts every transformed point left by dx times
            // ScaleX.
            _pageBounds.Offset(dx, dy);
        }

        /// <summary>
        /// 判断点是否在页面区域中
        /// </summary>
        public override bool ContainsPoint(int x, int y)
        {
            // The offset is removed before the test, matching how TransformPointF treats it;
            // RectangleF.Contains includes the left and top edges and excludes the right and
            // bottom ones.
            return _pageBounds.Contains(x - _offset.X, y - _offset.Y);
        }

        /// <summary>
        /// 将呈现区域中的坐标转换为页面坐标
        /// </summary>
        public override PointF UnTransformPointF(float x, float y)
        {
            // Reverses TransformPointF step by step: drop the client origin, rescale, then add
            // back the page origin and offset. Example with page (0,0,800,600), client
            // (10,20,400,300) and zero offset: (60,50) becomes (50,30), then (100,60).
            x -= _clientBounds.Left;
            y -= _clientBounds.Top;
            // Scaling is skipped when the widths already match, since the ratio would be 1, and
            // when the client width is zero, which leaves x unscaled instead of dividing by zero.
            if (_pageBounds.Width != _clientBounds.Width && _clientBounds.Width != 0f)
            {
                x = x * _pageBounds.Width / _clientBounds.Width;
            }
            if (_pageBounds.Height != _clientBounds.Height && _clientBounds.Height != 0f)
            {
                y = y * _pageBounds.Height / _clientBounds.Height;
            }
            // The offset is added here, undoing its subtraction in TransformPointF.
            return new PointF(x + _pageBounds.Left + _offset.X, y + _pageBounds.Top + _offset.Y);
        }

        public override Point UnTransformPoint(int x, int y)
        {
            // The float result of z0aq is cast to int, which truncates toward zero, so -0.7
            // becomes 0 and 2.9 becomes 2.
            PointF p = z0aq(x, y);
            return new Point((int)p.X, (int)p.Y);
        }

        public override Point UnTransformPoint(Point point)
        {
            // Same conversion as the (int, int) overload, with coordinates taken from the Point.
            PointF p = z0aq(point.X, point.Y);
            return new Point((int)p.X, (int)p.Y);
        }

        /// <summary>
        /// 将页面坐标转换为呈现区域中的坐标
        /// </summary>
        public override PointF TransformPointF(float x, float y)
        {
            // Page origin and offset are removed first so the point is relative to the page
            // corner. Example with page (0,0,800,600), client (10,20,400,300) and zero offset:
            // (100,60) scales to (50,30) and ends at (60,50).
            x = x - _pageBounds.Left - _offset.X;
            y = y - _pageBounds.Top - _offset.Y;
            // The guard is on the page width here because it is the divisor; zero leaves the axis
            // unscaled.
            if (_pageBounds.Width != _clientBounds.Width && _pageBounds.Width != 0f)
            {
                x = x * _clientBounds.Width / _pageBounds.Width;
            }
            if (_pageBounds.Height != _clientBounds.Height && _pageBounds.Height != 0f)
            {
                y = y * _clientBounds.Height / _pageBounds.Height;
            }
            return new PointF(x + _clientBounds.Left, y + _clientBounds.Top);
        }

        public override Point TransformPoint(int x, int y)
        {
            // The float result of z0fq is truncated toward zero, as in UnTransformPoint.
            PointF p = z0fq(x, y);
            return new Point((int)p.X, (int)p.Y);
        }

        /// <summary>
        /// 将页面中的大小转换为呈现区域中的大小
        /// </summary>
        public override SizeF TransformSizeF(float width, float height)
        {
            // Sizes are only scaled, never shifted, because origins and offset do not change
            // lengths; with the rectangles above, 200 by 100 becomes 100 by 50.
            if (_pageBounds.Width != _clientBounds.Width && _pageBounds.Width != 0f)
            {
                width = width * _clientBounds.Width / _pageBounds.Width;
            }
            if (_pageBounds.Height != _clientBounds.Height && _pageBounds.Height != 0f)
            {
                height = height * _clientBounds.Height / _pageBounds.Height;
            }
            return new SizeF(width, height);
        }

        /// <summary>
        /// 将呈现区域中的大小转换为页面中的大小
        /// </summary>
        public override SizeF UnTransformSizeF(float width, float height)
        {
            // Inverse of TransformSizeF, guarded by the client dimensions because they are the
            // divisors in this direction.
            if (_pageBounds.Width != _clientBounds.Width && _clientBounds.Width != 0f)
            {
                width = width * _pageBounds.Width / _clientBounds.Width;
            }
            if (_pageBounds.Height != _clientBounds.Height && _clientBounds.Height != 0f)
            {
                height = height * _pageBounds.Height / _clientBounds.Height;
            }
            return new SizeF(width, height);
        }

        /// <summary>
        /// 将页面中的大小转换为呈现区域中的大小（整数）
        /// </summary>
        public override Size TransformSize(int width, int height)
        {
            if (_pageBounds.Width != _clientBounds.Width && _pageBounds.Width != 0f)
            {
                // The product is computed in float because the bounds are float, then truncated;
                // width 3 at ratio 0.5 gives 1.5 and becomes 1, so small sizes can collapse to 0.
                width = (int)(width * _clientBounds.Width / _pageBounds.Width);
            }
            if (_pageBounds.Height != _clientBounds.Height && _pageBounds.Height != 0f)
            {
                height = (int)(height * _clientBounds.Height / _pageBounds.Height);
            }
            return new Size(width, height);
        }

        /// <summary>
        /// 将呈现区域中的大小转换为页面中的大小（整数）
        /// </summary>
        public override Size UnTransformSize(int width, int height)
        {
            if (_pageBounds.Width != _clientBounds.Width && _clientBounds.Width != 0f)
            {
                // Truncated the same way: width 5 with page 800 and client 600 gives 6.67, stored
                // as 6.
                width = (int)(width * _pageBounds.Width / _clientBounds.Width);
            }
            if (_pageBounds.Height != _clientBounds.Height && _clientBounds.Height != 0f)
            {
                height = (int)(height * _pageBounds.Height / _clientBounds.Height);
            }
            return new Size(width, height);
        }

        public override string ToString()
        {
            // Joins zoom rate, content style, page bounds and client bounds with separator strings
            // held elsewhere; the numbers use their default ToString, so decimal separators follow
            // the current culture.
            return string.Concat(new string[] {
                _zoomRate.ToString(),
                z0ZzZzmxg.z0lak,
                _contentStyle.ToString(),
                z0ZzZznlf.z0kqk,
                _pageBounds.X.ToString(),
                z0ZzZzcjf.z0vdk,
                _pageBounds.Y.ToString(),
                z0ZzZzcjf.z0vdk,
                _pageBounds.Width.ToString(),
                z0ZzZzcjf.z0vdk,
                _pageBounds.Height.ToString(),
                z0ZzZzexg.z0usk,
                _clientBounds.X.ToString(),
                z0ZzZzcjf.z0vdk,
                _clientBounds.Y.ToString(),
                z0ZzZzcjf.z0vdk,
                _clientBounds.Width.ToString(),
                z0ZzZzcjf.z0vdk,
                _clientBounds.Height.ToString(),
                z0ZzZzgkf.z0msk });
        }
    }
}
