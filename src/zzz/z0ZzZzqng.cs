using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// 本机在授权系统中的角色：未知、主机、从机
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    public enum z0ZzZzqng : int
    {
        UnknownSystem = 0,
        Master = 1,
        Slave = 2,
    }
}
