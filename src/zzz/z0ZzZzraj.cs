using System;

namespace zzz
{
    /// <summary>
    /// Base of the layout helpers an element gives through z0lt().
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class z0ZzZzraj
    {
    }
}
