using System.Runtime.InteropServices;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 元素的绘制状态
    /// </summary>
    [ComVisible(false)]
    public enum ElementRenderState
    {
        /// <summary>Not painted in this pass.</summary>
        None = 0,
        /// <summary>Painted in this pass.</summary>
        Rendered = 1
    }
}
