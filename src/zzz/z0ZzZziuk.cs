using System.Collections.Generic;

namespace zzz
{
    /// <summary>
    /// The list table of an RTF document.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZziuk : List<z0ZzZzouk>
    {
    }
}
