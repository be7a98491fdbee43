using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Arguments of the event raised before the selection changes.
    /// </summary>
    [ComVisible(false)]
    public class SelectionChangingEventArgs : EventArgs
    {
    }
}
