/*
 * Models a rectangular selection with eight sizing handles placed just inside or just outside its
 * bounds, and turns pointer positions and drags into edits of that rectangle. Assigning Bounds
 * recomputes the handle squares, which Draw paints and HitTest searches in the same slot order.
 * GetCursor maps a hit result to a cursor, and ResizeRectangle applies a mouse delta for a hit
 * result and returns a new rectangle to assign back to Bounds. One static rule, driven by
 * ResizeMode and AllowMove, decides which handles are active, so painting and hit testing agree.
 * Handle size and the colors are static and shared by every instance.
 */
namespace zzz
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using RenraNia.WinForms;
    using RenraNia.Drawing;

    /// <summary>
    /// 选框类
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class SelectionFrame
    {
        /// <summary>
        /// Gates the body Move hit and every handle that shifts the left or top edge; see the
        /// static IsHandleEnabled.
        /// </summary>
        private bool allowMove;

        public static Color HandleColor;

        public static Color InactiveColor;

        private Rectangle bounds;

        private bool focused;

        /// <summary>
        /// Read only by UpdateHandleRects, so a change takes effect on the next Bounds assignment
        /// or explicit UpdateHandleRects call.
        /// </summary>
        private bool handlesInside;

        private bool userFlag1;

        private bool userFlag2;

        private bool drawBorder;

        private DashStyle borderDashStyle;

        public static Color HandleBackColor;

        /// <summary>
        /// Side length in pixels of each handle square, 6 by default; existing frames see a new
        /// value only when their handle rectangles are recomputed.
        /// </summary>
        public static int HandleSize;

        public static Color BorderColor;

        private ResizeableType resizeMode;

        /// <summary>
        /// Eight handle squares clockwise from top-left: slots 0 to 2 along the top, 3 at right
        /// middle, 4 to 6 along the bottom from right to left, 7 at left middle.
        /// </summary>
        private readonly Rectangle[] handleRects;

        /// <summary>
        /// Assigning recomputes the handles so they follow the new bounds; changing a copy returned
        /// by the getter does not, since Rectangle is a struct.
        /// </summary>
        public Rectangle Bounds
        {
            get
            {
                return bounds;
            }
            set
            {
                bounds = value;
                UpdateHandleRects();
            }
        }

        /// <summary>
        /// 设置线条样式
        /// </summary>
        public DashStyle BorderDashStyle
        {
            get
            {
                return borderDashStyle;
            }
            set
            {
                borderDashStyle = value;
            }
        }

        internal Rectangle GetBounds()
        {
            return bounds;
        }

        /// <summary>
        /// Opposite corners share a diagonal cursor and opposite edge midpoints share a straight
        /// one; any value without a case, such as None, gives the default cursor.
        /// </summary>
        public static Cursor GetCursor(z0ZzZzxph handle)
        {
            switch (handle)
            {
                case z0ZzZzxph.Move:
                    return Cursors.Arrow;

                case z0ZzZzxph.TopLeft:
                    return Cursors.SizeNWSE;

                case z0ZzZzxph.TopCenter:
                    return Cursors.SizeNS;

                case z0ZzZzxph.TopRight:
                    return Cursors.SizeNESW;

                case z0ZzZzxph.RightCenter:
                    return Cursors.SizeWE;

                case z0ZzZzxph.BottomRight:
                    return Cursors.SizeNWSE;

                case z0ZzZzxph.BottomCenter:
                    return Cursors.SizeNS;

                case z0ZzZzxph.BottomLeft:
                    return Cursors.SizeNESW;

                case z0ZzZzxph.LeftCenter:
                    return Cursors.SizeWE;
            }
            return Cursors.Default;
        }

        public bool UserFlag2
        {
            get
            {
                return userFlag2;
            }
            set
            {
                userFlag2 = value;
            }
        }

        /// <summary>
        /// Moves only the dragged edges and keeps the opposite ones fixed: TopLeft with dx=5, dy=3
        /// on (10,10,100,50) gives (15,13,95,47), so Right stays 110 and Bottom stays 60. Move
        /// shifts the whole rectangle. No clamping is done, so dragging past the opposite edge
        /// yields a negative width or height.
        /// </summary>
        public static Rectangle ResizeRectangle(int dx, int dy, z0ZzZzxph handle, Rectangle rect)
        {
            if (handle == z0ZzZzxph.Move)
            {
                rect.Offset(dx, dy);
            }
            bool left = handle == z0ZzZzxph.TopLeft
                || handle == z0ZzZzxph.LeftCenter
                || handle == z0ZzZzxph.BottomLeft;
            if (left)
            {
                // Shifting X and shrinking width by the same dx keeps the right edge where it was.
                rect.Offset(dx, 0);
                rect.Width -= dx;
            }
            bool top = handle == z0ZzZzxph.TopLeft
                || handle == z0ZzZzxph.TopCenter
                || handle == z0ZzZzxph.TopRight;
            if (top)
            {
                // Same idea vertically: Y moves by dy and height shrinks by dy so the bottom edge
                // stays fixed.
                rect.Offset(0, dy);
                rect.Height -= dy;
            }
            bool right = handle == z0ZzZzxph.TopRight
                || handle == z0ZzZzxph.RightCenter
                || handle == z0ZzZzxph.BottomRight;
            if (right)
            {
                rect.Width += dx;
            }
            bool bottom = handle == z0ZzZzxph.BottomRight
                || handle == z0ZzZzxph.BottomCenter
                || handle == z0ZzZzxph.BottomLeft;
            if (bottom)
            {
                rect.Height += dy;
            }
            return rect;
        }

        public bool UserFlag1
        {
            get
            {
                return userFlag1;
            }
            set
            {
                userFlag1 = value;
            }
        }

        /// <summary>
        /// 更新区域
        /// </summary>
        public void UpdateHandleRects()
        {
            // Inside placement keeps handles flush with the inner edges; for bounds (10,20,100,50)
            // and size 6, slot 1 lands at (57,20) because (100-6)/2 is 47 in integer division.
            if (handlesInside)
            {
                this.handleRects[0] = new Rectangle(this.bounds.X, this.bounds.Y, HandleSize, HandleSize);
                this.handleRects[1] = new Rectangle((this.bounds.X + ((this.bounds.Width - HandleSize) / 2)), this.bounds.Y, HandleSize, HandleSize);
                this.handleRects[2] = new Rectangle((this.bounds.Right - HandleSize), this.bounds.Y, HandleSize, HandleSize);
                this.handleRects[3] = new Rectangle((this.bounds.Right - HandleSize), (this.bounds.Y + ((this.bounds.Height - HandleSize) / 2)), HandleSize, HandleSize);
                this.handleRects[4] = new Rectangle((this.bounds.Right - HandleSize), (this.bounds.Bottom - HandleSize), HandleSize, HandleSize);
                this.handleRects[5] = new Rectangle((this.bounds.X + ((this.bounds.Width - HandleSize) / 2)), (this.bounds.Bottom - HandleSize), HandleSize, HandleSize);
                this.handleRects[6] = new Rectangle(this.bounds.X, (this.bounds.Bottom - HandleSize), HandleSize, HandleSize);
                this.handleRects[7] = new Rectangle(this.bounds.X, (this.bounds.Y + ((this.bounds.Height - HandleSize) / 2)), HandleSize, HandleSize);
            }
            else
            {
                // Outside placement puts corner squares diagonally beyond the corners, so for the
                // same bounds slot 0 is at (4,14) and slot 4 at (110,70); midpoints still center
                // on their side.
                this.handleRects[0] = new Rectangle((this.bounds.X - HandleSize), (this.bounds.Y - HandleSize), HandleSize, HandleSize);
                this.handleRects[1] = new Rectangle((this.bounds.X + ((this.bounds.Width - HandleSize) / 2)), (this.bounds.Y - HandleSize), HandleSize, HandleSize);
                this.handleRects[2] = new Rectangle(this.bounds.Right, (this.bounds.Y - HandleSize), HandleSize, HandleSize);
                this.handleRects[3] = new Rectangle(this.bounds.Right, (this.bounds.Y + ((this.bounds.Height - HandleSize) / 2)), HandleSize, HandleSize);
                this.handleRects[4] = new Rectangle(this.bounds.Right, this.bounds.Bottom, HandleSize, HandleSize);
                this.handleRects[5] = new Rectangle((this.bounds.X + ((this.bounds.Width - HandleSize) / 2)), this.bounds.Bottom, HandleSize, HandleSize);
                this.handleRects[6] = new Rectangle((this.bounds.X - HandleSize), this.bounds.Bottom, HandleSize, HandleSize);
                this.handleRects[7] = new Rectangle((this.bounds.X - HandleSize), (this.bounds.Y + ((this.bounds.Height - HandleSize) / 2)), HandleSize, HandleSize);
            }
        }

        public bool HandlesInside
        {
            get
            {
                return handlesInside;
            }
            set
            {
                handlesInside = value;
            }
        }

        /// <summary>
        /// Exposes the mode as its underlying integer, which HitTest compares with zero.
        /// </summary>
        internal int GetResizeModeValue()
        {
            ResizeableType mode = resizeMode;
            return (int)mode;
        }

        /// <summary>
        /// Gives the exact corner or edge midpoint of rect, regardless of handle size or placement;
        /// halves use integer division, and Move, None or any other value fall back to the top-left
        /// corner.
        /// </summary>
        public static Point GetHandlePoint(Rectangle rect, z0ZzZzxph handle)
        {
            int x;
            int y;
            switch (handle)
            {
                case z0ZzZzxph.TopLeft:
                    x = rect.Left;
                    y = rect.Top;
                    break;

                case z0ZzZzxph.TopCenter:
                    x = rect.Left + (rect.Width / 2);
                    y = rect.Top;
                    break;

                case z0ZzZzxph.TopRight:
                    x = rect.Right;
                    y = rect.Top;
                    break;

                case z0ZzZzxph.RightCenter:
                    x = rect.Right;
                    y = rect.Top + (rect.Height / 2);
                    break;

                case z0ZzZzxph.BottomRight:
                    x = rect.Right;
                    y = rect.Bottom;
                    break;

                case z0ZzZzxph.BottomCenter:
                    x = rect.Left + (rect.Width / 2);
                    y = rect.Bottom;
                    break;

                case z0ZzZzxph.BottomLeft:
                    x = rect.Left;
                    y = rect.Bottom;
                    break;

                case z0ZzZzxph.LeftCenter:
                    x = rect.X;
                    y = rect.Top + (rect.Height / 2);
                    break;

                default:
                    x = rect.Left;
                    y = rect.Top;
                    break;
            }
            Point point = new Point(x, y);
            return point;
        }

        private bool IsHandleEnabled(z0ZzZzxph handle)
        {
            // Applies this frame's ResizeMode and AllowMove to the shared static rule used by
            // DrawHandle.
            return SelectionFrame.IsHandleEnabled(handle, resizeMode, CanMove());
        }

        public void Draw(DCGraphics g)
        {
            // A null graphics object draws nothing.
            if (g != null)
            {
                // The optional black border, dashed per BorderDashStyle, is drawn before the
                // handles so they paint over it.
                if (drawBorder)
                {
                    Pen pen = new Pen(Color.Black);

                    try
                    {
                        pen.DashStyle = BorderDashStyle;
                        g.z0zfk(pen, bounds);
                    }
                    finally
                    {
                        if (pen != null)
                        {
                            pen.Dispose();
                        }
                    }
                }
                // Each slot is drawn with the handle value matching its position, so a disabled
                // handle gets the disabled colors.
                SelectionFrame.DrawHandle(g, handleRects[0], IsFocused(), z0ZzZzxph.TopLeft, resizeMode, CanMove());
                SelectionFrame.DrawHandle(g, handleRects[1], IsFocused(), z0ZzZzxph.TopCenter, resizeMode, CanMove());
                SelectionFrame.DrawHandle(g, handleRects[2], IsFocused(), z0ZzZzxph.TopRight, resizeMode, CanMove());
                SelectionFrame.DrawHandle(g, handleRects[3], IsFocused(), z0ZzZzxph.RightCenter, resizeMode, CanMove());
                SelectionFrame.DrawHandle(g, handleRects[4], IsFocused(), z0ZzZzxph.BottomRight, resizeMode, CanMove());
                SelectionFrame.DrawHandle(g, handleRects[5], IsFocused(), z0ZzZzxph.BottomCenter, resizeMode, CanMove());
                SelectionFrame.DrawHandle(g, handleRects[6], IsFocused(), z0ZzZzxph.BottomLeft, resizeMode, CanMove());
                SelectionFrame.DrawHandle(g, handleRects[7], IsFocused(), z0ZzZzxph.LeftCenter, resizeMode, CanMove());
            }
        }

        /// <summary>
        /// Casts any integer without a range check, so values outside the named modes are stored as
        /// they are.
        /// </summary>
        internal void SetResizeModeValue(int value)
        {
            this.resizeMode = (ResizeableType)value;
        }

        static SelectionFrame()
        {
            SelectionFrame.HandleBackColor = Color.White;
            SelectionFrame.HandleColor = Color.Blue;
            SelectionFrame.InactiveColor = Color.LightGray;
            SelectionFrame.HandleSize = 6;
            SelectionFrame.BorderColor = Color.LightGray;
        }

        /// <summary>
        /// Fills and then outlines rect, choosing colors by enablement and focus: enabled and
        /// focused is blue with a white outline, enabled and unfocused is black with a blue
        /// outline, disabled is white with a black outline. Each brush and pen is disposed in a
        /// finally block so it is released even if a drawing call throws.
        /// </summary>
        public static void DrawHandle(DCGraphics g, Rectangle rect, bool focused, z0ZzZzxph handle, ResizeableType mode, bool allowMove)
        {
            bool enabled = SelectionFrame.IsHandleEnabled(handle, mode, allowMove);
            Color color = Color.Blue;
            if (enabled)
            {
                if (focused)
                {
                    color = Color.Blue;
                }
                else
                {
                    color = Color.Black;
                }
            }
            else
            {
                color = Color.White;
            }
            SolidBrush brush = new SolidBrush(color);

            try
            {
                g.z0zfk(brush, rect);
            }
            finally
            {
                if (brush != null)
                {
                    brush.Dispose();
                }
            }
            if (enabled)
            {
                if (focused)
                {
                    color = Color.White;
                }
                else
                {
                    color = Color.Blue;
                }
                Pen pen = new Pen(color);

                try
                {
                    g.z0uo(pen, rect.Left, rect.Top, rect.Width, rect.Height, 0F);
                }
                finally
                {
                    if (pen != null)
                    {
                        pen.Dispose();
                    }
                }
            }
            else
            {
                color = Color.Black;
                Pen pen2 = new Pen(color);

                try
                {
                    g.z0uo(pen2, rect.Left, rect.Top, rect.Width, rect.Height, 0F);
                }
                finally
                {
                    if (pen2 != null)
                    {
                        pen2.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Handles that move the left or top edge in ResizeRectangle (TopLeft, TopCenter, TopRight,
        /// BottomLeft, LeftCenter) change the rectangle's position, so they also need allowMove;
        /// RightCenter, BottomRight and BottomCenter depend on the mode alone. Corners need
        /// WidthAndHeight, top and bottom centers need Height or WidthAndHeight, left and right
        /// centers need Width or WidthAndHeight. Values without a case, such as None, are disabled.
        /// </summary>
        private static bool IsHandleEnabled(z0ZzZzxph handle, ResizeableType mode, bool allowMove)
        {
            bool enabled;
            switch (handle)
            {
                case z0ZzZzxph.Move:
                    enabled = allowMove;
                    break;

                case z0ZzZzxph.TopLeft:
                    enabled = allowMove && (mode == ResizeableType.WidthAndHeight);
                    break;

                case z0ZzZzxph.TopCenter:
                    enabled = allowMove && ((mode == ResizeableType.WidthAndHeight) || (mode == ResizeableType.Height));
                    break;

                case z0ZzZzxph.TopRight:
                    enabled = allowMove && (mode == ResizeableType.WidthAndHeight);
                    break;

                case z0ZzZzxph.RightCenter:
                    enabled = (mode == ResizeableType.WidthAndHeight) || (mode == ResizeableType.Width);
                    break;

                case z0ZzZzxph.BottomRight:
                    enabled = mode == ResizeableType.WidthAndHeight;
                    break;

                case z0ZzZzxph.BottomCenter:
                    enabled = (mode == ResizeableType.Height) || (mode == ResizeableType.WidthAndHeight);
                    break;

                case z0ZzZzxph.BottomLeft:
                    enabled = allowMove && (mode == ResizeableType.WidthAndHeight);
                    break;

                case z0ZzZzxph.LeftCenter:
                    enabled = allowMove && ((mode == ResizeableType.WidthAndHeight) || (mode == ResizeableType.Width));
                    break;

                default:
                    enabled = false;
                    break;
            }
            return enabled;
        }

        /// <summary>
        /// Only changes handle colors in Draw; hit testing ignores it.
        /// </summary>
        public bool Focused
        {
            get
            {
                return focused;
            }
            set
            {
                this.focused = value;
            }
        }

        public bool DrawBorder
        {
            get
            {
                return drawBorder;
            }
            set
            {
                drawBorder = value;
            }
        }

        /// <summary>
        /// Returns Move, an enabled handle, or None for a point in the same coordinates as Bounds.
        /// </summary>
        public z0ZzZzxph HitTest(int x, int y)
        {
            // When the mode's integer value is zero, any point inside bounds counts as Move before
            // handles are checked, even over inside handles and regardless of AllowMove.
            if (GetResizeModeValue() == 0 && bounds.Contains(x, y))
            {
                return z0ZzZzxph.Move;
            }
            // Slots are tested in order and the first square containing the point decides; a point
            // on a disabled handle returns None instead of falling through to the body test.
            for (int index = 0; index < 8; index++)
            {
                if (handleRects[index].Contains(x, y))
                {
                    // Casting the slot index to a handle value ties this result to the slot order
                    // that UpdateHandleRects and Draw use.
                    if (IsHandleEnabled((z0ZzZzxph)index))
                    {
                        return (z0ZzZzxph)index;
                    }
                    return z0ZzZzxph.None;
                }
            }
            // The body test comes after the handle loop so that inside handles, which overlap
            // bounds, win over Move.
            if (bounds.Contains(x, y) && CanMove())
            {
                return z0ZzZzxph.Move;
            }
            return z0ZzZzxph.None;
        }

        internal bool IsFocused()
        {
            return focused;
        }

        public bool AllowMove
        {
            get
            {
                return allowMove;
            }
            set
            {
                this.allowMove = value;
            }
        }

        internal bool CanMove()
        {
            return allowMove;
        }

        public ResizeableType ResizeMode
        {
            get
            {
                return resizeMode;
            }
            set
            {
                this.resizeMode = value;
            }
        }
    }
}
