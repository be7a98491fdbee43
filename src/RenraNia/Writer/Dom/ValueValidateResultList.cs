using System;
using System.Runtime.InteropServices;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 数据校验结果列表
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    [DCPublishAPI]
    public class ValueValidateResultList : DCList<ValueValidateResult>
    {
        /// <summary>
        /// Creates an empty list.
        /// </summary>
        public ValueValidateResultList()
        {
        }

        /// <summary>
        /// Sorts the results in document order of their elements; results without an element
        /// come first.
        /// </summary>
        public void z0zfk()
        {
            Sort(delegate (ValueValidateResult x, ValueValidateResult y)
            {
                int ix = x == null || x.Element == null ? -1 : x.Element.AbsoluteIndex;
                int iy = y == null || y.Element == null ? -1 : y.Element.AbsoluteIndex;
                return ix.CompareTo(iy);
            });
        }
    }
}
