/*
 * Embeds an outside window, given by its handle, inside this control. Whenever this control has a
 * handle, z0zfk() makes the hosted window a child of it, shows it and stretches it over the client
 * area. This happens on handle creation, on resize and when a new handle is assigned. When this
 * control's handle is destroyed and the release flag is still true, the hosted window is sent a
 * close request and destroyed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    [ComVisible(false), ToolboxItem(false), EditorBrowsable(EditorBrowsableState.Never)]
    public class z0ZzZzhmh : Control
    {
        /// <summary>
        /// Zero until a handle is assigned, and read back through z0ldk by every hosting step.
        /// </summary>
        private IntPtr hostedHandle = IntPtr.Zero;
        private bool releaseOnDestroy = true;
        public z0ZzZzhmh()
        {
        }
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            this.z0zfk();
        }
        public void z0zfk(bool p0)
        {
            this.releaseOnDestroy = p0;
        }
        /// <summary>
        /// The control has no handle yet at this point, so the embedding waits until
        /// OnHandleCreated.
        /// </summary>
        public z0ZzZzhmh(IntPtr p0)
        {
            this.z0zfk(p0);
        }
        public void z0zfk()
        {
            // Re-parenting needs this control's Handle, and reading that property earlier would
            // create the handle.
            if (base.IsHandleCreated)
            {
                Win32Window window = new Win32Window(this.z0ldk());
                if (window.IsAlive())
                {
                    window.SetParentHandle(this.Handle);
                    window.SetVisible(true);
                    window.SetBounds(new Rectangle(0, 0, this.ClientSize.Width, this.ClientSize.Height));
                }
            }
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            this.z0zfk();
            Win32Window window = new Win32Window(this.z0ldk());
            if (!window.IsAlive())
            {
                return;
            }
            window.SetBounds(new Rectangle(0, 0, ClientSize.Width, ClientSize.Height));
        }
        public void z0zfk(IntPtr p0)
        {
            this.hostedHandle = p0;
            this.z0zfk();
        }
        public IntPtr z0ldk()
        {
            return this.hostedHandle;
        }
        public bool z0kdk()
        {
            return this.releaseOnDestroy;
        }
        protected override void OnHandleDestroyed(EventArgs e)
        {
            Win32Window window;
            base.OnHandleDestroyed(e);
            // When z0zfk(bool) has set the flag to false, the hosted window is left alive after
            // this control's handle is gone.
            if (!this.z0kdk())
            {
                return;
            }

            window = new Win32Window(this.z0ldk());
            if (window.IsAlive())
            {
                window.SendClose();
                window.Destroy();
            }
        }
    }
}
