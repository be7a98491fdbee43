using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// 授权客户端的上下文。The context a host hands to the licence client z0ZzZzgng (z0ZzZzgng.z0zfk);
    /// the client only keeps it, no member of it is read in this library.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    public class z0ZzZzboj
    {
    }
}
