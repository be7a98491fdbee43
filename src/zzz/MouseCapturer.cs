/*
 * Tracks a mouse drag in a local message loop and records its start, its end and the offset
 * between them, which callers read back after CaptureMouseMove returns. Reset fixes the start
 * point, either from a fixed start or from the cursor clipped to clipRectangle. The loop then
 * redraws a reversible shape or raises custom-draw handlers on each move, and raises mouse-move
 * handlers after each redraw. The capture ends on a button release, a key message, a cancel flag
 * or all buttons released. Coordinates are client coordinates of bindControl when one is set,
 * otherwise screen coordinates.
 */
using RenraNia.WinForms;
using RenraNia.Writer.Controls;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using zzz;

namespace zzz
{
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public partial class MouseCapturer
    {
        private const int WM_LBUTTONUP = 0x0202;

        private const int WM_RBUTTONUP = 0x0205;

        /// <summary>
        /// Offset from start to end, set when CaptureMouseMove finishes and cleared by Reset.
        /// </summary>
        private Size moveSize;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private CaptureMouseMoveEventHandler mouseMoveHandlers;

        private ReversibleDrawer reversibleDrawer;

        /// <summary>
        /// Position at the last move that was drawn and reported to handlers.
        /// </summary>
        private Point lastMovePosition;

        private ReversibleShapeStyle shapeStyle;

        private bool cancelled;

        private Point startPosition;

        /// <summary>
        /// When not (0,0), Reset uses it as the start instead of the current mouse position.
        /// </summary>
        private Point fixedStartPosition;

        private Point endPosition;

        /// <summary>
        /// Bounds for the start point; an empty rectangle turns clipping off in FixPoint.
        /// </summary>
        private Rectangle clipRectangle;

        /// <summary>
        /// Raised with null event args only after a capture that ended with a non-zero move and was
        /// not cancelled.
        /// </summary>
        public EventHandler AfterCapture;

        private object tag;

        private Point currentPosition;

        private Control bindControl;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private CaptureMouseMoveEventHandler customDrawHandlers;

        /// <summary>
        /// Written by both SetUserState and SetSourceObject, so the two setters overwrite each
        /// other.
        /// </summary>
        private object userState;

        /// <summary>
        /// 建立对象，捕获鼠标时的坐标为指定控件的客户区坐标(控件为空时为屏幕坐标)
        /// </summary>
        public MouseCapturer(Control control)
        {
            this.bindControl = control;
        }

        /// <summary>
        /// Managed layout of the Win32 MSG structure, with its POINT member split into two ints.
        /// </summary>
        private struct NativeMessage
        {
            public IntPtr hwnd;

            public int message;

            public IntPtr wParam;

            public IntPtr lParam;

            public uint time;

            public int ptX;

            public int ptY;
        }

        private struct NativePoint
        {
            public int x;

            public int y;
        }

        private enum CaptureStep
        {
            Start,
            Moving,
            End
        }

        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        private static extern bool PeekMessage(ref NativeMessage msg, int hWnd, uint wFilterMin, uint wFilterMax, uint wFlag);

        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        private static extern bool DragDetect(IntPtr hWnd, NativePoint pt);

        [DllImport("User32.dll")]
        private static extern IntPtr DispatchMessage(ref NativeMessage msg);

        [DllImport("User32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        internal static extern int MsgWaitForMultipleObjectsEx(int nCount, IntPtr pHandles, int dwMilliseconds, int dwWakeMask, int dwFlags);

        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        private static extern bool GetMessage(ref NativeMessage msg, int hWnd, uint wFilterMin, uint wFilterMax);

        [DllImport("User32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern bool TranslateMessage(ref NativeMessage msg);

        /// <summary>
        /// Normalizes two corners into a rectangle of non-negative size. For example, (10,40) and
        /// (30,5) give X=10, Y=5, Width=20, Height=35.
        /// </summary>
        internal static Rectangle GetRectangle(Point p1, Point p2)
        {
            var rectangle = Rectangle.Empty;
            rectangle.X = Math.Min(p1.X, p2.X);
            rectangle.Y = Math.Min(p1.Y, p2.Y);
            rectangle.Width = Math.Max(p1.X, p2.X) - rectangle.Left;
            rectangle.Height = Math.Max(p1.Y, p2.Y) - rectangle.Top;
            return rectangle;
        }

        public Point GetLastMovePosition()
        {
            return lastMovePosition;
        }

        /// <summary>
        /// The erase flag only reaches custom handlers. Built-in styles draw the same shape again
        /// at the same corners, which is why the loop erases before it updates currentPosition.
        /// </summary>
        protected virtual void DrawReversibleShape(bool erase)
        {
            if (GetShapeStyle() == ReversibleShapeStyle.Custom)
            {
                if (customDrawHandlers != null)
                {
                    var args = CreateEventArgs();
                    args.SetErase(erase);
                    customDrawHandlers(this, args);
                }
                return;
            }
            // Computed before the style switch, but the Line case draws from the two points
            // directly.
            var rectangle = GetRectangle(GetStartPosition(), CurrentPoint());
            ReversibleDrawer drawer;
            if (bindControl == null)
            {
                drawer = ReversibleDrawer.FromScreen();
            }
            else
            {
                // A new drawer is created and disposed on every call; the reversibleDrawer field
                // is not used here.
                drawer = ReversibleDrawer.FromHandle(bindControl.Handle);
            }
            drawer.SetLineStyle(DashStyle.Solid);
            drawer.SetLineColor(Color.White);
            drawer.SetLineWidth(1);
            switch (GetShapeStyle())
            {
                case ReversibleShapeStyle.Line:
                    drawer.DrawLine(GetStartPosition(), CurrentPoint());
                    break;
                case ReversibleShapeStyle.Rectangle:
                    drawer.DrawRectangle(rectangle);
                    break;
                case ReversibleShapeStyle.Ellipse:
                    drawer.DrawEllipse(rectangle);
                    break;
                case ReversibleShapeStyle.FillRectangle:
                    drawer.FillRectangle(rectangle);
                    break;
            }
            drawer.Dispose();
        }

        public void SetClipRectangle(Rectangle value)
        {
            clipRectangle = value;
        }

        /// <summary>
        /// Live offset during a drag, measured to the latest tracked position rather than to
        /// endPosition.
        /// </summary>
        public Size GetCurrentOffset()
        {
            return new Size(currentPosition.X - startPosition.X, currentPosition.Y - startPosition.Y);
        }

        /// <summary>
        /// Clamps a point into bounds and leaves it unchanged when bounds is empty. With bounds
        /// (0,0,100,50), the point (120,-3) becomes (100,0). A value at or past Right or Bottom is
        /// set to exactly Right or Bottom.
        /// </summary>
        public static Point FixPoint(Point point, Rectangle bounds)
        {
            if (!bounds.IsEmpty)
            {
                if (point.X < bounds.Left)
                {
                    point.X = bounds.Left;
                }
                // The X test against Right is evaluated here and applied after the Y clamps; the
                // axes are independent, so the order does not change the result.
                var num = point.X >= bounds.Right;
                if (point.Y < bounds.Top)
                {
                    point.Y = bounds.Top;
                }
                if (point.Y >= bounds.Bottom)
                {
                    point.Y = bounds.Bottom;
                }
                if (num)
                {
                    point.X = bounds.Right;
                }
            }
            return point;
        }

        public void SetCancelled(bool value)
        {
            cancelled = value;
        }

        public void SetReversibleDrawer(ReversibleDrawer value)
        {
            reversibleDrawer = value;
        }

        /// <summary>
        /// Swaps the handler list in a compare-exchange loop and retries whenever another thread
        /// replaced the list between the read and the swap.
        /// </summary>
        public void RemoveCustomDraw(CaptureMouseMoveEventHandler handler)
        {
            CaptureMouseMoveEventHandler current = customDrawHandlers;
            CaptureMouseMoveEventHandler previous;
            do
            {
                previous = current;
                var value = (CaptureMouseMoveEventHandler)Delegate.Remove(previous, handler);
                current = Interlocked.CompareExchange(ref customDrawHandlers, value, previous);
            }
            while (current != previous);
        }

        public int GetDeltaX()
        {
            return endPosition.X - startPosition.X;
        }

        /// <summary>
        /// Convenience entry point that drags a rectangle from the fixed client point (x, y). It
        /// returns Rectangle.Empty when no drag is detected, when the capture is cancelled, or when
        /// the mouse ends where it started.
        /// </summary>
        public static Rectangle CaptureRectangle(Control control, int x, int y)
        {
            if (control == null)
            {
                throw new ArgumentNullException("oc");
            }
            if (control.IsDisposed)
            {
                throw new ArgumentException("oc disposed");
            }
            if (!DetectDrag(control.Handle))
            {
                return Rectangle.Empty;
            }
            var capturer = new MouseCapturer(control);
            capturer.SetShapeStyle(ReversibleShapeStyle.Rectangle);
            capturer.SetFixedStartPosition(new Point(x, y));
            Rectangle result;
            if (capturer.CaptureMouseMove())
            {
                var rectangle = capturer.GetCaptureRectangle();
                result = rectangle;
            }
            else
            {
                result = Rectangle.Empty;
            }
            return result;
        }

        internal object GetSourceObject()
        {
            return userState;
        }

        public Rectangle GetCaptureRectangle()
        {
            return GetRectangle(startPosition, endPosition);
        }

        /// <summary>
        /// A fixed start of exactly (0,0) counts as empty, so it falls back to the clipped mouse
        /// position. All tracked points and moveSize start from the chosen start.
        /// </summary>
        public void Reset()
        {
            if (fixedStartPosition.IsEmpty)
            {
                startPosition = GetClippedMousePosition();
            }
            else
            {
                startPosition = fixedStartPosition;
            }
            lastMovePosition = startPosition;
            currentPosition = startPosition;
            endPosition = startPosition;
            moveSize = Size.Empty;
        }

        public void SetShapeStyle(ReversibleShapeStyle value)
        {
            shapeStyle = value;
        }

        /// <summary>
        /// Event args carry the start and the current position, so handlers see the live position
        /// of the current move.
        /// </summary>
        protected virtual CaptureMouseMoveEventArgs CreateEventArgs()
        {
            var result = new CaptureMouseMoveEventArgs(this, startPosition, currentPosition);
            return result;
        }

        public Rectangle GetClipRectangle()
        {
            return clipRectangle;
        }

        public Size GetMoveSize()
        {
            return moveSize;
        }

        /// <summary>
        /// Same lock-free add pattern as AddMouseMove, applied to the custom-draw list.
        /// </summary>
        public void AddCustomDraw(CaptureMouseMoveEventHandler handler)
        {
            CaptureMouseMoveEventHandler current = customDrawHandlers;
            CaptureMouseMoveEventHandler previous;
            do
            {
                previous = current;
                var value = (CaptureMouseMoveEventHandler)Delegate.Combine(previous, handler);
                current = Interlocked.CompareExchange(ref customDrawHandlers, value, previous);
            }
            while (current != previous);
        }

        /// <summary>
        /// Runs its own message loop until the drag ends and returns true only when a non-cancelled
        /// drag moved the mouse. It returns false at once if no mouse button is down, or if
        /// detectDrag is set and DragDetect rejects the drag.
        /// </summary>
        public bool CaptureMouseMove(bool detectDrag)
        {
            var msg = default(NativeMessage);
            Reset();
            // Only the width of the system drag size is used, as the threshold on both axes.
            var size = SystemInformation.DragSize;
            var dragWidth = size.Width;
            var dragStarted = false;
            if (Control.MouseButtons == MouseButtons.None)
            {
                return false;
            }
            var lastPosition = GetClippedMousePosition();
            cancelled = false;
            var shapeDrawn = false;
            Cursor cursor = null;
            // Without a control, pending messages are processed once and no mouse capture is
            // taken.
            if (GetControl() == null)
            {
                Application.DoEvents();
                dragStarted = true;
            }
            else
            {
                cursor = GetControl().Cursor;
                if (detectDrag && !DetectDrag(GetControl().Handle))
                {
                    return false;
                }
                GetControl().Cursor = cursor;
                // Capturing the mouse keeps move and button-up messages coming to this control
                // while the pointer is outside it.
                GetControl().Capture = true;
                dragStarted = true;
            }
            while (true)
            {
                // Waits up to 250 ms for input, then peeks without removing so the message can
                // still be inspected and taken off the queue below.
                MsgWaitForMultipleObjectsEx(0, IntPtr.Zero, 250, 255, 4);
                if (!PeekMessage(ref msg, 0, 0U, 0U, 0U))
                {
                    continue;
                }
                // Releasing every button or calling SetCancelled(true) from a handler ends the
                // loop before the message is removed.
                if (Control.MouseButtons == MouseButtons.None || cancelled)
                {
                    break;
                }
                lastPosition = GetMousePositionInControl();
                var point = lastPosition;
                // Redraws only when the position really changed; otherwise the reversible shape
                // stays on screen as it is.
                if (point.X != currentPosition.X || point.Y != currentPosition.Y)
                {
                    if (shapeDrawn)
                    {
                        // Erases the previous shape while currentPosition still holds the old
                        // corner.
                        DrawReversibleShape(true);
                    }
                    currentPosition = point;
                    if (!dragStarted)
                    {
                        if (Math.Abs(currentPosition.X - startPosition.X) >= dragWidth
                            || Math.Abs(currentPosition.Y - startPosition.Y) >= dragWidth)
                        {
                            dragStarted = true;
                        }
                    }
                    if (dragStarted)
                    {
                        DrawReversibleShape(false);
                        shapeDrawn = true;
                        // Handlers run after the new shape is drawn and before lastMovePosition
                        // moves forward, so during the call they can compare the two.
                        OnCaptureMouseMove();
                        lastMovePosition = currentPosition;
                    }
                }
                // A key message ends the capture after it is removed, so the keystroke is consumed
                // and not dispatched.
                if (WinMessageHelper.IsKeyMessage(msg.message))
                {
                    GetMessage(ref msg, 0, 0U, 0U);
                    break;
                }
                if (GetControl() != null)
                {
                    // When bound, only this control's messages are taken, and the loop peeks again
                    // at the next message.
                    GetMessage(ref msg, GetControl().Handle.ToInt32(), 0U, 0U);
                }
                else
                {
                    GetMessage(ref msg, 0, 0U, 0U);
                }
                // Defaults to Left so that non-mouse messages do not end the loop through the None
                // check below.
                var buttons = MouseButtons.Left;
                if (WinMessageHelper.IsMouseMessage(msg.message))
                {
                    buttons = WinMessageHelper.GetMouseButtons(msg.wParam.ToInt32());
                }
                if (!WinMessageHelper.IsMouseMoveMessage(msg.message)
                    && (msg.message == WM_LBUTTONUP || msg.message == WM_RBUTTONUP))
                {
                    break;
                }
                if (buttons == MouseButtons.None)
                {
                    break;
                }
            }
            // The last sampled position becomes the end point, after the last drawn shape is
            // erased.
            currentPosition = lastPosition;
            if (shapeDrawn)
            {
                DrawReversibleShape(true);
            }
            endPosition = currentPosition;
            moveSize = new Size(endPosition.X - startPosition.X, endPosition.Y - startPosition.Y);
            // Restores the cursor read at the start and releases capture; this only happens when a
            // control was bound.
            if (GetControl() != null && cursor != null)
            {
                GetControl().Cursor = cursor;
                GetControl().Capture = false;
            }
            if (cancelled)
            {
                return false;
            }
            // A drag that ends where it started counts as no capture, and AfterCapture is not
            // raised.
            if (moveSize.Width == 0 && moveSize.Height == 0)
            {
                return false;
            }
            if (dragStarted && AfterCapture != null)
            {
                AfterCapture(this, null);
            }
            return dragStarted;
        }

        public Point GetStartPosition()
        {
            return startPosition;
        }

        public void RemoveMouseMove(CaptureMouseMoveEventHandler handler)
        {
            CaptureMouseMoveEventHandler current = mouseMoveHandlers;
            CaptureMouseMoveEventHandler previous;
            do
            {
                previous = current;
                var value = (CaptureMouseMoveEventHandler)Delegate.Remove(previous, handler);
                current = Interlocked.CompareExchange(ref mouseMoveHandlers, value, previous);
            }
            while (current != previous);
        }

        public void SetFixedStartPosition(Point value)
        {
            fixedStartPosition = value;
        }

        public void SetStartPosition(Point value)
        {
            startPosition = value;
        }

        internal Point CurrentPoint()
        {
            return currentPosition;
        }

        public void SetMoveSize(Size value)
        {
            moveSize = value;
        }

        public void SetTag(object value)
        {
            tag = value;
        }

        public Point GetFixedStartPosition()
        {
            return fixedStartPosition;
        }

        public object GetTag()
        {
            return tag;
        }

        /// <summary>
        /// The list is read twice here, so a handler removed on another thread in between can leave
        /// a null delegate being called.
        /// </summary>
        protected virtual void OnCaptureMouseMove()
        {
            if (mouseMoveHandlers != null)
            {
                mouseMoveHandlers(this, CreateEventArgs());
            }
        }

        /// <summary>
        /// The position read in the loop is converted to client coordinates but is not clamped to
        /// clipRectangle.
        /// </summary>
        private Point GetMousePositionInControl()
        {
            var inControl = Control.MousePosition;
            bool flag = GetControl() != null;
            if (flag)
            {
                inControl = GetControl().PointToClient(inControl);
            }
            return inControl;
        }

        /// <summary>
        /// Runs with drag detection on, so the drag must pass the system drag test before tracking
        /// starts.
        /// </summary>
        public bool CaptureMouseMove()
        {
            return CaptureMouseMove(true);
        }

        /// <summary>
        /// Alternative drawing through ControlPaint, which draws on screen coordinates; Ellipse has
        /// no case here and draws nothing.
        /// </summary>
        protected virtual void DrawReversibleShapeWithControlPaint()
        {
            switch (shapeStyle)
            {
                case ReversibleShapeStyle.Line:
                    ControlPaint.DrawReversibleLine(startPosition, currentPosition, Color.Black);
                    return;
                case ReversibleShapeStyle.Rectangle:
                    {
                        var rectangle = GetRectangle(startPosition, currentPosition);
                        ControlPaint.DrawReversibleFrame(rectangle, Color.SkyBlue, FrameStyle.Dashed);
                        return;
                    }
                case ReversibleShapeStyle.FillRectangle:
                    {
                        var rectangle = GetRectangle(startPosition, currentPosition);
                        ControlPaint.FillReversibleRectangle(rectangle, Color.Black);
                        return;
                    }
                case ReversibleShapeStyle.Custom:
                    if (customDrawHandlers != null)
                    {
                        this.customDrawHandlers(this, null);
                    }
                    return;
                default:
                    return;
            }
        }

        public bool GetCancelled()
        {
            return cancelled;
        }

        public int GetDeltaY()
        {
            return endPosition.Y - startPosition.Y;
        }

        public ReversibleShapeStyle GetShapeStyle()
        {
            return shapeStyle;
        }

        public Point GetEndPosition()
        {
            return endPosition;
        }

        /// <summary>
        /// Converts a screen point to bindControl client coordinates when bound, then clamps it
        /// with FixPoint.
        /// </summary>
        private Point ToClippedClientPoint(Point point)
        {
            if (bindControl != null)
            {
                point = bindControl.PointToClient(point);
            }
            return FixPoint(point, clipRectangle);
        }

        public void SetBindControl(Control value)
        {
            bindControl = value;
        }

        private Point GetClippedMousePosition()
        {
            return ToClippedClientPoint(Control.MousePosition);
        }

        internal Control GetControl()
        {
            return bindControl;
        }

        /// <summary>
        /// Retries the compare-exchange until the combined list replaces exactly the list it was
        /// built from, so concurrent adds are not lost.
        /// </summary>
        public void AddMouseMove(CaptureMouseMoveEventHandler handler)
        {
            CaptureMouseMoveEventHandler current = mouseMoveHandlers;
            CaptureMouseMoveEventHandler previous;
            do
            {
                previous = current;
                var value = (CaptureMouseMoveEventHandler)Delegate.Combine(previous, handler);
                current = Interlocked.CompareExchange(ref mouseMoveHandlers, value, previous);
            }
            while (current != previous);
        }

        /// <summary>
        /// DragDetect takes the current screen position of the mouse as the point to measure drag
        /// distance from.
        /// </summary>
        public static bool DetectDrag(IntPtr handle)
        {
            return DragDetect(handle, new NativePoint
            {
                x = Control.MousePosition.X,
                y = Control.MousePosition.Y
            });
        }

        public ReversibleDrawer GetReversibleDrawer()
        {
            return reversibleDrawer;
        }

        internal void SetSourceObject(object value)
        {
            userState = value;
        }

        public void SetUserState(object value)
        {
            userState = value;
        }

        public object GetUserState()
        {
            return userState;
        }

        public Point GetCurrentPosition()
        {
            return currentPosition;
        }

        public Control GetBindControl()
        {
            return bindControl;
        }
    }
}
