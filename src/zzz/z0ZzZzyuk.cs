using System.Collections.Generic;

namespace zzz
{
    /// <summary>
    /// The list override table of an RTF document.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzyuk : List<z0ZzZzuuk>
    {
    }
}
