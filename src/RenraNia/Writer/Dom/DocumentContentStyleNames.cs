using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Name of the runtime style an element's CanModify is asked about. No caller names a value
    /// of its own; the values passed come from elsewhere as numbers.
    /// </summary>
    [ComVisible(false)]
    public enum DocumentContentStyleNames
    {
    }
}
