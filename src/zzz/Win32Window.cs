/*
 * Wraps a native window handle and exposes queries and commands over user32 calls: title, bounds,
 * client area, style, state, icon, parent and child windows, focus, activation, closing and
 * destruction. Each instance holds an IWin32Window, either the private HandleWrapper around a raw
 * handle or an object the caller passes in. Most members first check the handle with IsAlive and
 * return an empty or default value for a dead window instead of calling the system. Desktop and
 * child enumerations run through static callbacks that fill static fields, so those methods lock
 * on the class type for the whole enumeration and clear the field afterwards. Native failures go
 * through CheckError, which throws only after SetThrowOnError(true).
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace zzz
{
    /// <summary>
    /// Win32 Window 的包装类
    /// 可以实现该类，从而获得窗口操作的只读属性
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class Win32Window : System.Windows.Forms.IWin32Window
    {
        /// <summary>
        /// Smallest IWin32Window over a raw handle, used by the IntPtr constructor and by Destroy;
        /// it never validates the handle it stores.
        /// </summary>
        private class HandleWrapper : System.Windows.Forms.IWin32Window
        {
            public IntPtr Handle
            {
                get
                {
                    return handle;
                }
            }
            /// <summary>
            /// The handle is kept exactly as given, including zero; Destroy replaces the whole
            /// wrapper rather than changing this field.
            /// </summary>
            public IntPtr handle = IntPtr.Zero;
            public HandleWrapper(IntPtr hwnd)
            {
                handle = hwnd;
            }
        }

        // Static members
        #region

        private const int WM_CLOSE = 0x0010;
        /// <summary>
        /// Message numbers sent by GetIcon and SetIcon; the ICON_ values below go in wParam to
        /// choose which icon slot is read or written.
        /// </summary>
        private const int WM_GETICON = 0x007F;
        private const int WM_SETICON = 0x0080;
        private const int ICON_SMALL = 0;
        private const int ICON_BIG = 1;
        private const int ICON_SMALL2 = 2;
        /// <summary>
        /// Negative offsets into window and class data: GCL_HICON is the class icon read as
        /// GetIcon's last fallback, and the GWL values select the style and extended style words.
        /// </summary>
        private const int GCL_HICON = -14;
        private const int GWL_STYLE = -16;
        private const int GWL_EXSTYLE = -20;
        /// <summary>
        /// Declared as long because the popup bit is bit 31, which does not fit a positive int;
        /// IsPopupWindow widens the int style to long before masking.
        /// </summary>
        private const long WS_POPUP = 0x80000000L;
        /// <summary>
        /// These serve both as commands passed to ShowWindow and as ShowCmd values read back from
        /// WINDOWPLACEMENT; SW_SHOWMAXIMIZED and SW_MAXIMIZE share the value 3, so GetWindowState's
        /// switch lists only one of them.
        /// </summary>
        private const int SW_SHOWNORMAL = 1;
        private const int SW_SHOWMINIMIZED = 2;
        private const int SW_SHOWMAXIMIZED = 3;
        private const int SW_MAXIMIZE = 3;
        private const int SW_SHOWNOACTIVATE = 4;
        private const int SW_SHOW = 5;
        private const int SW_MINIMIZE = 6;
        private const int SW_SHOWMINNOACTIVE = 7;
        private const int SW_RESTORE = 9;
        /// <summary>
        /// SetWindowPos flag bits, OR-ed together by SetBounds and SetVisible to say which parts of
        /// the position, size, order and visibility the call leaves alone.
        /// </summary>
        private const int SWP_NOSIZE = 0x0001;
        private const int SWP_NOMOVE = 0x0002;
        private const int SWP_NOZORDER = 0x0004;
        private const int SWP_NOACTIVATE = 0x0010;
        private const int SWP_SHOWWINDOW = 0x0040;
        private const int SWP_HIDEWINDOW = 0x0080;

        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        private static extern bool SetWindowText(IntPtr hWnd, string text);

        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        private static extern int GetWindowTextLength(IntPtr hWnd);

        [DllImport("User32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern bool IsWindowEnabled(IntPtr hWnd);

        private struct POINT
        {
            public int X;
            public int Y;
        }

        [DllImport("User32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern bool ScreenToClient(IntPtr hWnd, ref POINT point);

        /// <summary>
        /// Each call receives one enumerated window handle in the first parameter, despite its
        /// name, and the lParam passed to EnumDesktopWindows in the second.
        /// </summary>
        private delegate bool EnumDesktopWindowsProc(IntPtr desktopHandle, IntPtr lParam);

        [DllImport("User32.dll")]
        private static extern bool EnumDesktopWindows(IntPtr hwnd, EnumDesktopWindowsProc lpfn, IntPtr lParam);

        [DllImport("User32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern bool EnumChildWindows(IntPtr hWndParent, EnumChildWindowsProc lpEnumFunc, IntPtr lParam);

        [DllImport("User32.dll")]
        private static extern bool IsIconic(System.IntPtr hwnd);

        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SetWindowLong(IntPtr hWnd, int nIndex, IntPtr dwNewLong);

        [DllImport("User32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern bool IsWindowVisible(IntPtr hWnd);

        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr GetWindowLong(IntPtr hWnd, int nIndex);

        [DllImport("User32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        /// <summary>
        /// Sequential fields mirror the native structure in order; GetWindowState reads only
        /// ShowCmd from it.
        /// </summary>
        [ComVisible(false)]
        private struct WINDOWPLACEMENT
        {
            public int Length;
            public int Flags;
            public int ShowCmd;
            public int MinPositionX;
            public int MinPositionY;
            public int MaxPositionX;
            public int MaxPositionY;
            public int NormalLeft;
            public int NormalTop;
            public int NormalRight;
            public int NormalBottom;
        }

        /// <summary>
        /// Holds edges, not a size: callers build a Rectangle by subtracting Left from Right and
        /// Top from Bottom.
        /// </summary>
        private struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        [DllImport("User32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern bool GetWindowRect(IntPtr hWnd, ref RECT rect);

        [DllImport("kernel32.dll")]
        private static extern IntPtr GetCurrentThreadId();

        [DllImport("User32.dll")]
        private static extern IntPtr GetFocus();

        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr PostMessage(IntPtr hWnd, int msg, int wParam, int lParam);

        private delegate bool EnumChildWindowsProc(IntPtr hwnd, IntPtr lParam);

        [DllImport("User32.dll")]
        private static extern bool CloseDesktop(IntPtr hDesktop);

        [DllImport("User32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        [DllImport("User32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern bool GetClientRect(IntPtr hWnd, ref RECT rect);

        [DllImport("User32.dll")]
        private static extern IntPtr WindowFromPoint(POINT point);

        [DllImport("User32.dll")]
        private static extern IntPtr GetDesktopWindow();

        [DllImport("User32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern bool EnableWindow(IntPtr hWnd, bool enable);

        /// <summary>
        /// This overload writes the owning process id through the ref parameter; GetProcess uses
        /// it.
        /// </summary>
        [DllImport("User32.dll")]
        private static extern int GetWindowThreadProcessId(IntPtr hwnd, ref int PorcessId);

        /// <summary>
        /// 找到前台 Win32 窗口
        /// </summary>
        [DllImport("User32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern System.IntPtr GetActiveWindow();

        [DllImport("User32.dll")]
        private static extern IntPtr GetThreadDesktop(IntPtr dwThreadId);

        [DllImport("User32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern bool BringWindowToTop(IntPtr hWnd);

        [DllImport("User32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern int GetWindowPlacement(IntPtr hWnd, ref WINDOWPLACEMENT placement);

        [DllImport("User32.dll")]
        private static extern IntPtr GetClassLong(IntPtr hwnd, int param);

        /// <summary>
        /// This overload passes 0 for the process id pointer, so only the return value, the id of
        /// the thread that created the window, is used; EnumDesktopWindowCallback hands it to
        /// GetThreadDesktop.
        /// </summary>
        [DllImport("User32.dll")]
        private static extern IntPtr GetWindowThreadProcessId(IntPtr hwnd, int p);

        [DllImport("User32.dll")]
        private static extern bool DestroyWindow(IntPtr hWnd);

        [DllImport("User32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int x, int y, int cx, int cy, int flags);

        [DllImport("User32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern IntPtr GetParent(IntPtr hWnd);

        /// <summary>
        /// Copies at most nMaxCount - 1 characters plus a terminator, which is why GetText sizes
        /// the buffer one larger than the text length.
        /// </summary>
        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        private static extern int GetWindowText(
            IntPtr hWnd,
            System.Text.StringBuilder lpString,
            int nMaxCount);

        [DllImport("User32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern bool FlashWindow(System.IntPtr hWnd, bool invert);

        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        public static extern System.IntPtr SetFocus(System.IntPtr hWnd);

        /// <summary>
        /// Takes a raw byte buffer; GetWindowClassName decodes the characters it receives as
        /// UTF-16.
        /// </summary>
        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        private static extern int GetClassName(IntPtr hWnd, byte[] lpString, int nMaxCount);

        [DllImport("User32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern bool ClientToScreen(IntPtr hWnd, ref POINT point);

        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

        [DllImport("User32.dll")]
        private static extern bool IsWindow(System.IntPtr hwnd);

        [DllImport("User32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern bool SetForegroundWindow(System.IntPtr hWnd);

        // 用于当前正在枚举的桌面上窗口对象的列表
        private static System.Collections.ArrayList desktopWindowList;

        // Static window handling members
        /// <summary>
        /// 返回当前线程所在桌面上可见且有标题的窗口对象数组
        /// </summary>
        /// <returns>非空数组</returns>
        static public Win32Window[] GetThreadDesktopWindows()
        {
            // Finds the desktop assigned to the calling thread; a zero result goes to the else
            // branch and raises an exception.
            IntPtr desktopHandle = GetThreadDesktop(
                GetCurrentThreadId());
            if (desktopHandle != IntPtr.Zero)
            {
                System.Type type = typeof(zzz.Win32Window);
                // The enumeration callback writes to the static desktopWindowList, so the lock on
                // the type keeps a second thread from resetting or reading that list
                // mid-enumeration; GetChildHandles and HasChildWindows take the same lock for
                // their own static fields.
                Monitor.Enter(type);
                try
                {
                    // A fresh list for each call; EnumDesktopWindowCallback appends the matching
                    // windows to it.
                    desktopWindowList = new ArrayList();
                    // The enumeration runs synchronously, so the delegate created here stays
                    // reachable until it returns; the desktop handle is passed as lParam so the
                    // callback can compare each window's desktop with it.
                    EnumDesktopWindows(desktopHandle, new EnumDesktopWindowsProc(EnumDesktopWindowCallback), desktopHandle);
                    CloseDesktop(desktopHandle);
                    // ToArray with an element type produces a typed Win32Window array, which is
                    // empty rather than null when no window passed the callback's filters.
                    Win32Window[] windows = (Win32Window[])
                        desktopWindowList.ToArray(typeof(Win32Window));
                    // Clears the static so the list is not held between calls; this still runs
                    // inside the lock.
                    desktopWindowList = null;
                    return windows;
                }
                finally
                {
                    Monitor.Exit(type);
                }
            }
            else
            {
                // The parameterless Win32Exception picks up the last Win32 error code of the
                // failed GetThreadDesktop call.
                throw new Win32Exception();
            }
        }

        // Static Constructors
        #region

        /// <summary>
        /// 使用窗口指针查找窗口 Win32 句柄包装类对象
        /// </summary>
        /// <param name="hwnd">Win32窗口句柄</param>
        /// <returns>失败返回 null</returns>
        static public Win32Window FromHandle(IntPtr hwnd)
        {
            // Unlike the IntPtr constructor, this factory rejects a zero handle and any handle
            // IsWindow does not recognise, returning null.
            if (IsValidHandle(hwnd) == false)
            {
                return null;
            }
            return new Win32Window(hwnd);
        }
        /// <summary>
        /// 使用窗口坐标查找窗口Win32句柄包装类对象
        /// </summary>
        /// <param name="x">横坐标</param>
        /// <param name="y">纵坐标</param>
        /// <returns>失败返回 null</returns>
        static public Win32Window FromPoint(int x, int y)
        {
            // Screen coordinates are expected; for example FromPoint(100, 200) returns the window
            // under screen pixel (100, 200), or null when the system reports none.
            IntPtr handle = WindowFromPoint(
                new POINT()
                {
                    X = x,
                    Y = y
                });
            if (IsValidHandle(handle))
            {
                Win32Window hndl = new Win32Window(handle);
                return hndl;
            }
            return null;
        }

        /// <summary>
        /// 判断窗口句柄是否有效
        /// </summary>
        static public bool IsValidHandle(IntPtr hwnd)
        {
            // A zero handle is rejected without calling into user32; only non-zero handles reach
            // IsWindow.
            if (hwnd == IntPtr.Zero)
            {
                return false;
            }
            if (IsWindow(hwnd) == false)
            {
                return false;
            }
            return true;
        }
        #endregion

        // Constructors
        #region

        [NonSerialized]
        private System.Windows.Forms.IWin32Window innerWindow = null;
        /// <summary>
        /// Accepts any handle, even zero or dead, without checking; IsAlive reports such windows as
        /// not alive and most members then return defaults.
        /// </summary>
        public Win32Window(IntPtr hwnd)
        {
            this.innerWindow = new HandleWrapper(hwnd);
        }
        /// <summary>
        /// The caller's object is kept and its Handle is read on every access, so a control whose
        /// handle changes is followed rather than captured once.
        /// </summary>
        public Win32Window(System.Windows.Forms.IWin32Window window)
        {
            this.innerWindow = window;
        }

        #endregion


        /// <summary>
        /// 返回安全的窗口句柄
        /// </summary>
        /// <returns></returns>
        internal IntPtr GetSafeHandle()
        {
            // Same result as the Handle property: the live handle, or zero for a dead or destroyed
            // window.
            if (this.IsAlive())
            {
                return this.innerWindow.Handle;
            }
            else
            {
                return IntPtr.Zero;
            }
        }

        /// <summary>
        /// 返回子窗口对象数组，如果没有则返回 null
        /// </summary>
        public Win32Window[] GetChildren()
        {
            // The enumeration also visits descendants of children, so the array holds every window
            // below this one, not just direct children.
            IntPtr[] child = GetChildHandles(this.GetSafeHandle());
            if (child != null
                && child.Length > 0)
            {
                // One new wrapper per handle, in enumeration order and without validation; an
                // empty enumeration yields null rather than an empty array.
                Win32Window[] results = new Win32Window[child.Length];
                for (int iCount = 0; iCount < child.Length; iCount++)
                {
                    results[iCount] = new Win32Window(child[iCount]);
                }
                return results;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 返回指定窗口的子窗口对象数组，如果没有则返回 null
        /// </summary>
        static public Win32Window[] GetChildWindows(IntPtr parentHandle)
        {
            // Static form of GetChildren for an arbitrary parent; ActivateApplicationWindow calls
            // it with IntPtr.Zero, for which the system enumerates top-level windows.
            IntPtr[] child = GetChildHandles(parentHandle);
            if (child != null
                && child.Length > 0)
            {
                Win32Window[] results = new Win32Window[child.Length];
                for (int iCount = 0; iCount < child.Length; iCount++)
                {
                    results[iCount] = new Win32Window(child[iCount]);
                }
                return results;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 设置父窗口，成功返回 true
        /// </summary>
        /// <returns></returns>
        public bool ChangeParent(IntPtr parentHandle)
        {
            // The new parent must be a non-zero handle that IsWindow accepts before anything is
            // changed.
            if (parentHandle == IntPtr.Zero
                || IsWindow(parentHandle) == false)
            {
                return false;
            }
            if (this.IsAlive())
            {
                // SetParent returns the previous parent; a zero result is treated here as failure,
                // CheckError runs, and false is returned.
                IntPtr ret = SetParent(this.GetSafeHandle(), parentHandle);
                if (ret == IntPtr.Zero)
                {	// 出现错误
                    this.CheckError();
                    return false;
                }
                else
                {
                    return true;
                }
            }
            return false;
        }

        #region Public Properties

        /// <summary>
        /// 当前窗口是否继续存在?
        /// </summary>
        public bool IsAlive()
        {
            // Two checks: a zero handle, as after Destroy, fails without a system call, and any
            // other handle must still be accepted by IsWindow.
            if (this.innerWindow.Handle == IntPtr.Zero)
            {
                return false;
            }
            if (IsWindow(this.innerWindow.Handle) == false)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 是否为弹出式窗口
        /// </summary>
        public bool IsPopupWindow()
        {
            // GetStyle's int is sign-extended to long: a style with bit 31 set, such as
            // 0x80000000, becomes 0xFFFFFFFF80000000, and masking with 0x80000000 gives
            // 0x80000000, so the test is true.
            return (this.GetStyle() & WS_POPUP) == WS_POPUP;
        }

        /// <summary>
        /// 是否存在子窗口
        /// </summary>
        public bool HasChildWindows()
        {
            // Delegates to the static overload, which takes the class lock and stops at the first
            // child found.
            bool result = HasChildWindows(this.GetSafeHandle());
            return result;
        }

        /// <summary>
        /// 窗口是否拥有输入焦点
        /// </summary>
        public bool IsFocused()
        {
            // GetFocus reports the focus window of the calling thread's message queue, and the
            // result is a plain handle comparison with this window's safe handle.
            IntPtr focusHandle = GetFocus();
            return focusHandle == this.GetSafeHandle();
        }

        /// <summary>
        /// 窗口标题
        /// </summary>
        /// <exception cref="Win32Exception" />
        public string GetText()
        {
            // A dead window yields an empty string rather than null or an exception.
            if (!this.IsAlive())
            {
                return string.Empty;
            }

            // Get the size of the string required to hold the window title.
            int iSize = GetWindowTextLength(this.innerWindow.Handle);

            // If the return is 0, there is no title or the window title couldn't be retrieved.
            if (iSize > 0)
            {
                // One extra character of capacity leaves room for the terminator: a
                // three-character title "abc" gives length 3 and capacity 4, so all three
                // characters are copied.
                StringBuilder titleBuffer = new StringBuilder(iSize + 1);
                // A zero copy count goes through CheckError; when that does not throw, the
                // possibly empty buffer is still returned.
                if (GetWindowText(this.innerWindow.Handle, titleBuffer, titleBuffer.Capacity) == 0)
                {
                    this.CheckError();
                }
                return titleBuffer.ToString();
            }
            else if (iSize == 0)
            {
                // Zero can mean either an empty title or a failed query; CheckError throws only
                // when a last error is set and throwing is enabled, otherwise an empty string
                // follows.
                this.CheckError();
            }

            return string.Empty;
        }

        /// <summary>
        /// 设置窗口标题
        /// </summary>
        /// <exception cref="Win32Exception" />
        public void SetText(string text)
        {
            if (this.IsAlive())
            {
                // Null is turned into an empty string, so SetText(null) clears the title.
                if (text == null)
                {
                    text = string.Empty;
                }
                if (SetWindowText(this.innerWindow.Handle, text) == false)
                {
                    this.CheckError();
                }
            }
        }

        /// <summary>
        /// Win32窗口句柄属性
        /// </summary>
        public IntPtr Handle
        {
            get
            {
                // Mirrors GetSafeHandle: a destroyed or vanished window reports zero.
                if (this.IsAlive())
                {
                    return this.innerWindow.Handle;
                }
                else
                {
                    return IntPtr.Zero;
                }
            }
        }

        /// <summary>
        /// 窗口是否可用
        /// </summary>
        public bool IsEnabled()
        {
            if (this.IsAlive())
                return IsWindowEnabled(this.innerWindow.Handle);
            return false;
        }
        /// <summary>
        /// 窗口大小属性
        /// </summary>
        /// <exception cref="Win32Exception" />
        public Rectangle GetBounds()
        {
            Rectangle rect;
            if (this.IsAlive())
            {
                RECT r;
                r = new RECT();
                if (!GetWindowRect(this.innerWindow.Handle, ref r))
                {
                    this.CheckError();
                }
                // Edges are converted to size: Left 10, Top 20, Right 110, Bottom 70 give a
                // Rectangle at (10, 20) with width 100 and height 50, in screen coordinates.
                rect = new Rectangle(
                    r.Left,
                    r.Top,
                    r.Right - r.Left,
                    r.Bottom - r.Top);
            }
            else
            {
                // A dead window yields Rectangle.Empty, all zeros.
                rect = Rectangle.Empty;
            }
            return rect;
        }

        /// <summary>
        /// 客户端窗口大小
        /// </summary>
        public Rectangle GetClientBounds()
        {
            if (this.IsAlive())
            {
                RECT r = new RECT();
                // The client rectangle is relative to the window's own client area, so its Left
                // and Top are zero and only the size carries information.
                if (!GetClientRect(this.innerWindow.Handle, ref r))
                {
                    this.CheckError();
                }
                Rectangle cr = new Rectangle(
                    r.Left,
                    r.Top,
                    r.Right - r.Left,
                    r.Bottom - r.Top);
                return cr;
            }
            return Rectangle.Empty;
        }

        /// <summary>
        /// 坐标转换
        /// </summary>
        public Point PointToClient(int x, int y)
        {
            // Turns a screen point into client coordinates: if the client area's top-left sits at
            // screen (300, 200), screen (350, 260) becomes (50, 60).
            POINT r = new POINT();
            if (this.IsAlive())
            {
                r.X = x;
                r.Y = y;
                if (!ScreenToClient(this.innerWindow.Handle, ref r))
                {
                    this.CheckError();
                }
                return new Point(r.X, r.Y);
            }
            return Point.Empty;
        }
        /// <summary>
        /// 坐标转换
        /// </summary>
        public Point PointToScreen(int x, int y)
        {
            // Inverse of PointToClient: with the same window, client (50, 60) becomes screen (350,
            // 260); a dead window yields Point.Empty.
            POINT r = new POINT();
            if (this.IsAlive())
            {
                r.X = x;
                r.Y = y;
                if (!ClientToScreen(this.innerWindow.Handle, ref r))
                {
                    this.CheckError();
                }
                return new Point(r.X, r.Y);
            }
            return Point.Empty;
        }

        /// <summary>
        /// 父窗口
        /// </summary>
        /// <exception cref="Win32Exception" />
        public System.IntPtr GetParentHandle()
        {
            if (this.IsAlive())
            {
                // A top-level window has no parent, so zero is a normal result; CheckError only
                // throws if a last error is set and throwing is on.
                IntPtr ptr = GetParent(this.GetSafeHandle());
                if (ptr == IntPtr.Zero)
                {
                    this.CheckError();
                }
                return ptr;
            }
            return IntPtr.Zero;
        }

        /// <summary>
        /// 父窗口对象
        /// </summary>
        /// <exception cref="Win32Exception" />
        public Win32Window GetParentWindow()
        {
            if (this.IsAlive())
            {
                // A zero parent yields null, which GetTopLevelWindow relies on to end its walk up
                // the parent chain.
                IntPtr ptr = GetParent(this.GetSafeHandle());
                if (ptr == IntPtr.Zero)
                {
                    this.CheckError();
                    return null;
                }
                else
                {
                    return new Win32Window(ptr);
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 使用桌面句柄获取对象
        /// </summary>
        /// <returns></returns>
        static public Win32Window GetDesktop()
        {
            // The desktop handle is wrapped directly, without the validation FromHandle does.
            IntPtr desktopHandle = GetDesktopWindow();
            return new Win32Window(desktopHandle);
        }

        /// <summary>
        /// Determine whether the window is visible.
        /// </summary>
        public bool IsVisible()
        {
            if (this.IsAlive())
                return IsWindowVisible(this.innerWindow.Handle);
            return false;
        }
        /// <summary>
        /// 得到窗口所属的进程对象
        /// </summary>
        /// <exception cref="ArgumentException" />
        /// <exception cref="InvalidOperationException" />
        public System.Diagnostics.Process GetProcess()
        {
            // Returns null when the window is dead or no process id was reported.
            if (this.IsAlive())
            {
                int processId = 0;
                // The ref overload fills processId; only that out value is used here.
                int nRet = GetWindowThreadProcessId(this.Handle, ref   processId);
                if (processId != 0)
                {
                    // Process.GetProcessById throws ArgumentException if no process with that id
                    // is running, for example when it exited after the id was read.
                    return System.Diagnostics.Process.GetProcessById(processId);
                }
            }
            return null;
        }

        /// <summary>
        /// 窗口类名称
        /// </summary>
        /// <exception cref="Win32Exception" />
        public string GetWindowClassName()
        {
            int iCount;
            if (this.IsAlive())
            {
                // Fixed 1000-byte buffer for the class name.
                int size = 1000;
                byte[] ClassName = null;
                ClassName = new Byte[size];
                iCount = GetClassName(this.innerWindow.Handle, ClassName, ClassName.Length);
                if (iCount == 0)
                {	// 错误
                    this.CheckError();
                }
                else
                {
                    // The returned count is in characters, each two bytes in UTF-16, so a
                    // five-character name is decoded from the first ten bytes.
                    return System.Text.Encoding.Unicode.GetString(ClassName, 0, iCount * 2);
                }
            }
            return null;
        }

        /// <summary>
        /// 窗口图标
        /// </summary>
        public System.Drawing.Icon GetIcon()
        {
            if (this.IsAlive() == false)
            {	// 发生错误
                return null;
            }
            // Once found, an icon is returned from the cache with no further queries, even if the
            // window's icon has since changed.
            if (this.cachedIcon != null)
            {	// 使用缓存
                return this.cachedIcon;
            }

            IntPtr iconHandle = IntPtr.Zero;
            // The ICON_SMALL2 query is only tried when the running OS version is at least the
            // version built from z0ZzZzqhf.z0lsk.
            if (Environment.OSVersion.Version >= new Version(z0ZzZzqhf.z0lsk))
            {	// Try to get the small icon provided by the application.
                iconHandle = SendMessage(this.GetSafeHandle(), WM_GETICON, ICON_SMALL2, 0);
            }
            // Fallback order: the small icon, then the big icon from WM_GETICON, then the class
            // icon; each step runs only while no handle has been found.
            if (iconHandle == IntPtr.Zero)
            {	// Try to get the small icon.
                iconHandle = SendMessage(this.GetSafeHandle(), WM_GETICON, ICON_SMALL, 0);
            }
            if (iconHandle == IntPtr.Zero)
            {	// Try to get the big icon.
                iconHandle = SendMessage(this.GetSafeHandle(), WM_GETICON, ICON_BIG, 0);
            }
            if (iconHandle == IntPtr.Zero)
            {	// Try getting the big icon set on the window class.
                iconHandle = GetClassLong(this.GetSafeHandle(), GCL_HICON);
            }
            if (iconHandle != IntPtr.Zero)
            {
                // Icon.FromHandle wraps the native icon; a zero width or height means it is
                // unusable, so it is disposed and null returned without filling the cache.
                Icon windowIcon = System.Drawing.Icon.FromHandle(iconHandle);
                bool isIconSizeZero = (windowIcon.Width == 0 || windowIcon.Height == 0);
                if (isIconSizeZero == true)
                {
                    windowIcon.Dispose();
                    return null;
                }
                // A usable icon is cached; when every query returns zero the cache stays null and
                // null is returned.
                this.cachedIcon = windowIcon;
            }
            return this.cachedIcon;
        }

        /// <summary>
        /// 窗口图标
        /// </summary>
        public void SetIcon(System.Drawing.Icon value)
        {
            if (this.IsAlive())
            {
                // A null icon sends a zero handle, which removes the window's small icon.
                IntPtr icon = value == null ? IntPtr.Zero : value.Handle;
                // Only the small icon slot is set; the big icon and the class icon are left as
                // they are.
                SendMessage(this.GetSafeHandle(), WM_SETICON, ICON_SMALL, icon.ToInt32());
                // Updates the cache so GetIcon hands back this same Icon object without asking the
                // window.
                this.cachedIcon = value;
            }
        }
        private System.Drawing.Icon cachedIcon = null;

        /// <summary>
        /// 窗口类型及状态
        /// </summary>
        /// <exception cref="Win32Exception" />
        public int GetStyle()
        {
            if (this.IsAlive())
            {
                // The style word is read as an int; zero is taken as a possible error and passed
                // to CheckError, then returned as is.
                int nStyle = (int)GetWindowLong(this.innerWindow.Handle, GWL_STYLE);
                if (nStyle == 0)
                {	// 发生错误
                    this.CheckError();
                }
                return nStyle;
            }
            return 0;
        }
        /// <summary>
        /// 窗口类型及状态
        /// </summary>
        /// <exception cref="Win32Exception" />
        public void SetStyle(int style)
        {
            if (this.IsAlive())
            {

                // SetWindowLong returns the previous style, so a previous value of zero also
                // reaches CheckError, which only throws if a last error is set.
                IntPtr ret = SetWindowLong(
                    this.innerWindow.Handle,
                    GWL_STYLE,
                    new IntPtr(style));
                if (ret == IntPtr.Zero)
                {	// 发生错误
                    this.CheckError();
                }
            }
        }
        /// <summary>
        /// 窗口扩展类型
        /// </summary>
        /// <exception cref="Win32Exception" />
        public int GetExStyle()
        {
            if (this.IsAlive())
            {
                // Same pattern as GetStyle for the extended style word.
                int nStyle = (int)GetWindowLong(this.innerWindow.Handle, GWL_EXSTYLE);
                if (nStyle == 0)
                {	// 发生错误
                    this.CheckError();
                }
                return nStyle;
            }
            return 0;
        }
        /// <summary>
        /// 窗口扩展类型
        /// </summary>
        /// <exception cref="Win32Exception" />
        public void SetExStyle(int exStyle)
        {
            if (this.IsAlive())
            {

                // As in SetStyle, the previous value is returned and zero is routed through
                // CheckError.
                IntPtr ret = SetWindowLong(
                    this.innerWindow.Handle,
                    GWL_EXSTYLE,
                    new IntPtr(exStyle));
                if (ret == IntPtr.Zero)
                {	// 发生错误
                    this.CheckError();
                }
            }
        }

        /// <summary>
        /// 获得窗口状态
        /// </summary>
        public System.Windows.Forms.FormWindowState GetWindowState()
        {
            if (this.IsAlive())
            {
                WINDOWPLACEMENT wp;
                wp = new WINDOWPLACEMENT();
                // A zero return means the placement could not be read; after CheckError, the
                // switch still runs on whatever ShowCmd holds.
                int ret = GetWindowPlacement(this.GetSafeHandle(), ref wp);
                if (ret == 0)
                {
                    this.CheckError();
                }
                // Maps the stored show command to a form state: for example ShowCmd 3 maps to
                // Maximized, 9 to Normal and 7 to Minimized.
                switch (wp.ShowCmd)
                {
                    case SW_SHOWMINIMIZED:
                    case SW_MINIMIZE:
                    case SW_SHOWMINNOACTIVE:
                        return FormWindowState.Minimized;
                    case SW_RESTORE:
                    case SW_SHOW:
                    case SW_SHOWNOACTIVATE:
                    case SW_SHOWNORMAL:
                        return FormWindowState.Normal;
                    case SW_SHOWMAXIMIZED:
                        return FormWindowState.Maximized;
                }
                // Any ShowCmd not listed above falls through to here.
                if (IsIconic(this.GetSafeHandle()))
                {
                    return FormWindowState.Minimized;
                }
            }
            // Reached for a dead window and for an unlisted ShowCmd, whether IsIconic returned
            // true or false, so each of those cases reports Minimized.
            return FormWindowState.Minimized;
        }
        /// <summary>
        /// 设置窗口状态
        /// </summary>
        public void SetWindowState(System.Windows.Forms.FormWindowState state)
        {
            if (this.IsAlive())
            {
                // FormWindowState has exactly these three values, each mapped to one ShowWindow
                // command.
                switch (state)
                {
                    case System.Windows.Forms.FormWindowState.Maximized:
                        ShowWindow(this.GetSafeHandle(), SW_MAXIMIZE);
                        break;
                    case System.Windows.Forms.FormWindowState.Minimized:
                        ShowWindow(this.GetSafeHandle(), SW_MINIMIZE);
                        break;
                    case System.Windows.Forms.FormWindowState.Normal:
                        ShowWindow(this.GetSafeHandle(), SW_SHOWNORMAL);
                        break;
                }
            }
        }

        /// <summary>
        /// 调整窗口大小
        /// </summary>
        /// <exception cref="Win32Exception" />
        public void SetBounds(Rectangle bounds)
        {
            if (this.IsAlive())
            {
                // With SWP_NOZORDER the zero insert-after handle is ignored, and with
                // SWP_NOACTIVATE the window is moved and resized without taking activation; Width
                // and Height are passed directly as the new size.
                if (false == SetWindowPos(
                        this.innerWindow.Handle,
                        IntPtr.Zero,
                        bounds.Left,
                        bounds.Top,
                        bounds.Width,
                        bounds.Height,
                        SWP_NOACTIVATE | SWP_NOZORDER))
                {	// 错误
                    this.CheckError();
                }
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// 使窗口有效
        /// </summary>
        /// <param name="enabled"></param>
        public void SetEnabled(bool enabled)
        {
            if (this.IsAlive())
            {
                // Enables or disables mouse and keyboard input to the window; the result of
                // EnableWindow is not checked.
                EnableWindow(this.innerWindow.Handle, enabled);
            }
        }

        /// <summary>
        /// 使窗口显示或者隐藏
        /// </summary>
        /// <param name="visible">true=显示 false=隐藏</param>
        public void SetVisible(bool visible)
        {
            if (!this.IsAlive())
            {
                return;
            }
            // NOMOVE and NOSIZE make the zero coordinates and size ignored; the flags come to 0x57
            // when showing and 0x97 when hiding, changing only visibility.
            SetWindowPos(
                this.innerWindow.Handle,
                IntPtr.Zero,
                0,
                0,
                0,
                0,
                (SWP_NOMOVE | SWP_NOSIZE | SWP_NOZORDER | SWP_NOACTIVATE)
                | (visible ? SWP_SHOWWINDOW : SWP_HIDEWINDOW));

        }

        /// <summary>
        /// 销毁窗口本身
        /// </summary>
        public bool Destroy()
        {
            if (this.IsAlive())
            {
                // On success the wrapper is replaced with a zero handle so later calls see IsAlive
                // as false without calling IsWindow on the old handle.
                bool items = DestroyWindow(this.GetSafeHandle());
                if (items)
                {
                    this.innerWindow = new Win32Window.HandleWrapper(IntPtr.Zero);
                }
                // False when DestroyWindow fails, in which case the wrapper keeps the old handle.
                return items;
            }
            return false;
        }

        /// <summary>
        /// 闪烁窗口，用于通知用户
        /// </summary>
        public void Flash()
        {
            if (this.IsAlive())
            {
                // Inverts the caption and taskbar highlight once per call; repeated calls toggle
                // it.
                FlashWindow(this.GetSafeHandle(), true);
            }
        }

        /// <summary>
        /// 激活窗口
        /// </summary>
        public void BringToTop()
        {
            if (this.IsAlive())
            {
                // A false return goes through CheckError, which may throw when throwing is
                // enabled.
                if (BringWindowToTop(this.GetSafeHandle()) == false)
                {
                    this.CheckError();
                }
            }
        }
        /// <summary>
        /// 使用户注意到窗口
        /// </summary>
        public void Activate()
        {
            if (this.IsAlive())
            {
                // The system may refuse to change the foreground window, and the result is not
                // checked, so the call can return without the window being activated.
                SetForegroundWindow(this.GetSafeHandle());
            }
        }
        /// <summary>
        /// 模拟发送CLOSE命令
        /// </summary>
        public void PostClose()
        {
            if (this.IsAlive())
            {
                // PostMessage queues WM_CLOSE and returns at once, so the window may still exist
                // when this method returns.
                PostMessage(this.GetSafeHandle(), WM_CLOSE, 0, 0);
            }
        }
        /// <summary>
        /// 模拟发送CLOSE命令
        /// </summary>
        public void SendClose()
        {
            if (this.IsAlive())
            {
                // SendMessage waits until the window procedure has handled WM_CLOSE, so this
                // blocks on the target's thread.
                SendMessage(this.GetSafeHandle(), WM_CLOSE, 0, 0);
            }
        }


        /// <summary>
        /// 设置当前窗口父窗口
        /// </summary>
        /// <param name="parentHandle">父窗口句柄</param>
        public void SetParentHandle(System.IntPtr parentHandle)
        {
            if (!this.IsAlive())
            {
                return;
            }
            // IsWindow also rejects a zero handle, so this method cannot detach a window from its
            // parent.
            if (IsWindow(parentHandle) == false)
            {
                return;
            }
            System.IntPtr w = this.GetSafeHandle();
            // SetParent is skipped when the requested parent is already the current one; unlike
            // ChangeParent, failures are neither reported nor returned.
            if (GetParent(w) != parentHandle)
            {
                SetParent(w, parentHandle);
            }
        }
        /// <summary>
        /// 设置输入焦点
        /// </summary>
        public void Focus()
        {
            if (this.IsAlive())
            {
                // The return value of SetFocus, the previously focused window, is discarded.
                SetFocus(this.GetSafeHandle());
            }
        }



        #endregion



        // Static Methods
        #region

        /// <summary>
        /// 枚举桌面窗口的回调函数，收集属于指定桌面的可见且有标题的窗口
        /// </summary>
        private static bool EnumDesktopWindowCallback(System.IntPtr hwnd, System.IntPtr desktopHandle)
        {
            // Get the handle of the window's desktop
            System.IntPtr hdesk;
            // Despite the variable name, the value returned here is the id of the thread that
            // created the window, which is what GetThreadDesktop takes.
            IntPtr pid = GetWindowThreadProcessId(hwnd, 0);
            hdesk = GetThreadDesktop(pid);
            // The handle is closed right after being obtained; the comparison below uses only its
            // value.
            CloseDesktop(hdesk);
            // Check the desktop handle
            if (hdesk == desktopHandle)
            {
                // Add the window's handle to the list
                Win32Window window = new Win32Window(hwnd);
                // Only visible windows with a non-empty title are collected; GetText returns an
                // empty string, not null, for untitled or dead windows.
                if (window.IsVisible())
                {
                    string t = window.GetText();
                    if (t != null && t.Length > 0)
                    {
                        // Writes into the static list set up by GetThreadDesktopWindows, which
                        // holds the class lock for the whole enumeration.
                        desktopWindowList.Add(window);
                    }
                }
            }
            // Always true, so the enumeration visits every top-level window on the desktop.
            return true;
        }

        /// <summary>
        /// 返回指定窗口的子窗口的Win32句柄数组
        /// </summary>
        static public System.IntPtr[] GetChildHandles(IntPtr parentHandle)
        {
            System.Type type = typeof(zzz.Win32Window);
            // The callback fills the static childHandleList, so the class lock keeps concurrent
            // callers from sharing or clearing it mid-enumeration.
            Monitor.Enter(type);
            try
            {
                childHandleList = new List<IntPtr>();
                // The lParam is unused; the callback relies on the static list instead.
                EnumChildWindows(parentHandle, new EnumChildWindowsProc(EnumChildWindowCallback), IntPtr.Zero);
                // An empty enumeration gives an empty array, never null.
                IntPtr[] items = childHandleList.ToArray();
                childHandleList = null;
                return items;
            }
            finally
            {
                Monitor.Exit(type);
            }
        }

        /// <summary>
        /// 判断指定窗口是否存在子窗口
        /// </summary>
        static public bool HasChildWindows(IntPtr parentHandle)
        {
            System.Type type = typeof(zzz.Win32Window);
            Monitor.Enter(type);
            try
            {
                // Reset before every enumeration because the flag is static and keeps its last
                // value between calls.
                childWindowFound = false;
                // FindChildWindowCallback sets the flag and stops at the first child, so at most
                // one window is visited.
                EnumChildWindows(parentHandle, new EnumChildWindowsProc(FindChildWindowCallback), IntPtr.Zero);
                return childWindowFound;
            }
            finally
            {
                Monitor.Exit(type);
            }
        }
        /// <summary>
        /// 前台窗口对象
        /// </summary>
        /// <returns>空或者窗口对象</returns>
        static public Win32Window GetActive()
        {
            // GetActiveWindow reports the active window attached to the calling thread's message
            // queue, so windows of other threads give null.
            IntPtr hwnd = GetActiveWindow();
            if (hwnd == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return new Win32Window(hwnd);
            }
        }
        /// <summary>
        /// 拥有输入焦点的窗口对象
        /// </summary>
        /// <returns>空或者窗口对象</returns>
        static public Win32Window GetFocusedWindow()
        {
            // GetFocus also reports focus only within the calling thread's message queue.
            IntPtr hwnd = GetFocus();
            if (hwnd != IntPtr.Zero)
            {
                return new Win32Window(hwnd);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 激活类名符合应用程序窗口类名的顶层窗口
        /// </summary>
        /// <returns>是否找到并激活了窗口</returns>
        static public bool ActivateApplicationWindow()
        {
            // A zero parent enumerates top-level windows; the first one whose class name matches
            // is activated and the search stops.
            Win32Window[] ws = Win32Window.GetChildWindows(IntPtr.Zero);
            if (ws != null)
            {
                foreach (Win32Window window in ws)
                {
                    string iTitle = window.GetWindowClassName();
                    // Case-insensitive comparison against z0ZzZzozg.z0udk; a null class name from
                    // a dead window compares as unequal, so it never matches.
                    if (0 == string.Compare(iTitle, z0ZzZzozg.z0udk, true))
                    {
                        window.Activate();
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 在当前桌面窗口列表中查找本窗口或其最近的上级窗口
        /// </summary>
        public Win32Window GetTopLevelWindow()
        {
            // GetThreadDesktopWindows may throw Win32Exception, and only visible, titled windows
            // are candidates.
            Win32Window[] zs = Win32Window.GetThreadDesktopWindows();
            Win32Window c = this;
            // Starting from this window, each level up is checked against the desktop list: if
            // this child's parent is listed, that parent's wrapper is returned; the walk ends with
            // null once GetParentWindow returns null.
            while (c != null)
            {
                foreach (Win32Window z in zs)
                {
                    if (z.GetSafeHandle() == c.GetSafeHandle())
                    {
                        return z;
                    }
                }
                c = c.GetParentWindow();
            }
            return null;
        }
        /// <summary>
        /// 是否子窗口
        /// </summary>
        public bool IsChildOf(System.IntPtr parentHandle)
        {
            // A zero or unknown parent handle means false without walking the chain.
            if (parentHandle == System.IntPtr.Zero
                || IsWindow(parentHandle) == false)
            {
                return false;
            }
            bool items = this.IsAlive();
            System.IntPtr childHnd = IntPtr.Zero;
            if (items)
            {
                childHnd = this.GetSafeHandle();
            }
            // A dead window starts from a zero handle, so the loop never runs and the result is
            // false.
            bool ends = childHnd == IntPtr.Zero;
            while (ends == false)
            {
                // Climbs one level per pass: for a button inside a panel inside a form, the panel
                // is checked first, then the form, and the walk ends when GetParent reaches zero.
                childHnd = GetParent(childHnd);
                if (childHnd == parentHandle)
                {
                    return true;
                }
                ends = childHnd == IntPtr.Zero;
            }
            return false;
        }

        #endregion

        // Private Methods

        /// <summary>
        /// 检查错误
        /// </summary>
        /// <exception cref="Win32Exception" />
        private void CheckError()
        {
            // Reads the error code the marshaller stored after the last native call; zero means
            // there is nothing to report.
            int error = Marshal.GetLastWin32Error();
            if (error != 0)
            {
                Win32Exception wEx = new Win32Exception(error);
                // Without throwOnError the exception object is built and dropped, so the error is
                // silently ignored.
                if (this.GetThrowOnError())
                {
                    throw (wEx);
                }
            }
        }
        /// <summary>
        /// Off by default, so failures surface only as empty, zero or false results until
        /// SetThrowOnError(true) is called.
        /// </summary>
        private bool throwOnError = false;
        /// <summary>
        /// 指示抛错的条件
        /// </summary>
        public bool GetThrowOnError()
        {
            return this.throwOnError;
        }
        /// <summary>
        /// 指示抛错的条件
        /// </summary>
        public void SetThrowOnError(bool value)
        {
            this.throwOnError = value;
        }

        /// <summary>
        /// Static state shared with the enumeration callbacks; only valid while the class lock is
        /// held inside GetChildHandles or HasChildWindows.
        /// </summary>
        private static List<IntPtr> childHandleList;
        private static bool childWindowFound = false;


        private static bool EnumChildWindowCallback(System.IntPtr hwnd, System.IntPtr lParam)
        {
            // If the list is null, returning false stops the enumeration instead of writing to a
            // missing list.
            if (childHandleList != null)
            {
                childHandleList.Add(hwnd);
                return true;
            }
            return false;
        }

        private static bool FindChildWindowCallback(System.IntPtr hwnd, System.IntPtr lParam)
        {
            // Returning false after the first child stops the enumeration, since one child is
            // enough to answer.
            childWindowFound = true;
            return false;
        }
        #endregion
    }
}
