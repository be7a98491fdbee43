using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// Where a control runs: in a running program (Runtime, the default) or on a designer's
    /// surface (Design). The editor view sets up its designer-time state only outside Runtime.
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public enum z0ZzZzyph
    {
        /// <summary>In a running program.</summary>
        Runtime = 0,
        /// <summary>On a designer's surface.</summary>
        Design = 1
    }
}
