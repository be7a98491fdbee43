using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenraNia.Printing
{
    /// <summary>
    /// The items an editor view lays over its pages (page labels, notices), gathered for one
    /// paint and laid out in a strip beside the pages; the item list of zzz.z0ZzZzzvj.
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class PrintSnapshot : zzz.z0ZzZzzvj
    {
    }
}
