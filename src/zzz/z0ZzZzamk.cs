using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// The second plug-in the host handler z0ZzZzrmk attaches to every WriterAppHost, after z0ZzZzmdj;
    /// the start-up class z0ZzZzqmk creates one so that the plug-in type is initialised. It adds no step
    /// of its own to the plug-in hooks z0kx and z0lx.
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class z0ZzZzamk : z0ZzZzmdj
    {
    }
}
