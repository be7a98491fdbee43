using System.Runtime.InteropServices;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 文档元素值编辑器的上下文
    /// </summary>
    [ComVisible(false)]
    public class ElementValueEditContext
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        /// <param name="element">需要编辑值的文档元素</param>
        public ElementValueEditContext(XTextElement element)
        {
            this.Element = element;
        }

        /// <summary>
        /// 需要编辑值的文档元素
        /// </summary>
        public XTextElement Element { get; }
    }
}
