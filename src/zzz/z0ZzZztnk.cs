using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// What an ElementProcessor processes (ElementProcessor.Process's target). No caller reads
    /// anything from it yet.
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class z0ZzZztnk
    {
    }
}
