using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// 电子签名的方式（按名称从请求中解析）
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    internal enum SignType : int
    {
        /// <summary>不签名</summary>
        Disabled = 0,
        /// <summary>软件签名</summary>
        Software = 1,
        /// <summary>签名服务</summary>
        galmeza = 2,
    }
}
