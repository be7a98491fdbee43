using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace RenraNia.ComInterfaces
{
    /// <summary>
    /// COM interface of WriterCancelEventArgs: scripts reach the object late-bound (IDispatch), so it lists no
    /// members of its own.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(true)]
    [Browsable(false)]
    public interface IWriterCancelEventArgs
    {
    }
}
