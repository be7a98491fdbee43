using System.Runtime.InteropServices;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 文档的度量模式，保存在文档中。
    /// </summary>
    [ComVisible(true)]
    public enum DCMeasureMode
    {
        /// <summary>
        /// No mode of its own: the editor's measure mode applies.
        /// </summary>
        None = 0
    }
}
