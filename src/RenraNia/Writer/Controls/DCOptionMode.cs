using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 三态选项：是、否、自动判断 (WebWriterControlOptions reads the raw numbers: 0 is, 1 is not,
    /// any other number detects)
    /// </summary>
    [ComVisible(false)]
    public enum DCOptionMode : int
    {
        /// <summary>是</summary>
        True = 0,
        /// <summary>否</summary>
        False = 1,
        /// <summary>自动判断</summary>
        AutoDetect = 2,
    }
}
