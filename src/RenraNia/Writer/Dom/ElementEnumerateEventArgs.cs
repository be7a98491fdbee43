using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Arguments of the event raised for each element while elements are enumerated.
    /// </summary>
    [ComVisible(false)]
    public class ElementEnumerateEventArgs : EventArgs
    {
    }
}
