using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// Attribute list of an element of the light XML tree.
    /// </summary>
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class z0ZzZzmek : RenraNia.Common.DCList<z0ZzZzpek>
    {
        public z0ZzZzmek()
        {
        }
    }
}
