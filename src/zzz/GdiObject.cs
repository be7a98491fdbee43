/*
 * Base for wrappers that own one GDI handle: subclasses store it in handle, every accessor first
 * checks that it is nonzero, and Dispose deletes it once. SelectInto and RestoreObject pair up
 * around drawing. The first returns the object it displaced from the device context. The second
 * puts that object back and reports whether the object it removed was this handle.
 */
namespace zzz;

using System.Runtime.InteropServices;
using System;
using System.ComponentModel;

[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
[ComVisible(false)]
public abstract class GdiObject : IDisposable
{
    [DllImport("gdi32.dll", CharSet = CharSet.Auto)]
    private static extern int DeleteObject(IntPtr hObject);

    [DllImport("gdi32.dll", CharSet = CharSet.Auto)]
    private static extern IntPtr SelectObject(IntPtr hDC,
        IntPtr hObject);

    // Fields
    private bool disposed = false;

    [NonSerialized]
    protected IntPtr handle = IntPtr.Zero;

    protected GdiObject()
    {
    }

    // Methods
    public IntPtr SelectInto(IntPtr hdc)
    {
        this.CheckHandle();
        return SelectObject(hdc, this.handle);
    }

    protected virtual void CheckHandle()
    {
        if (this.handle == IntPtr.Zero)
        {
            throw new Exception(z0ZzZzoff.z0mdk);
        }
    }

    public IntPtr GetHandle()
    {
        this.CheckHandle();
        return this.handle;
    }

    public bool RestoreObject(int hdc, IntPtr oldObject)
    {
        this.CheckHandle();
        IntPtr previous = SelectObject(new IntPtr(hdc), oldObject);
        return (previous == this.handle);
    }

    public virtual void Dispose()
    {
        // A second call does nothing, and so does a call on an object that never got a handle,
        // where IsDisposed then stays false.
        if (this.handle != IntPtr.Zero)
        {
            DeleteObject(this.handle);
            this.handle = IntPtr.Zero;
            this.disposed = true;
        }
    }

    public IntPtr SelectInto(int hdc)
    {
        this.CheckHandle();
        return SelectObject(new IntPtr(hdc), this.handle);
    }

    public bool RestoreObject(IntPtr hdc, IntPtr oldObject)
    {
        this.CheckHandle();
        IntPtr previous = SelectObject(hdc, oldObject);
        return (previous == this.handle);
    }

    public bool IsDisposed()
    {
        return this.disposed;
    }
}
