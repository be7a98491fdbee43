using System;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer.Data
{
    /// <summary>
    /// 为文档元素执行数据绑定的对象：从数据源读取数值填入绑定了数据的元素。It is the step
    /// z0ZzZzkej the data service runs before it writes data into a document.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class IDocumentDataBinding : zzz.z0ZzZzkej
    {
        /// <summary>
        /// 执行数据绑定
        /// </summary>
        /// <param name="ownerDocument">文档</param>
        /// <param name="targetElements">要绑定的元素，为空时绑定整个文档</param>
        /// <returns>更新了数值的元素个数</returns>
        public abstract int PerformDataBinding(XTextDocument ownerDocument, XTextElementList targetElements);

        /// <summary>
        /// Runs the data binding on the given elements, or on the whole document when null, and
        /// answers the number of elements given a value.
        /// </summary>
        public override int z0qn(XTextDocument document, XTextElementList elements)
        {
            return PerformDataBinding(document, elements);
        }
    }
}
