using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// Layout mode of the HTML writer's page (z0ZzZzxnk.z0rdk()); the default value with browser
    /// style 5 gives the compatible layout.
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public enum z0ZzZzgbk
    {
        z0rsk = 0,
        z0tsk = 1
    }

    /// <summary>
    /// Page layout the HTML writer reports (z0ZzZzxnk.z0jdk()).
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public enum z0ZzZzhbk
    {
        Standard = 0,
        Compatible = 1
    }

    /// <summary>
    /// Method without arguments or result (the HTML writer's one-time table initializer).
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void z0ZzZzgnj();
}
