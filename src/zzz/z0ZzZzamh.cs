/*
 * Keeps a native child window docked inside a native parent window. Callers store both handles and
 * a DockStyle, which defaults to Fill, then call z0jdk. That method reparents the child when
 * needed and moves it to the area the dock style gives within the parent's client rectangle. It
 * returns false when either window is gone or reparenting fails, and true otherwise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace zzz
{
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class z0ZzZzamh
    {
        /// <summary>
        /// Fill unless z0zfk(DockStyle) sets another style.
        /// </summary>
        private System.Windows.Forms.DockStyle _dock = System.Windows.Forms.DockStyle.Fill;
        private IntPtr _childHandle = System.IntPtr.Zero;
        private IntPtr _parentHandle = System.IntPtr.Zero;
        public IntPtr z0zfk()
        {
            return this._parentHandle;
        }
        public IntPtr z0ldk()
        {
            return this._childHandle;
        }
        public void z0zfk(IntPtr p0)
        {
            this._parentHandle = p0;
        }
        public DockStyle z0kdk()
        {
            return this._dock;
        }
        public void z0ldk(IntPtr p0)
        {
            this._childHandle = p0;
        }
        public bool z0jdk()
        {
            Win32Window child = new Win32Window(this.z0ldk());
            Win32Window parent = new Win32Window(this.z0zfk());
            // Returns false, moving nothing, when either window is not alive.
            if (!child.IsAlive() || !parent.IsAlive())
            {
                return false;
            }
            // Reparents the child only when its parent is another window; if that
            // fails the method returns false.
            if (child.GetParentHandle() != parent.Handle)
            {
                if (!child.ChangeParent(parent.Handle))
                {
                    return false;
                }
            }
            // Example: with a parent client area of 800x600 and a child of 200x100, Bottom gives
            // 0,500,800,100 and Right gives 600,0,200,600.
            Rectangle parentRect = parent.GetClientBounds();
            Rectangle childRect = child.GetBounds();
            Rectangle newBounds = childRect;
            // Fill takes the whole client area; each edge style keeps the child's own height or
            // width across the docked edge and stretches the other side to the parent; None
            // matches no case and leaves the bounds unchanged.
            switch (this.z0kdk())
            {
                case DockStyle.Fill:
                    newBounds = parentRect;
                    break;
                case DockStyle.Bottom:
                    newBounds = new Rectangle(0, parentRect.Height - childRect.Height, parentRect.Width, childRect.Height);
                    break;
                case DockStyle.Left:
                    newBounds = new Rectangle(0, 0, childRect.Width, parentRect.Height);
                    break;
                case DockStyle.Right:
                    newBounds = new Rectangle(parentRect.Width - childRect.Width, 0, childRect.Width, parentRect.Height);
                    break;
                case DockStyle.Top:
                    newBounds = new Rectangle(0, 0, parentRect.Width, childRect.Height);
                    break;
            }
            // SetBounds is skipped when nothing changes, so repeated calls on a window that is
            // already docked do not move it.
            if (newBounds != childRect)
            {
                child.SetBounds(newBounds);
            }
            return true;
        }
        public void z0zfk(DockStyle p0)
        {
            this._dock = p0;
        }
    }
}
