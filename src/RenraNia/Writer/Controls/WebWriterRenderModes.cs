using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 输出HTML的方式：标准或紧凑
    /// </summary>
    [ComVisible(false)]
    public enum WebWriterRenderModes : int
    {
        /// <summary>标准</summary>
        Standard = 0,
        /// <summary>紧凑</summary>
        Compact = 1,
    }
}
