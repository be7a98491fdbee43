/*
 * Finds and caches contiguous runs of a document's content elements that form a logical range
 * around a given element. GetRange first looks for a cached range containing the element's content
 * index, and only on a miss calls CreateRange. CreateRange walks outward from the element, asking
 * DetectRangeElemnet to include, finish, exclude or cancel each neighbour. The base test cancels
 * everything, so derived classes supply the rule. The cache is cleared when ContentVersion
 * changes, when Document is reassigned, or when Reset is called.
 */
using System;
using System.Collections.Generic;

namespace RenraNia.Writer
{
    /// <summary>
    /// 文本范围提供者
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class XTextRangeProvider
    {
        #region 属性和字段

        /// <summary>
        /// 逻辑文档对象
        /// </summary>
        public RenraNia.Writer.Dom.XTextDocument Document
        {
            get
            {
                return _Document;
            }
            set
            {
                if (_Document != value)
                {
                    _Document = value;
                    Reset();
                }
            }
        }
        private Dom.XTextDocument _Document = null;

        /// <summary>
        /// 文档范围
        /// </summary>
        private readonly List<Dom.XTextRange> _Ranges = new List<RenraNia.Writer.Dom.XTextRange>();
        /// <summary>
        /// 内容版本号
        /// </summary>
        private int contentVersion = 0;

        #endregion

        #region 公共方法

        /// <summary>
        /// 获取包含于指定元素的文本范围对象
        /// </summary>
        /// <param name="baseElement">元素对象</param>
        /// <returns>文本范围对象</returns>
        public virtual RenraNia.Writer.Dom.XTextRange GetRange(
            Dom.XTextElement baseElement)
        {
            // A null element yields null. Document must be set before this call, since its
            // ContentVersion is read next.
            if( baseElement == null )
            {
                return null;
            }
            if (Document.ContentVersion != contentVersion)
            {
                _Ranges.Clear();
            }
            contentVersion = Document.ContentVersion;

            int index = baseElement.GetContentIndex();
            foreach (Dom.XTextRange range in _Ranges)
            {
                if (range.Contains(index))
                {
                    return range;
                }
            }

            // On a miss the range is built. A null result is not cached, so the same element is
            // scanned again on the next call.
            Dom.XTextRange newRange = CreateRange(baseElement);
            if (newRange != null)
            {
                _Ranges.Add(newRange);
            }
            return newRange;
        }

        /// <summary>
        /// 重置此对象
        /// </summary>
        protected void Reset()
        {
            _Ranges.Clear();
        }
        #endregion

        #region 辅助方法
        
        /// <summary>
        /// 判断元素是否属于范围内
        /// </summary>
        /// <param name="baseElement">基础元素</param>
        /// <param name="element">要判断的元素</param>
        /// <param name="forward">是否向前判断</param>
        /// <returns>判断结果</returns>
        protected virtual DetectRangeResult DetectRangeElemnet(
            Dom.XTextElement baseElement,
            Dom.XTextElement element,
            bool forward)
        {
            // Returning Cancel for every element makes CreateRange return null, so this class on
            // its own never yields a range.
            return DetectRangeResult.Cancel;
        }

        /// <summary>
        /// 创建范围元素
        /// </summary>
        /// <param name="baseElement">基础元素</param>
        /// <returns>文本范围对象</returns>
        public virtual RenraNia.Writer.Dom.XTextRange CreateRange(
            Dom.XTextElement baseElement)
        {
            Dom.XTextDocumentContentElement docEle = baseElement.DocumentContentElement;

            // The base element is tested first, with forward set, and must give Include; Finish,
            // Exclude or Cancel on it gives no range.
            DetectRangeResult detectFirstResult = 
                DetectRangeElemnet(baseElement, baseElement, true);
            if (detectFirstResult != DetectRangeResult.Include)
            {
                return null;
            }

            // 计算范围开始位置
            int startIndex = docEle.Content.IndexOf(baseElement);

            // An element that is not found in its content container gives no range.
            bool stopStart = (startIndex < 0);
            if (stopStart)
            {
                return null;
            }

            // finishIndex keeps the base position because the backward scan moves startIndex.
            int finishIndex = startIndex;

            // 如果前向判断
            for (int startCurr = startIndex - 1; startCurr >= 0; startCurr--)
            {
                // This loop scans toward the start. Include extends the range and continues,
                // Finish extends it and stops, Exclude stops without taking the element, and
                // Cancel discards the whole range. Reaching index 0 ends the scan, with the range
                // starting at the earliest included element.
                Dom.XTextElement mye = docEle.Content[startCurr];

                DetectRangeResult result = DetectRangeElemnet(baseElement, mye, true);
                bool canceled = ( result == DetectRangeResult.Cancel );

                if (canceled)
                {
                    return null;
                }
                else if (result == DetectRangeResult.Include)
                {
                    startIndex = startCurr;
                }
                else if (result == DetectRangeResult.Finish)
                {
                    startIndex = startCurr;
                    break;
                }
                else if (result == DetectRangeResult.Exclude)
                {
                    break;
                }
            }

            // 计算范围的结束位置
            for (int curr = finishIndex + 1; curr < docEle.Content.GetCount(); curr++) 
            {
                Dom.XTextElement mye = docEle.Content[curr];
                // The end scan mirrors the start scan, passing false, and stops at the last
                // content element if nothing finishes it first.
                DetectRangeResult result = DetectRangeElemnet(baseElement, mye, false);
                if (result == DetectRangeResult.Cancel)
                {
                    return null;
                }
                else if (result == DetectRangeResult.Include)
                {
                    finishIndex = curr;
                }
                else if (result == DetectRangeResult.Finish)
                {
                    finishIndex = curr;
                    break;
                }
                else if (result == DetectRangeResult.Exclude)
                {
                    break;
                }
                 
            }
            // Example with the flag provider, where P and E are its Prefix and Endfix: content x P
            // a b E y, base element a at index 2. The backward scan finishes on P at 1. The
            // forward scan includes b at 3 and finishes on E at 4. That gives start 1 and length 4
            // - 1 + 1 = 4.
            Dom.XTextRange newRange = new Dom.XTextRange(
                docEle,
                startIndex,
                finishIndex - startIndex + 1);
            // The new range is added to the cache here as well as being returned to the caller.
            _Ranges.Add(newRange);
            return newRange;
        }
        #endregion
    }
}
