/*
 * Holds one window message as a message code, window handle and two parameters, filled through the
 * Set methods and read back through the Get methods and the classifiers. IsMouseDown and
 * IsKeyMessage test the stored code against fixed sets. The point methods unpack lParam into
 * signed coordinates, and GetScreenPoint can also map them to the screen through the stored
 * handle. CountPendingMessages calls PeekMessage and uses no instance state.
 */
namespace zzz
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;

    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    public class MessageInfo
    {
        /// <summary>
        /// All four values stay zero until their setter runs, and nothing checks them against each
        /// other.
        /// </summary>
        private IntPtr lParam;
        private int msg;
        private readonly IntPtr result = IntPtr.Zero;
        private IntPtr hWnd;
        private IntPtr wParam;

        /// <summary>
        /// Sequential layout lets this struct go by reference to ClientToScreen as two consecutive
        /// ints.
        /// </summary>
        [ComVisible(false), StructLayout(LayoutKind.Sequential)]
        internal struct NativePoint
        {
            public int x;
            public int y;
        }

        [DllImport("User32.dll", EntryPoint="ClientToScreen", CharSet=CharSet.Auto)]
        private static extern bool ClientToScreen(IntPtr hWnd, ref NativePoint pt);

        [DllImport("User32.dll", EntryPoint="PeekMessage", CharSet=CharSet.Auto)]
        private static extern bool NativePeekMessage(ref z0ZzZzhnh msg, IntPtr hWnd, uint wFilterMin, uint wFilterMax, uint wFlag);

        /// <summary>
        /// True only for eight codes, and each code in the second test is the matching code in the
        /// first test minus 0x160.
        /// </summary>
        public bool IsMouseDown()
        {
            if (((this.msg != 0x201) && (this.msg != 0x207)) && ((this.msg != 0x204) && (this.msg != 0x20b)))
            {
                if ((this.msg != 0xa1) && (this.msg != 0xa7) && (this.msg != 0xa4) && (this.msg != 0xab))
                {
                    return false;
                }
            }
            return true;
        }

        public IntPtr GetLParam()
        {
            return this.lParam;
        }

        /// <summary>
        /// Counts successful peeks and stops at the first call that returns false or yields a zero
        /// z0ldk field, so the result is zero when the first peek fails.
        /// </summary>
        public static int CountPendingMessages(IntPtr hWnd)
        {
            int num = 0;
            while (true)
            {
                z0ZzZzhnh msg = new z0ZzZzhnh();
                if (!NativePeekMessage(ref msg, hWnd, 0, 0, 0xffffff))
                {
                    break;
                }
                if (msg.z0ldk == 0)
                {
                    break;
                }
                num++;
            }
            return num;
        }

        public void SetMsg(int value)
        {
            this.msg = value;
        }

        public void SetHWnd(IntPtr value)
        {
            this.hWnd = value;
        }

        public Point GetScreenPoint()
        {
            // The low word becomes x and the high word becomes y, each cast to short to keep its
            // sign: an lParam of 0x00140005 gives (5, 20), and 32 bits of 0xFFFE0003 give (3, -2).
            NativePoint pt = new NativePoint {
                x = ((short) (this.GetLParam().ToInt32() & 0xffff)),
                y = ((short) ((this.GetLParam().ToInt32() & -65536L) >> 0x10))
            };
            // With a zero handle no mapping happens, so the result equals GetClientPoint.
            if (this.GetHWnd() != IntPtr.Zero)
            {
                ClientToScreen(this.GetHWnd(), ref pt);
            }
            return new Point(pt.x, pt.y);
        }

        public IntPtr GetHWnd()
        {
            return this.hWnd;
        }

        public void SetWParam(IntPtr value)
        {
            this.wParam = value;
        }

        /// <summary>
        /// True only for the three codes 0x100, 0x101 and 0x102.
        /// </summary>
        public bool IsKeyMessage()
        {
            if (((this.msg != 0x100) && (this.msg != 0x101)) && (this.msg != 0x102))
            {
                return false;
            }
            return true;
        }

        public int GetMsg()
        {
            return this.msg;
        }

        public void SetLParam(IntPtr value)
        {
            this.lParam = value;
        }

        /// <summary>
        /// A zero handle lets PeekMessage see messages for any window of the calling thread.
        /// </summary>
        public static int CountPendingMessages()
        {
            return CountPendingMessages(IntPtr.Zero);
        }

        public IntPtr GetWParam()
        {
            return this.wParam;
        }

        public Point GetClientPoint()
        {
            NativePoint pt = new NativePoint {
                x = ((short) (this.GetLParam().ToInt32() & 0xffff)),
                y = ((short) ((this.GetLParam().ToInt32() & -65536L) >> 0x10))
            };
            return new Point(pt.x, pt.y);
        }
    }
}
