using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// 窗口消息发送者。Posts a window message to a window handle (the licence reminder posts its
    /// text to a control this way). Where no Win32 user32 is present the message is not sent.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    internal class z0ZzZzumh
    {
        private readonly IntPtr handle;

        public z0ZzZzumh(IntPtr p0)
        {
            this.handle = p0;
        }

        [DllImport("user32.dll", EntryPoint = "PostMessageW")]
        private static extern bool PostMessage(IntPtr hWnd, int msg, UIntPtr wParam, UIntPtr lParam);

        /// <summary>
        /// Posts message p0 with parameters p1 and p2; true when it was posted.
        /// </summary>
        public bool z0ldk(int p0, uint p1, uint p2)
        {
            if (this.handle == IntPtr.Zero)
            {
                return false;
            }
            try
            {
                return PostMessage(this.handle, p0, new UIntPtr(p1), new UIntPtr(p2));
            }
            catch (DllNotFoundException)
            {
                return false;
            }
            catch (EntryPointNotFoundException)
            {
                return false;
            }
        }
    }
}
