using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// Arguments of the event in which an element is asked for its state; element scripts
    /// receive them (z0ZzZzbsj).
    /// </summary>
    [ComVisible(false)]
    public class ElementQueryStateEventArgs : ElementEventArgs
    {
    }
}
