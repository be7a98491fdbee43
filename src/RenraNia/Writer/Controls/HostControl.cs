using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 把一个窗口附加到另外一个(外部程序的)窗口句柄下面
    /// </summary>
    [ComVisible(false)]
    internal class HostControl
    {
        private IntPtr _HostHandle = IntPtr.Zero;

        private IntPtr _ChildHandle = IntPtr.Zero;

        private DockStyle _Dock = DockStyle.None;

        /// <summary>
        /// 设置用于容纳的窗口句柄
        /// </summary>
        public void SetHostHandle(IntPtr handle)
        {
            this._HostHandle = handle;
        }

        /// <summary>
        /// 设置要附加的窗口句柄
        /// </summary>
        public void SetChildHandle(IntPtr handle)
        {
            this._ChildHandle = handle;
        }

        /// <summary>
        /// 设置附加后窗口的停靠方式
        /// </summary>
        public void SetDock(DockStyle dock)
        {
            this._Dock = dock;
        }

        /// <summary>
        /// 执行附加：the child window gets the host as its parent; with DockStyle.Fill it then
        /// covers the host's client area. Returns false when either handle is missing or the
        /// parent cannot be changed.
        /// </summary>
        public bool Attach()
        {
            if (this._HostHandle == IntPtr.Zero || this._ChildHandle == IntPtr.Zero)
            {
                return false;
            }
            zzz.Win32Window child = new zzz.Win32Window(this._ChildHandle);
            if (child.ChangeParent(this._HostHandle) == false)
            {
                return false;
            }
            if (this._Dock == DockStyle.Fill)
            {
                Rectangle client = new zzz.Win32Window(this._HostHandle).GetClientBounds();
                child.SetBounds(new Rectangle(0, 0, client.Width, client.Height));
            }
            return true;
        }
    }
}
