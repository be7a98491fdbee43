using System.Runtime.InteropServices;

namespace RenraNia.Drawing
{
    /// <summary>
    /// 内容绘制模式
    /// </summary>
    [ComVisible(true)]
    public enum ContentRenderMode
    {
        /// <summary>Painting in the editor.</summary>
        Paint = 0,
        /// <summary>Printing.</summary>
        Print = 1,
        /// <summary>Print preview.</summary>
        PrintPreview = 2,
        /// <summary>Export to a file (PDF, images).</summary>
        Export = 3
    }
}
