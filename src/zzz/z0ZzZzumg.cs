using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// 授权许可错误。Thrown by the licence context z0ZzZzemg when licence data is refused (expired,
    /// wrong version, wrong platform); the message is the reason.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    [Serializable]
    public class z0ZzZzumg : Exception
    {
        public z0ZzZzumg(string message) : base(message)
        {
        }
    }
}
