/*
 * Recognises a tag-like run of text around a character: letters or digits that open with the
 * Prefix character and close with the Endfix character. It supplies only the per-element test. The
 * base provider's CreateRange calls this test while walking outward from the base element, and
 * GetRange caches the ranges that result. Changing either delimiter clears that cache.
 */
using System.Runtime.InteropServices;
using RenraNia.Writer.Dom;
using RenraNia.Common;

namespace RenraNia.Writer
{
    /// <summary>
    /// 按照标记判断文本范围
    /// </summary>
    [ComVisible(false)]
    [DCPublishAPI]
    public class FlagXTextRangeProvider : XTextRangeProvider
    {
        #region 构造方法

        /// <summary>
        /// 初始化对象
        /// </summary>
        public FlagXTextRangeProvider()
        {
            // The default delimiters come from DCKeys. Either one can be replaced later through
            // the properties, which also discards any cached ranges.
            _Prefix = DCKeys.FlagTag;
            _Endfix = DCKeys.Tag;
        }
        #endregion

        protected override DetectRangeResult DetectRangeElemnet(
            XTextElement baseElement, 
            XTextElement element, 
            bool forward)
        {
            // Both directions apply the same rule and differ only in which delimiter ends the run.
            // Letters and digits are kept and scanning continues. The delimiter is kept and ends
            // the scan. Any other character, or any element that is not a character, cancels the
            // whole range.
            char lastChar = '\0';
            // CreateRange passes true for the base element itself and for elements before it. The
            // base element must therefore be a letter or digit, because Prefix gives Finish rather
            // than the Include that CreateRange requires.
            if (forward)
            {
                // 如果是向前判断
                if (element is RenraNia.Writer.Dom.XTextCharElement)
                {
                    lastChar = ((RenraNia.Writer.Dom.XTextCharElement)element).GetCharValue();
                    if (char.IsLetterOrDigit(lastChar))
                    {
                        return DetectRangeResult.Include;
                    }
                    else if (lastChar != _Prefix)
                    {
                        // A space or punctuation met before reaching Prefix means the run is not a
                        // tag, so CreateRange returns null.
                        return DetectRangeResult.Cancel;
                    }
                    else
                    {
                        // Prefix is returned as Finish, so it becomes the first element of the
                        // range.
                        return DetectRangeResult.Finish;
                    }
                }
                else
                {
                    return DetectRangeResult.Cancel;
                }
            }
            else
            {
                // 向后判断
                if (element is RenraNia.Writer.Dom.XTextCharElement)
                {
                    lastChar = ((RenraNia.Writer.Dom.XTextCharElement)element).GetCharValue();
                    if (char.IsLetterOrDigit(lastChar))
                    {
                        return DetectRangeResult.Include;
                    }
                    else if (lastChar != _Endfix)
                    {
                        return DetectRangeResult.Cancel;
                    }
                    else
                    {
                        // Endfix is likewise kept as the last element of the range.
                        return DetectRangeResult.Finish;
                    }
                }
                else
                {
                    return DetectRangeResult.Cancel;
                }
            }
        }
        #region 属性
        /// <summary>
        /// 后置字符
        /// </summary>
        [DCPublishAPI]
        public char Endfix
        {
            get
            {
                return _Endfix;
            }
            set
            {
                if (_Endfix != value)
                {
                    _Endfix = value;
                    // Cached ranges were built with the old delimiter and may no longer match.
                    // Reset runs only on a real change, so assigning the same character keeps
                    // them.
                    Reset();
                }
            }
        }
        private char _Endfix;

        /// <summary>
        /// 前置字符
        /// </summary>
        [DCPublishAPI]
        public char Prefix
        {
            get
            {
                return _Prefix;
            }
            set
            {
                if (_Prefix != value)
                {
                    _Prefix = value;
                    // The cache is discarded here for the same reason as for Endfix.
                    Reset();
                }
            }
        }
        private char _Prefix;
        #endregion
    }
}
