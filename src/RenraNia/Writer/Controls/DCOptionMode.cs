using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 三态选项：自动判断、是、否
    /// </summary>
    [ComVisible(false)]
    public enum DCOptionMode : int
    {
        /// <summary>自动判断</summary>
        AutoDetect = 0,
        /// <summary>是</summary>
        True = 1,
        /// <summary>否</summary>
        False = 2,
    }
}
