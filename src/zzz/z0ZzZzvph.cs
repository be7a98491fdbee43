/*
 * A scrollable, zoomable user control that converts between client pixels and document coordinates
 * through an area mapping object (ej), and refreshes that mapping from the scroll position, client
 * size and zoom before each conversion. Mouse events are converted to document coordinates and
 * passed to lock-free handler lists. Scroll requests made from code all go through z0kdk(Point),
 * which can animate with SmoothScrollTo and can stop window painting with LockWindowUpdate.
 * Content bounds, the two zoom factors and a padding size together set AutoScrollMinSize, either
 * at once or after a 50 ms timer. Painting builds a scaled, translated graphics wrapper for the
 * visible clip and hands it to an overridable hook, and a nested context delivers snapshot points
 * through a callback once the capture completes.
 */
namespace zzz
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using RenraNia.Drawing;
    using RenraNia.WinForms;
    using zzz;

    /// <summary>
    /// The attributes keep the class out of the designer toolbox, COM registration and editor
    /// member lists.
    /// </summary>
    [ToolboxItem(false), ComVisible(false), Guid("00012345-6789-ABCD-EF01-234567890006"), EditorBrowsable(EditorBrowsableState.Never)]
    public class z0ZzZzvph : RenraNia.Writer.Controls.SnapshotUserControl
    {
        /// <summary>
        /// Counts scroll changes. SmoothScrollTo, OnScrolled and z0kdk(Point) increase it and z0jdk
        /// reads it, so a caller can compare two readings to see whether any scroll happened in
        /// between.
        /// </summary>
        private int scrollVersion;
        /// <summary>
        /// Content bounds in document units. In z0sdk, its Right and Bottom minus viewOffset give
        /// the scrollable extent.
        /// </summary>
        protected Rectangle dv;
        protected bool dw;
        /// <summary>
        /// Created only when a deferred scroll-size change is requested. Its Tag holds the size
        /// waiting to be applied.
        /// </summary>
        private Timer scrollSizeTimer;
        /// <summary>
        /// Horizontal zoom factor, where 1 means unscaled. It must stay positive, because z0wdk
        /// throws before painting otherwise.
        /// </summary>
        protected float dx;
        /// <summary>
        /// True only while this class itself assigns AutoScrollMinSize. z0edk exposes it so that
        /// layout reactions to that assignment can be told apart from others.
        /// </summary>
        protected bool dy;
        private MouseEventHandler mouseMoveHandlers;
        private MouseEventHandler mouseUpHandlers;
        protected Bitmap dz;
        protected Cursor ea;
        /// <summary>
        /// Extra space added to the computed content size before it becomes the scroll extent.
        /// </summary>
        private Size scrollSizePadding;
        /// <summary>
        /// When set and the handle exists, z0kdk(Size) goes through the timer instead of applying
        /// the size at once.
        /// </summary>
        private bool deferScrollSize;
        protected bool eb;
        /// <summary>
        /// Turns on LockWindowUpdate around wheel, scrollbar and code-driven scrolls so that
        /// intermediate states are not painted.
        /// </summary>
        private bool lockWindowOnScroll;
        protected bool ec;
        private bool scrollDisabled;
        private MouseEventHandler clickHandlers;
        private float reservedRateA;
        private z0ZzZzfmh updateState;
        /// <summary>
        /// One-shot flag set by z0tdk. The next five-argument z0zfk scroll call clears it and
        /// returns false without scrolling.
        /// </summary>
        protected bool ed;
        private MouseEventHandler mouseDownHandlers;
        /// <summary>
        /// Vertical zoom factor, paired with dx. z0we sets both at once.
        /// </summary>
        protected float ee;
        private Image cornerImage;
        private GraphicsUnit graphicsUnit;
        private float reservedRateB;
        /// <summary>
        /// Last mouse position of a pan drag, or Point.Empty when no drag is running. A press in
        /// pan mode sets it and mouse up clears it.
        /// </summary>
        protected Point ef;
        /// <summary>
        /// Set while z0kdk(Point) moves the view. During that time OnMouseMove takes its early
        /// branch instead of panning or forwarding.
        /// </summary>
        protected bool eg;
        /// <summary>
        /// Pan mode. When set, a left-button drag scrolls the view and snapshot capture is refused.
        /// </summary>
        protected bool eh;
        /// <summary>
        /// One-shot flag. The next z0kdk(Point) call consumes it and does not scroll.
        /// </summary>
        private bool skipNextScroll;
        private MouseEventHandler doubleClickHandlers;
        private DashStyle reversibleDashStyle;
        /// <summary>
        /// Invalidation rectangle collected by z0zfk(Rectangle) until it is handed out.
        /// </summary>
        protected Rectangle ei;
        private bool scrolledIntoView;
        /// <summary>
        /// Area mapping between client and document coordinates. Each conversion method calls z0kq
        /// first so the mapping matches the current scroll position.
        /// </summary>
        protected z0ZzZzmcj ej;
        private Rectangle reservedBounds;
        /// <summary>
        /// Origin shift in document space. z0kq adds it to the clip area and z0sdk subtracts it
        /// from the content bounds.
        /// </summary>
        private PointF viewOffset;
        /// <summary>
        /// Win32 call that stops painting of the given window; passing IntPtr.Zero unlocks it. Only
        /// one window on the desktop can be locked at a time.
        /// </summary>
        [DllImport("User32.dll")]
        private static extern bool LockWindowUpdate(IntPtr hWnd);

        /// <summary>
        /// Starts at zoom 1 in pixels, with no update open and one area mapping the whole client.
        /// </summary>
        public z0ZzZzvph()
        {
            // Both zoom factors start at 1, which passes the positive check in z0wdk.
            this.dx = 1f;
            this.ee = 1f;
            this.graphicsUnit = GraphicsUnit.Pixel;
            this.updateState = new z0ZzZzfmh();
            // ej is declared as z0ZzZzmcj but created as z0ZzZzocj. z0kq and OnPaint cast it back
            // to that type and skip their work when the cast fails.
            this.ej = new z0ZzZzocj();
            base.AutoScroll = true;
        }

        /// <summary>
        /// Disposes the deferred-size timer so its Tick no longer fires for this control, then
        /// drops the handler lists, cursor, images, mapping and update state before the base
        /// dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (scrollSizeTimer != null)
            {
                scrollSizeTimer.Dispose();
                scrollSizeTimer = null;
            }
            updateState = null;
            ea = null;
            ej = null;
            clickHandlers = null;
            doubleClickHandlers = null;
            mouseDownHandlers = null;
            mouseMoveHandlers = null;
            mouseUpHandlers = null;
            dz = null;
            cornerImage = null;
            base.Dispose(disposing);
        }

        protected Size z0zfk()
        {
            return base.AutoScrollMinSize;
        }

        /// <summary>
        /// Scrolls so the document rectangle (p0, p1, p2, p3) lands where the style asks. Top,
        /// Middle and Bottom compute a target offset directly, while Normal scrolls only as far as
        /// needed. z0xdk() and z0jsk() return AutoScrollPosition, which WinForms reports as zero or
        /// negative, so subtracting them adds the current offset and turns a client-relative target
        /// into an absolute scroll position.
        /// </summary>
        public virtual bool z0zfk(int p0, int p1, int p2, int p3, ScrollToViewStyle p4)
        {
            // A pending z0tdk request cancels this one call and is consumed by it.
            if (ed)
            {
                ed = false;
                return false;
            }
            if (p4 == ScrollToViewStyle.Normal)
            {
                // Normal keeps the size mapped by the area object but takes the location from
                // z0xe, then uses the minimal-scroll routine with its 3-pixel margin.
                Rectangle rectangle = this.z0ndk().z0zfk(p0, p1, p2, p3);
                rectangle.Location = z0xe(p0, p1);
                if (!rectangle.IsEmpty)
                {
                    return this.z0zfk(rectangle.Left, rectangle.Top, rectangle.Width, rectangle.Height);
                }
                return false;
            }
            if (p4 == ScrollToViewStyle.Top)
            {
                Point point2 = z0xe(p0, p1);
                if (point2.IsEmpty)
                {
                    return false;
                }
                // Top centres the point horizontally and puts it at the top edge. Example: client
                // width 400, point (250, 80) and scroll position (0, -100) give X = 250 - 200 - 0
                // = 50 and Y = 80 + 100 = 180.
                point2 = new Point(point2.X - (z0adk() / 2) - z0xdk(), point2.Y - z0jsk());
                this.z0kdk(point2);
                return true;
            }
            if (p4 == ScrollToViewStyle.Middle)
            {
                int x = p0 + (p2 / 2);
                int y = p1 + (p3 / 2);
                Point location = z0xe(x, y);
                if (location.IsEmpty)
                {
                    return false;
                }
                // Middle places the centre of the rectangle at the centre of the client area.
                location = new Point(location.X - (z0adk() / 2) - z0xdk(), location.Y - (z0gsk() / 2) - z0jsk());
                this.z0kdk(location);
                return true;
            }
            if (p4 == ScrollToViewStyle.Bottom)
            {
                var v = z0xe(p0, p1 + p3);
                if (v.IsEmpty)
                {
                    return false;
                }
                // Bottom aligns the rectangle's bottom edge with the client's bottom edge, and the
                // horizontal position is centred as in Top.
                v = new Point(v.X - (z0adk() / 2) - z0xdk(), v.Y - z0gsk() - z0jsk());
                this.z0kdk(v);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Refreshes the area mapping from the current client rectangle and scroll position. The
        /// clip area is the visible region in document units: the negated scroll offset and the
        /// client size are multiplied by the per-axis rates, then shifted by viewOffset. Example:
        /// rates of 0.5, scroll position (-100, -40) and a 400x300 client give (50, 20, 200, 150).
        /// Nothing happens when ej is not a z0ZzZzocj.
        /// </summary>
        public virtual void z0kq(float p0 = 96f)
        {
            Rectangle bounds;
            z0ZzZzocj gs = this.ej as z0ZzZzocj;
            if (gs == null)
            {
                return;
            }
            bounds = this.ClientRectangle;
            gs.z0zfk(bounds);
            Point scrollPosition = this.AutoScrollPosition;
            float rateX = (float)this.z0fdk();
            float rateY = (float)this.z0hdk();
            RectangleF clipArea = new RectangleF(-scrollPosition.X * rateX, -scrollPosition.Y * rateY, bounds.Width * rateX, bounds.Height * rateY);
            clipArea.Offset(z0ksk());
            gs.z0jdk(clipArea);
        }

        /// <summary>
        /// Removes a mouse-move handler without a lock by retrying the compare-exchange until no
        /// other thread replaced the list between the read and the write. The add and remove
        /// methods for the other handler lists use the same loop with Delegate.Combine or
        /// Delegate.Remove.
        /// </summary>
        public void z0zfk(MouseEventHandler p0)
        {
            MouseEventHandler handler;
            MouseEventHandler previous;
            MouseEventHandler current = this.mouseMoveHandlers;
            do
            {
                previous = current;
                handler = (MouseEventHandler) Delegate.Remove(previous, p0);
                current = System.Threading.Interlocked.CompareExchange<MouseEventHandler>(ref this.mouseMoveHandlers, handler, previous);
            }
            while (current != previous);
        }

        /// <summary>
        /// Animates toward p0, a positive scroll offset, in at most 21 steps and within 200 ms.
        /// Each step moves a third of the remaining distance, rounded down, or the whole rest once
        /// it is under 30 pixels. Example from 0 to 300 on one axis: 100, 166, 210, 240, 260, 273,
        /// then 300.
        /// </summary>
        private void SmoothScrollTo(Point p0)
        {
            this.scrollVersion++;
            int steps = 0;
            int startTick = Environment.TickCount;
            while (steps++ <= 20)
            {
                // The time limit can end the animation early; the code after the loop then jumps
                // straight to the target.
                if ((Environment.TickCount - startTick) > 200)
                {
                    break;
                }
                Point location = this.AutoScrollPosition;
                // AutoScrollPosition reads back as negative values, so negating gives the positive
                // offset that the setter expects and that p0 uses.
                location.X = -location.X;
                location.Y = -location.Y;
                if (location == p0)
                {
                    return;
                }
                float offsetX = (float)Math.Floor((double)((p0.X - location.X) / 3f));
                if (Math.Abs(p0.X - location.X) < 30)
                {
                    offsetX = p0.X - location.X;
                }
                float offsetY = (float)Math.Floor((double)((p0.Y - location.Y) / 3f));
                if (Math.Abs(p0.Y - location.Y) < 30)
                {
                    offsetY = p0.Y - location.Y;
                }
                Point next = new Point((int) (location.X + offsetX), (int) (location.Y + offsetY));
                this.AutoScrollPosition = next;
                // Calling base.OnScroll with null skips this class's override, which reads
                // se.Type. Update repaints after each step so every position is shown.
                base.OnScroll(null);
                base.Update();
            }
            Point finalPosition = this.AutoScrollPosition;
            finalPosition.X = -finalPosition.X;
            finalPosition.Y = -finalPosition.Y;
            // If time or steps ran out before the target was reached, the rest of the distance is
            // covered in one jump.
            if (finalPosition != p0)
            {
                this.AutoScrollPosition = p0;
                base.OnScroll(null);
            }
        }

        /// <summary>
        /// Collects invalidation rectangles: each non-empty one is joined into ei. While an update
        /// is open it returns Rectangle.Empty and keeps the union. Otherwise it returns everything
        /// collected and clears ei, so each area is handed out once.
        /// </summary>
        protected virtual Rectangle z0zfk(Rectangle p0)
        {
            if (ei.IsEmpty)
            {
                ei = p0;
            }
            else if (!p0.IsEmpty)
            {
                ei = Rectangle.Union(ei, p0);
            }
            if (z0ddk())
            {
                return Rectangle.Empty;
            }
            Rectangle empty = ei;
            ei = Rectangle.Empty;
            return empty;
        }

        /// <summary>
        /// Raises the double-click list with coordinates already converted; derived classes can
        /// override this to act before or instead of the handlers.
        /// </summary>
        protected virtual void z0zfk(MouseEventArgs p0)
        {
            if (doubleClickHandlers != null)
            {
                doubleClickHandlers(this, p0);
            }
        }

        public void z0ldk(MouseEventHandler p0)
        {
            MouseEventHandler handler;
            MouseEventHandler previous;
            MouseEventHandler current = this.clickHandlers;
            do
            {
                previous = current;
                handler = (MouseEventHandler) Delegate.Combine(previous, p0);
                current = System.Threading.Interlocked.CompareExchange<MouseEventHandler>(ref this.clickHandlers, handler, previous);
            }
            while (current != previous);
        }

        /// <summary>
        /// Draws cornerImage at its own size in the bottom-right corner of the client area, but
        /// only when the clip touches that corner. Example: a 500x400 client and a 16x16 image draw
        /// at (484, 384).
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            int x;
            int y;
            base.OnPaintBackground(e);
            if (cornerImage != null)
            {
                x = z0adk() - cornerImage.Width;
                y = z0gsk() - cornerImage.Height;
                if (e.ClipRectangle.IntersectsWith(new Rectangle(x, y, cornerImage.Width, cornerImage.Height)))
                {
                    e.Graphics.DrawImage(cornerImage, x, y, cornerImage.Width, cornerImage.Height);
                }
            }
        }

        /// <summary>
        /// Returns the pan-mode flag that OnMouseDown and OnMouseMove check.
        /// </summary>
        public bool z0ldk()
        {
            return eh;
        }

        /// <summary>
        /// Click events carry no position, so the cursor is read and converted through z0rdk, which
        /// gives (0, 0) when the cursor is outside the client area. The click count is fixed at 1.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Point point = this.z0rdk();
            this.z0kdk(new MouseEventArgs(Control.MouseButtons, 1, point.X, point.Y, 0));
        }

        public void z0kdk(MouseEventHandler p0)
        {
            MouseEventHandler handler;
            MouseEventHandler previous;
            MouseEventHandler current = this.mouseUpHandlers;
            do
            {
                previous = current;
                handler = (MouseEventHandler) Delegate.Combine(previous, p0);
                current = System.Threading.Interlocked.CompareExchange<MouseEventHandler>(ref this.mouseUpHandlers, handler, previous);
            }
            while (current != previous);
        }

        /// <summary>
        /// Sets the horizontal zoom. An unchanged value does nothing; otherwise the scroll extent
        /// is recomputed and the control repainted.
        /// </summary>
        public void z0zfk(float p0)
        {
            if (this.dx != p0)
            {
                this.dx = p0;
                this.z0sdk();
                this.Invalidate();
            }
        }

        /// <summary>
        /// Requests a scroll-extent change through a 50 ms timer instead of applying it at once.
        /// Each call overwrites the Tag, so calls made before the tick apply only the last size.
        /// Nothing happens when AutoScroll is off.
        /// </summary>
        public void z0zfk(Size p0)
        {
            if (!base.AutoScroll)
            {
                return;
            }
            if (scrollSizeTimer == null)
            {
                scrollSizeTimer = new Timer();
                scrollSizeTimer.Tick += new EventHandler(this.OnScrollSizeTimerTick);
                scrollSizeTimer.Interval = 50;
            }
            scrollSizeTimer.Tag = p0;
            scrollSizeTimer.Start();
        }

        public void z0jdk(MouseEventHandler p0)
        {
            MouseEventHandler handler;
            MouseEventHandler previous;
            MouseEventHandler current = this.mouseDownHandlers;
            do
            {
                previous = current;
                handler = (MouseEventHandler) Delegate.Remove(previous, p0);
                current = System.Threading.Interlocked.CompareExchange<MouseEventHandler>(ref this.mouseDownHandlers, handler, previous);
            }
            while (current != previous);
        }

        /// <summary>
        /// Wraps a new Graphics for this control in a DCGraphics that disposes it along with
        /// itself. The caller owns the result and disposes it.
        /// </summary>
        protected internal DCGraphics z0kdk()
        {
            DCGraphics graphics = new DCGraphics(this.CreateGraphics());
            graphics.SetAutoDisposeGraphics(true);
            return graphics;
        }

        /// <summary>
        /// Sets the one-shot flag that makes the next z0kdk(Point) call skip scrolling.
        /// </summary>
        public void z0zfk(bool p0)
        {
            skipNextScroll = p0;
        }

        /// <summary>
        /// Converts a client point to document coordinates, after refreshing the mapping.
        /// </summary>
        public virtual Point z0ldk(Point p0)
        {
            this.z0kq(96f);
            return this.z0ndk().z0zfk(p0);
        }

        /// <summary>
        /// Minimal scroll that brings a client-space rectangle into view with a 3-pixel margin. x
        /// and y are the shifts needed on each axis, and zero means no move on that axis. Returns
        /// false without a handle, for a negative size, for an empty client area, or when nothing
        /// needs to move.
        /// </summary>
        protected bool z0zfk(int p0, int p1, int p2, int p3)
        {
            if (!this.IsHandleCreated)
            {
                return false;
            }
            if (p2 < 0 || p3 < 0)
            {
                return false;
            }
            int x = 0;
            int y = 0;
            Point location = new Point(p0, p1);
            Rectangle clientBounds = this.ClientRectangle;
            if (clientBounds.Width <= 0 || clientBounds.Height <= 0)
            {
                return false;
            }
            clientBounds.Location = this.PointToScreen(clientBounds.Location);
            if (!clientBounds.IsEmpty)
            {
                clientBounds.Location = this.PointToClient(clientBounds.Location);
            }
            // For a rectangle past the right edge, shift so its right edge sits 3 pixels inside.
            // Example: client width 500, X 600 and width 100 give 600 > 403, so x = 600 - 500 +
            // 100 + 3 = 203 and the right edge ends at 497.
            if (location.X > clientBounds.Right - p2 + 3)
            {
                if (clientBounds.Right - p2 + 3 > 0)
                {
                    x = location.X - clientBounds.Right + p2 + 3;
                }
            }
            // A rectangle wider than the client cannot fit, so its left edge is placed 3 pixels
            // in. A rectangle left of the client gets a negative shift: X = -50 gives x = -53,
            // which leaves the left edge at 3.
            if (p2 > clientBounds.Width)
            {
                if (location.X > 3)
                {
                    x = location.X - 3;
                }
                if (location.X + p2 < clientBounds.Width)
                {
                    x = location.X - clientBounds.Width + p2 + 3;
                }
            }
            else if (location.X < clientBounds.Left)
            {
                x = location.X - 3 - clientBounds.Left;
            }
            // The vertical checks follow the same pattern using Top, Bottom and the height.
            if (location.Y > clientBounds.Bottom - p3 + 3)
            {
                if (clientBounds.Bottom - p3 + 3 > 0)
                {
                    y = location.Y - clientBounds.Bottom + p3 + 3;
                }
                else if (location.Y + p3 < clientBounds.Top)
                {
                    y = location.Y - clientBounds.Bottom + p3 + 3;
                }
                else if (location.Y > clientBounds.Bottom)
                {
                    y = location.Y - 3;
                }
            }
            if (p3 > clientBounds.Bottom)
            {
                if (location.Y > 3)
                {
                    y = location.Y - 3;
                }
                if (location.Y + p3 < clientBounds.Bottom)
                {
                    y = location.Y - clientBounds.Bottom + p3 + 3;
                }
            }
            else if (location.Y < clientBounds.Top)
            {
                y = location.Y - 3 - clientBounds.Top;
            }
            if (x == 0 && y == 0)
            {
                return false;
            }
            this.scrolledIntoView = true;
            // The shifts are relative, so subtracting the non-positive scroll position turns them
            // into an absolute offset for z0kdk(Point).
            Point point = new Point(x - this.z0xdk(), y - this.z0jsk());
            this.z0kdk(point);
            return true;
        }

        /// <summary>
        /// With window locking on, the wheel scroll is not painted while locked; Invalidate after
        /// unlocking repaints it once.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (this.z0cdk())
            {
                LockWindowUpdate(this.Handle);
                base.OnMouseWheel(e);
                LockWindowUpdate(IntPtr.Zero);
                this.Invalidate();
            }
            else
            {
                base.OnMouseWheel(e);
            }
        }

        public int z0jdk()
        {
            return this.scrollVersion;
        }

        public void z0hdk(MouseEventHandler p0)
        {
            MouseEventHandler handler;
            MouseEventHandler previous;
            MouseEventHandler current = this.mouseMoveHandlers;
            do
            {
                previous = current;
                handler = (MouseEventHandler) Delegate.Combine(previous, p0);
                current = System.Threading.Interlocked.CompareExchange<MouseEventHandler>(ref this.mouseMoveHandlers, handler, previous);
            }
            while (current != previous);
        }

        public bool z0zfk(Rectangle p0, ScrollToViewStyle p1)
        {
            return this.z0zfk(p0.Left, p0.Top, p0.Width, p0.Height, p1);
        }

        public void z0ldk(bool p0)
        {
            this.lockWindowOnScroll = p0;
        }

        /// <summary>
        /// In pan mode the press position starts a drag. Handlers get document coordinates only
        /// when ej.z0qq accepts the client point. With eb set in pan mode, the cursor from
        /// EditorCursors.z0wdk is shown.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (this.eh)
            {
                this.ef = new Point(e.X, e.Y);
            }
            if (this.ej.z0qq(e.X, e.Y))
            {
                Point documentPoint = this.z0ye(e.X, e.Y);
                this.z0jdk(new MouseEventArgs(e.Button, e.Clicks, documentPoint.X, documentPoint.Y, e.Delta));
            }
            if (this.z0ldk())
            {
                if (this.eb)
                {
                    this.Cursor = EditorCursors.z0wdk();
                }
            }
        }

        public void z0gdk(MouseEventHandler p0)
        {
            MouseEventHandler handler;
            MouseEventHandler previous;
            MouseEventHandler current = this.doubleClickHandlers;
            do
            {
                previous = current;
                handler = (MouseEventHandler) Delegate.Combine(previous, p0);
                current = System.Threading.Interlocked.CompareExchange<MouseEventHandler>(ref this.doubleClickHandlers, handler, previous);
            }
            while (current != previous);
        }

        /// <summary>
        /// Chooses animated scrolling in z0kdk(Point); a derived class returning false gets direct
        /// jumps.
        /// </summary>
        protected virtual bool z0be()
        {
            return true;
        }

        /// <summary>
        /// Scrollbar locking: the first event of a sequence locks painting. Thumb tracking unlocks,
        /// repaints synchronously and locks again, so each tracked position is painted.
        /// ThumbPosition only unlocks, and any other type unlocks and invalidates. With locking
        /// off, the event goes straight to the base.
        /// </summary>
        protected override void OnScroll(ScrollEventArgs se)
        {
            if (this.lockWindowOnScroll)
            {
                if (se.Type == ScrollEventType.First)
                {
                    LockWindowUpdate(this.Handle);
                }
                else if (se.Type == ScrollEventType.ThumbTrack)
                {
                    LockWindowUpdate(IntPtr.Zero);
                    this.Refresh();
                    LockWindowUpdate(this.Handle);
                }
                else
                {
                    bool flag = se.Type == ScrollEventType.ThumbPosition;
                    if (flag)
                    {
                        LockWindowUpdate(IntPtr.Zero);
                    }
                    else
                    {
                        LockWindowUpdate(IntPtr.Zero);
                        this.Invalidate();
                    }
                }
            }
            base.OnScroll(se);
        }

        /// <summary>
        /// Factor that z0kq multiplies vertical pixel sizes by: GetRate for the page unit against
        /// pixels, divided by ee. Doubling the zoom halves it.
        /// </summary>
        public double z0hdk()
        {
            double rate = GraphicsUnitConvert.GetRate(this.z0oe(), GraphicsUnit.Pixel);
            return (rate / ee);
        }

        protected internal void z0gdk()
        {
            this.updateState.z0jdk();
        }

        /// <summary>
        /// Changes the page unit. The scroll extent is recomputed and the control repainted only on
        /// a real change.
        /// </summary>
        public virtual void z0ie(GraphicsUnit p0)
        {
            if (this.graphicsUnit != p0)
            {
                this.graphicsUnit = p0;
                this.z0sdk();
                this.Invalidate();
            }
        }

        /// <summary>
        /// Clears the pan anchor before forwarding, so a later move without a new press does not
        /// pan.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            this.ef = System.Drawing.Point.Empty;
            if (this.ej.z0qq(e.X, e.Y))
            {
                Point documentPoint = this.z0ye(e.X, e.Y);
                this.z0hdk(new MouseEventArgs(e.Button, e.Clicks, documentPoint.X, documentPoint.Y, e.Delta));
            }
        }

        /// <summary>
        /// The order matters. The zoom check throws before any drawing, the mapping is refreshed
        /// for the current scroll, and then the prepared graphics go to the z0zfk(pvj, ocj) hook.
        /// Design mode, or a mapping that is not a z0ZzZzocj, draws nothing beyond the base.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            z0ZzZzpvj args;
            base.OnPaint(e);
            if (this.DesignMode)
            {
                return;
            }
            this.z0wdk();
            this.z0kq(96f);
            args = this.z0zfk(new z0ZzZzpvj(e.Graphics, e.ClipRectangle), this.z0ndk() as z0ZzZzocj, true);
            if (args != null)
            {
                this.z0zfk(args, this.z0ndk() as z0ZzZzocj);
            }
        }

        protected virtual void z0ldk(MouseEventArgs p0)
        {
            if (this.mouseMoveHandlers != null)
            {
                this.mouseMoveHandlers(this, p0);
            }
        }

        /// <summary>
        /// Converts a client point to a document point; the mouse overrides use this before raising
        /// their handlers.
        /// </summary>
        public virtual Point z0ye(int p0, int p1)
        {
            this.z0kq(96f);
            return this.z0ndk().z0gq(p0, p1);
        }

        /// <summary>
        /// Scroll-into-view with the Normal style.
        /// </summary>
        public bool z0ldk(int p0, int p1, int p2, int p3)
        {
            return this.z0zfk(p0, p1, p2, p3, ScrollToViewStyle.Normal);
        }

        /// <summary>
        /// Unlike the other mouse overrides, double clicks are forwarded without the z0qq check.
        /// </summary>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            Point documentPoint = this.z0ye(e.X, e.Y);
            this.z0zfk(new MouseEventArgs(e.Button, e.Clicks, documentPoint.X, documentPoint.Y, e.Delta));
        }

        /// <summary>
        /// Converts a document point to client coordinates through ej.z0sq. The scroll styles treat
        /// a Point.Empty result as failure and return false.
        /// </summary>
        public virtual Point z0xe(int p0, int p1)
        {
            this.z0kq(96f);
            return this.ej.z0sq(p0, p1);
        }

        /// <summary>
        /// Sets the DPI held by the static GraphicsUnitConvert from the device context, or 96 when
        /// none is given. Every later conversion through that class uses it, not only this
        /// control's.
        /// </summary>
        protected void z0zfk(DCGraphics dc)
        {
            if (dc != null)
            {
                GraphicsUnitConvert.SetDPI(dc.GetDpiX());
            }
            else
            {
                GraphicsUnitConvert.SetDPI(96f);
            }
        }

        public void z0fdk(MouseEventHandler p0)
        {
            MouseEventHandler handler;
            MouseEventHandler previous;
            MouseEventHandler current = this.mouseUpHandlers;
            do
            {
                previous = current;
                handler = (MouseEventHandler) Delegate.Remove(previous, p0);
                current = System.Threading.Interlocked.CompareExchange<MouseEventHandler>(ref this.mouseUpHandlers, handler, previous);
            }
            while (current != previous);
        }

        /// <summary>
        /// Horizontal counterpart of z0hdk: the unit rate divided by dx. z0fsk returns the same
        /// value publicly.
        /// </summary>
        internal double z0fdk()
        {
            double rate = GraphicsUnitConvert.GetRate(this.z0oe(), GraphicsUnit.Pixel);
            return (rate / dx);
        }

        /// <summary>
        /// True while the update state reports open. z0jq and z0kdk(Point) then do nothing, and
        /// z0zfk(Rectangle) holds back its rectangle.
        /// </summary>
        internal bool z0ddk()
        {
            return this.updateState.z0kdk();
        }

        /// <summary>
        /// Draws a reversible red line in the configured dash style between two document points
        /// mapped through z0me().z0sq. The pen is released in finally, even when a mapping call
        /// throws.
        /// </summary>
        public virtual void z0kdk(int p0, int p1, int p2, int p3)
        {
            Point start;
            Point end;
            z0ZzZzvmh pen = z0ZzZzvmh.z0zfk(this.Handle);
            try
            {
                pen.z0zfk(this.reversibleDashStyle);
                pen.z0zfk(Color.Red);
                this.z0kq(96f);
                start = this.z0me().z0sq(p0, p1);
                end = this.z0me().z0sq(p2, p3);
                pen.z0zfk(start, end);
            }
            finally
            {
                if (pen != null)
                {
                    z0ZzZzpvg.z0zfk(pen);
                }
            }
        }

        /// <summary>
        /// Recomputes the scroll extent from dv: its Right and Bottom minus viewOffset give the
        /// document size, z0rq maps it, and scrollSizePadding is added. The result goes through the
        /// timer-based z0zfk(Size), so it is applied about 50 ms later. Example: dv ending at 800
        /// by 1200 with a zero offset starts as 800x1200 before mapping. An empty dv does nothing.
        /// </summary>
        public virtual void z0sdk()
        {
            Size contentSize;
            if (this.z0pdk().IsEmpty)
            {
                return;
            }
            contentSize = new Size(this.z0pdk().Right - ((int) this.z0ksk().X), this.z0pdk().Bottom - ((int) this.z0ksk().Y));
            this.z0kq(96f);
            contentSize = this.ej.z0rq(contentSize);
            this.z0zfk(new Size(contentSize.Width + this.z0idk().Width, contentSize.Height + this.z0idk().Height));
            this.Invalidate();
        }

        protected internal int z0adk()
        {
            return base.ClientSize.Width;
        }

        /// <summary>
        /// Each completed scroll increases the counter and refreshes the mapping, so later
        /// conversions use the new position.
        /// </summary>
        protected override void OnScrolled()
        {
            this.scrollVersion++;
            base.OnScrolled();
            this.z0kq(96f);
        }

        /// <summary>
        /// Applies the stored size once. The timer is disposed first so it cannot tick again. The
        /// size is then set only if the handle exists, the control is not disposed, AutoScroll is
        /// on and the size differs. dy is raised around the assignment and reset in finally even if
        /// layout throws.
        /// </summary>
        private void ApplyPendingScrollSize(object p0, EventArgs p1)
        {
            Size minSize;
            if (this.scrollSizeTimer == null)
            {
                return;
            }
            minSize = (Size) this.scrollSizeTimer.Tag;
            this.scrollSizeTimer.Dispose();
            this.scrollSizeTimer = null;
            if (!this.IsHandleCreated)
            {
                return;
            }
            if (!(!this.IsDisposed && this.AutoScroll))
            {
                return;
            }
            bool flag = !this.AutoScrollMinSize.Equals(minSize);
            if (flag)
            {
                this.dy = true;
                try
                {
                    this.AutoScrollMinSize = minSize;
                }
                finally
                {
                    this.dy = false;
                }
            }
        }

        /// <summary>
        /// Returns a Graphics with this control's page unit; the caller disposes it.
        /// </summary>
        public virtual System.Drawing.Graphics z0qdk()
        {
            Graphics graphics = this.CreateGraphics();
            graphics.PageUnit = this.z0oe();
            return graphics;
        }

        /// <summary>
        /// Rejects a zero or negative zoom on either axis with an exception, before anything is
        /// drawn.
        /// </summary>
        protected void z0wdk()
        {
            if ((this.dx <= 0f) || (this.ee <= 0f))
            {
                throw new InvalidOperationException(z0ZzZzxzg.z0usk);
            }
        }

        protected internal bool z0edk()
        {
            return this.dy;
        }

        public virtual GraphicsUnit z0oe()
        {
            return this.graphicsUnit;
        }

        protected virtual z0ZzZzmcj z0me()
        {
            return this.ej;
        }

        /// <summary>
        /// Returns the cursor position in document coordinates, or Point.Empty when the cursor is
        /// outside the client area.
        /// </summary>
        public virtual Point z0rdk()
        {
            Point point = this.z0mdk();
            if (!point.IsEmpty)
            {
                return this.z0ldk(point);
            }
            return Point.Empty;
        }

        public void z0ddk(MouseEventHandler p0)
        {
            MouseEventHandler handler;
            MouseEventHandler previous;
            MouseEventHandler current = this.mouseDownHandlers;
            do
            {
                previous = current;
                handler = (MouseEventHandler) Delegate.Combine(previous, p0);
                current = System.Threading.Interlocked.CompareExchange<MouseEventHandler>(ref this.mouseDownHandlers, handler, previous);
            }
            while (current != previous);
        }

        /// <summary>
        /// Sets the one-shot cancel flag that the five-argument z0zfk reads.
        /// </summary>
        public void z0tdk()
        {
            this.ed = true;
        }

        /// <summary>
        /// Painting hook that receives the prepared graphics and the mapping. It is empty here, so
        /// derived controls draw their content by overriding it.
        /// </summary>
        protected virtual void z0zfk(z0ZzZzpvj p0, z0ZzZzocj p1)
        {
        }

        public bool z0ydk()
        {
            return this.scrollDisabled;
        }

        public virtual void z0udk()
        {
            this.updateState.z0zfk();
        }

        /// <summary>
        /// Invalidates a document rectangle. Nothing happens while an update is open; otherwise
        /// collected rectangles are merged in, mapped to client space by ej.z0zfk and invalidated.
        /// </summary>
        public virtual void z0jq(Rectangle p0)
        {
            if (this.z0ddk())
            {
                return;
            }
            p0 = this.z0zfk(p0);
            if (p0.IsEmpty)
            {
                return;
            }
            this.z0kq(96f);
            Rectangle rect = this.ej.z0zfk(p0);
            this.Invalidate(rect);
        }

        /// <summary>
        /// Builds the graphics wrapper used for painting. The clip is grown by one pixel on each
        /// side and, when p2 is true, clamped vertically to p1.z0hdk(); it is then mapped to view
        /// space and rounded outward. The graphics get the page unit, z0jp, scaling when either
        /// zoom differs from 1, and a translation from the mapping. Returns null when there is no
        /// mapping.
        /// </summary>
        protected virtual z0ZzZzpvj z0zfk(z0ZzZzpvj p0, z0ZzZzocj p1, bool p2)
        {
            Rectangle clipBounds;
            RectangleF viewBounds;
            if (p1 == null)
            {
                return null;
            }
            clipBounds = p0.z0zfk();
            clipBounds.Offset(-1, -1);
            clipBounds.Width += 2;
            clipBounds.Height += 2;
            if (p2)
            {
                Rectangle visibleBounds = Rectangle.Intersect(p1.z0hdk(), clipBounds);
                clipBounds.Y = visibleBounds.Top;
                clipBounds.Height = visibleBounds.Height;
            }
            viewBounds = p1.z0zfk(clipBounds.Left, clipBounds.Top, clipBounds.Width, (float) clipBounds.Height);
            // Rounding outward keeps partly covered units inside the clip. Example: view bounds
            // from (10.4, 5.7) to (30.2, 40.1) give X 10, Y 5, width 21 and height 36.
            clipBounds.X = (int) Math.Floor((double) viewBounds.Left);
            clipBounds.Y = (int) Math.Floor((double) viewBounds.Top);
            clipBounds.Width = ((int) Math.Ceiling((double) viewBounds.Right)) - clipBounds.Left;
            clipBounds.Height = ((int) Math.Ceiling((double) viewBounds.Bottom)) - clipBounds.Top;
            p0.z0ldk().z0vo(this.z0oe());
            p0.z0ldk().z0jp();
            if ((this.z0hsk() != 1f) || (this.z0bdk() != 1f))
            {
                try
                {
                    p0.z0ldk().z0io(this.z0hsk(), this.z0bdk());
                }
                catch (Exception exception)
                {
                    // A scaling failure is rethrown with both zoom factors added to the message.
                    throw new Exception(z0ZzZzsgf.z0ssk + this.z0hsk().ToString() + z0ZzZzfkf.z0kdk + this.z0bdk().ToString() + z0ZzZzcjf.z0vdk + exception.Message);
                }
            }
            double num = this.z0fdk();
            p0.z0ldk().z0ap((float) ((p1.z0sdk().Left * num) - p1.z0udk().X), (float) ((p1.z0sdk().Top * num) - p1.z0udk().Y));
            // When z0ddk() is below 1, the width grows by the ceiling of its reciprocal; for
            // example, 0.3 adds 4. The height does the same with z0rdk() and then gains 6 more.
            if (p1.z0ddk() < 1f)
            {
                clipBounds.Width = clipBounds.Width + ((int) Math.Ceiling((double) (1f / p1.z0ddk())));
            }
            bool flag = p1.z0rdk() < 1f;
            if (flag)
            {
                clipBounds.Height = clipBounds.Height + ((int) Math.Ceiling((double) (1f / p1.z0rdk())));
            }
            clipBounds.Height += 6;
            z0ZzZzpvj result = new z0ZzZzpvj(p0.z0ldk(), clipBounds);
            result.z0ldk().z0dp();
            // A 2-pixel margin, converted to the graphics page unit, widens the rectangle passed
            // to z0xo on the left, top and right; the bottom edge stays where it was.
            int margin = GraphicsUnitConvert.Convert(2, GraphicsUnit.Pixel, result.z0ldk().z0po());
            result.z0ldk().z0xo(new Rectangle(clipBounds.Left - margin, clipBounds.Top - margin, clipBounds.Width + (margin * 2), clipBounds.Height + margin));
            return result;
        }

        public Size z0idk()
        {
            return this.scrollSizePadding;
        }

        public void z0ldk(Size p0)
        {
            this.scrollSizePadding = p0;
        }

        /// <summary>
        /// When set, z0kdk(Point) ignores scroll requests.
        /// </summary>
        public void z0kdk(bool p0)
        {
            this.scrollDisabled = p0;
        }

        protected virtual void z0kdk(MouseEventArgs p0)
        {
            if (this.clickHandlers != null)
            {
                this.clickHandlers(this, p0);
            }
        }

        public virtual void z0odk()
        {
            this.updateState.z0fdk();
        }

        public void z0sdk(MouseEventHandler p0)
        {
            MouseEventHandler handler;
            MouseEventHandler previous;
            MouseEventHandler current = this.doubleClickHandlers;
            do
            {
                previous = current;
                handler = (MouseEventHandler) Delegate.Remove(previous, p0);
                current = System.Threading.Interlocked.CompareExchange<MouseEventHandler>(ref this.doubleClickHandlers, handler, previous);
            }
            while (current != previous);
        }

        /// <summary>
        /// ec is reset on every move and set again only when the move is forwarded to handlers.
        /// During a code-driven scroll (eg), the move is reported to z0ZzZzbij.z0wdk().z0ldk and
        /// goes no further.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            this.ec = false;
            base.OnMouseMove(e);
            if (this.eg)
            {
                z0ZzZzbij.z0wdk().z0ldk(this.eg.ToString());
                return;
            }
            if (this.z0ldk())
            {
                if (System.Windows.Forms.Control.MouseButtons == MouseButtons.Left)
                {
                    if (this.eb)
                    {
                        this.Cursor = EditorCursors.z0wdk();
                    }
                    if (!this.ef.IsEmpty)
                    {
                        // Pans by the mouse delta: the new offset is the current offset minus the
                        // movement. Example: offset 100 (AutoScrollPosition.X = -100) and a
                        // 10-pixel drag to the right give -10 + 100 = 90, so the content follows
                        // the mouse.
                        int moveX = e.X - this.ef.X;
                        int moveY = e.Y - this.ef.Y;
                        this.ef = new Point(e.X, e.Y);
                        this.z0kdk(new Point(-moveX - this.z0xdk(), -moveY - this.z0jsk()));
                        this.OnScrolled();
                        return;
                    }
                }
                else
                {
                    // Without the left button the anchor is dropped, so the next press starts a
                    // new drag.
                    if (this.eb)
                    {
                        this.Cursor = EditorCursors.z0zfk();
                    }
                    this.ef = Point.Empty;
                }
            }
            // Moves that did not pan reach the handlers in document coordinates when z0qq accepts
            // the point.
            if (this.ej.z0qq(e.X, e.Y))
            {
                Point documentPoint = this.z0ye(e.X, e.Y);
                this.ec = true;
                this.z0ldk(new MouseEventArgs(e.Button, e.Clicks, documentPoint.X, documentPoint.Y, e.Delta));
            }
        }

        public Rectangle z0pdk()
        {
            return this.dv;
        }

        /// <summary>
        /// Returns the cursor in client coordinates, or Point.Empty when it is outside the client
        /// rectangle.
        /// </summary>
        public virtual Point z0mdk()
        {
            Point mousePosition = Control.MousePosition;
            mousePosition = base.PointToClient(mousePosition);
            if (base.ClientRectangle.Contains(mousePosition))
            {
                return mousePosition;
            }
            return Point.Empty;
        }

        protected virtual void z0jdk(MouseEventArgs p0)
        {
            if (this.mouseDownHandlers != null)
            {
                this.mouseDownHandlers(this, p0);
            }
        }

        internal z0ZzZzmcj z0ndk()
        {
            return this.ej;
        }

        internal float z0bdk()
        {
            return this.ee;
        }

        private void OnScrollSizeTimerTick(object p0, EventArgs p1)
        {
            if (base.IsHandleCreated)
            {
                // Invoke runs ApplyPendingScrollSize on the control's thread and waits for it; the
                // two-element array supplies null sender and event arguments.
                base.Invoke(new EventHandler(this.ApplyPendingScrollSize), new object[2]);
            }
        }

        public bool z0vdk()
        {
            return this.skipNextScroll;
        }

        public bool z0cdk()
        {
            return this.lockWindowOnScroll;
        }

        /// <summary>
        /// Sets one zoom for both axes, replacing zero or negative values with 1. Unlike the
        /// single-axis setters, it always recomputes and repaints.
        /// </summary>
        public virtual void z0we(float p0)
        {
            if (p0 <= 0f)
            {
                p0 = 1f;
            }
            this.dx = p0;
            this.ee = p0;
            this.z0sdk();
            this.Invalidate();
        }

        /// <summary>
        /// Starts a snapshot through a z0jaj capturer and always returns null; the two resulting
        /// points reach callback through CaptureContext.OnCaptured. It is refused in pan mode. A
        /// non-empty clipBounds is mapped by ej.z0zfk before it goes to the capturer.
        /// </summary>
        public virtual Point[] z0zfk(z0ZzZzomh zoomList, z0haj callback, Rectangle clipBounds, object zslist)
        {
            CaptureContext context = new CaptureContext();
            context.Owner = this;
            context.Callback = callback;
            if (this.eh)
            {
                return null;
            }
            this.z0kq(96f);
            context.Capturer = new z0jaj(this);
            context.Capturer.z0ldk(zslist);
            if (!clipBounds.IsEmpty)
            {
                clipBounds = this.ej.z0zfk(clipBounds);
                context.Capturer.z0zfk(clipBounds);
            }
            context.Capturer.z0zfk((z0ZzZzimh) 4);
            if (zoomList != null)
            {
                context.Capturer.z0ldk(zoomList);
            }
            if (context.Callback != null)
            {
                // Without a callback no completion handler is attached, so the capture runs but no
                // points are reported.
                context.Capturer.z0qsk = new EventHandler(context.OnCaptured);
            }
            context.Capturer.z0tdk();
            return null;
        }

        protected internal int z0xdk()
        {
            return base.AutoScrollPosition.X;
        }

        /// <summary>
        /// Sets the vertical zoom. An unchanged value does nothing; otherwise the scroll extent is
        /// recomputed and the control repainted.
        /// </summary>
        public void z0ldk(float p0)
        {
            if (this.ee != p0)
            {
                this.ee = p0;
                this.z0sdk();
                this.Invalidate();
            }
        }

        protected virtual void z0hdk(MouseEventArgs p0)
        {
            if (this.mouseUpHandlers != null)
            {
                this.mouseUpHandlers(this, p0);
            }
        }

        public virtual DashStyle z0zdk()
        {
            return this.reversibleDashStyle;
        }

        public void z0adk(MouseEventHandler p0)
        {
            MouseEventHandler handler;
            MouseEventHandler previous;
            MouseEventHandler current = this.clickHandlers;
            do
            {
                previous = current;
                handler = (MouseEventHandler) Delegate.Remove(previous, p0);
                current = System.Threading.Interlocked.CompareExchange<MouseEventHandler>(ref this.clickHandlers, handler, previous);
            }
            while (current != previous);
        }

        public bool z0lsk()
        {
            return this.deferScrollSize;
        }

        public void z0zfk(PointF p0)
        {
            this.viewOffset = p0;
        }

        public PointF z0ksk()
        {
            return this.viewOffset;
        }

        protected internal int z0jsk()
        {
            return base.AutoScrollPosition.Y;
        }

        /// <summary>
        /// Central scroll routine, where p0 is a positive scroll offset. The guards run in order:
        /// an open update, the one-shot skip (consumed here), the disabled flag, an unchanged
        /// target, and the z0ZzZzrbj.z0ldk() check. The counter increases before the last two
        /// guards, so a request that ends there still changes it.
        /// </summary>
        public void z0kdk(Point p0)
        {
            if (this.z0ddk())
            {
                return;
            }
            if (this.z0vdk())
            {
                this.z0zfk(false);
                return;
            }
            bool flag = this.z0ydk();
            if (flag)
            {
                return;
            }
            this.scrollVersion++;
            Point point = new Point(-this.z0xdk(), -this.z0jsk());
            bool flag2 = point.Equals(p0);
            if (flag2)
            {
                return;
            }
            if (z0ZzZzrbj.z0ldk())
            {
                return;
            }
            // eg stays true for the whole move so that OnMouseMove takes its early branch.
            // OnScrolled afterwards increases the counter again and refreshes the mapping.
            this.eg = true;
            if (this.z0cdk())
            {
                LockWindowUpdate(this.Handle);
                // Under the window lock, a direct jump does not raise OnScroll; only OnScrolled
                // below follows it.
                if (this.z0be())
                {
                    this.SmoothScrollTo(p0);
                }
                else
                {
                    this.AutoScrollPosition = p0;
                }
                LockWindowUpdate(IntPtr.Zero);
            }
            else if (this.z0be())
            {
                // Without locking, a move that keeps the same Y jumps at once, while any vertical
                // change animates.
                if (this.AutoScrollPosition.Y == -p0.Y)
                {
                    this.AutoScrollPosition = p0;
                    base.OnScroll(null);
                }
                else
                {
                    this.SmoothScrollTo(p0);
                }
            }
            else
            {
                this.AutoScrollPosition = p0;
                base.OnScroll(null);
            }
            this.eg = false;
            this.OnScrolled();
        }

        internal float z0hsk()
        {
            return this.dx;
        }

        /// <summary>
        /// Stores new content bounds and recomputes the scroll extent only when they differ.
        /// </summary>
        public void z0ldk(Rectangle p0)
        {
            if (!this.dv.Equals(p0))
            {
                this.dv = p0;
                this.z0sdk();
            }
        }

        /// <summary>
        /// Sets the scroll extent, deferred when deferScrollSize is on and a handle exists.
        /// Otherwise any pending deferred size is cancelled so it cannot overwrite this one later,
        /// and the size is applied at once with dy raised.
        /// </summary>
        public void z0kdk(Size p0)
        {
            if (this.IsDisposed)
            {
                return;
            }
            if (!this.AutoScroll)
            {
                return;
            }
            if (this.z0lsk() && this.IsHandleCreated)
            {
                this.z0zfk(p0);
                return;
            }
            if (this.scrollSizeTimer != null)
            {
                this.scrollSizeTimer.Stop();
                this.scrollSizeTimer.Dispose();
                this.scrollSizeTimer = null;
            }
            if (!this.AutoScrollMinSize.Equals(p0))
            {
                this.dy = true;
                try
                {
                    this.AutoScrollMinSize = p0;
                }
                finally
                {
                    this.dy = false;
                }
            }
        }

        /// <summary>
        /// Draws a reversible rectangle over a document area mapped by z0me().z0ldk and rounded up
        /// with Rectangle.Ceiling. The pen is released in finally.
        /// </summary>
        public void z0zfk(float p0, float p1, float p2, float p3)
        {
            z0ZzZzvmh pen = z0ZzZzvmh.z0zfk(this.Handle);
            try
            {
                this.z0kq(96f);
                RectangleF rectf = this.z0me().z0ldk(p0, p1, p2, p3);
                pen.z0kdk(Rectangle.Ceiling(rectf));
            }
            finally
            {
                if (pen != null)
                {
                    z0ZzZzpvg.z0zfk(pen);
                }
            }
        }

        protected internal int z0gsk()
        {
            return base.ClientSize.Height;
        }

        internal void z0jdk(bool p0)
        {
            this.eh = p0;
        }

        public virtual void z0zfk(DashStyle p0)
        {
            this.reversibleDashStyle = p0;
        }

        public void z0hdk(bool p0)
        {
            this.deferScrollSize = p0;
        }

        /// <summary>
        /// Sets the view state (z0hdk); the editor view clears it when it resets its state.
        /// </summary>
        public void SetViewState(bool value)
        {
            // z0hdk stores deferScrollSize, so this switches z0kdk(Size) between deferred and
            // immediate application.
            this.z0hdk(value);
        }

        public double z0fsk()
        {
            double rate = GraphicsUnitConvert.GetRate(this.z0oe(), GraphicsUnit.Pixel);
            return (rate / dx);
        }

        public bool z0dsk()
        {
            return this.updateState.z0kdk();
        }

        public float z0ssk()
        {
            return this.dx;
        }

        public void z0gdk(bool p0)
        {
            this.eh = p0;
        }

        public float z0ask()
        {
            return this.ee;
        }

        public z0ZzZzmcj z0qsk()
        {
            return this.ej;
        }

        protected class z0jaj : z0ZzZzmmh
        {
            /// <summary>
            /// Takes the base result and passes both of its stored values through the owning
            /// control's z0me().z0zfk before returning it. The cast requires the owner to be a
            /// z0ZzZzvph.
            /// </summary>
            protected override z0ZzZzpmh z0uj()
            {
                z0ZzZzvph control = (z0ZzZzvph)base.z0ndk();
                z0ZzZzpmh nh = base.z0uj();
                nh.z0ldk_caldavel20250110151206(control.z0me().z0zfk(nh.z0ldk_caldavel20250110151206()));
                nh.z0zfk(control.z0me().z0zfk(nh.z0jdk()));
                return nh;
            }

            public int z0zfk = 0;
            public Rectangle z0ldk = Rectangle.Empty;
            public Rectangle[] z0kdk = null;
            public RenraNia.Writer.Controls.SnapshotUserControl z0jdk = null;
            public z0jaj(System.Windows.Forms.Control p0)
                : base(p0)
            {
            }
        }

        /// <summary>
        /// Keeps the owner, capturer and callback together, because the capture finishes after
        /// z0zfk has already returned.
        /// </summary>
        private sealed class CaptureContext
        {
            public z0haj Callback;
            public z0jaj Capturer;
            public z0ZzZzvph Owner;

            /// <summary>
            /// Maps the capturer's z0sdk and z0pdk points through z0me().z0zfk and passes them to
            /// the callback as a two-element array, with the z0sdk point first.
            /// </summary>
            internal void OnCaptured(object p0, EventArgs p1)
            {
                Point point = this.Capturer.z0sdk();
                point = this.Owner.z0me().z0zfk(point);
                Point endPoint = this.Capturer.z0pdk();
                endPoint = this.Owner.z0me().z0zfk(endPoint);
                this.Callback(new Point[] { point, endPoint });
            }
        }

        /// <summary>
        /// Callback type that receives the two mapped points of a finished snapshot.
        /// </summary>
        [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void z0haj(System.Drawing.Point[] ps);
    }
}
