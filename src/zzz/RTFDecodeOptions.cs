/*
 * Holds settings and state for decoding RTF content. These cover whether line breaks, tabs and
 * runs of several spaces are accepted, plus a start element, a paragraph-changed flag, a
 * page-break state and a target element list. Each value is a plain field with a getter and a
 * setter that do not check their input. By default line breaks and tabs are accepted, multiple
 * spaces are not, the paragraph counts as changed, and the start element and list are null.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenraNia.Writer.Dom;

namespace zzz
{
    /// <summary>
    /// RTF内容解码参数对象
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class RTFDecodeOptions
    {
        private RenraNia.Writer.Dom.XTextElement startElement = null;

        private bool paragraphChanged = true;

        /// <summary>
        /// 是否允许接受换行符
        /// </summary>
        private bool acceptLineBreak = true;
        /// <summary>
        /// 是否允许接受制表符
        /// </summary>
        private bool acceptTab = true;
        /// <summary>
        /// 是否允许接受多个空格
        /// </summary>
        private bool acceptMultipleSpaces = false;

        /// <summary>
        /// 分页符状态
        /// 0-正常 1-在分页符之前 2-在分页符之后
        /// </summary>
        private int pageBreakState = 0;

        public bool GetAcceptLineBreak()
        {
            return acceptLineBreak;
        }

        public void SetAcceptLineBreak(bool p0)
        {
            acceptLineBreak = p0;
        }

        public int GetPageBreakState()
        {
            return pageBreakState;
        }

        public RenraNia.Writer.Dom.XTextElement GetStartElement()
        {
            return startElement;
        }

        public bool GetAcceptTab()
        {
            return acceptTab;
        }

        public bool GetAcceptMultipleSpaces()
        {
            return acceptMultipleSpaces;
        }

        public RenraNia.Writer.Dom.XTextElementList GetElements()
        {
            return elements;
        }

        public bool GetParagraphChanged()
        {
            return paragraphChanged;
        }

        public void SetStartElement(RenraNia.Writer.Dom.XTextElement value)
        {
            startElement = value;
        }

        public void SetParagraphChanged(bool value)
        {
            paragraphChanged = value;
        }

        public void SetAcceptTab(bool value)
        {
            acceptTab = value;
        }

        public void SetAcceptMultipleSpaces(bool value)
        {
            acceptMultipleSpaces = value;
        }

        /// <summary>
        /// Stores any int without a range check. Only 0, 1 and 2, as listed on the field, have a
        /// documented meaning.
        /// </summary>
        public void SetPageBreakState(int value)
        {
            pageBreakState = value;
        }

        /// <summary>
        /// Returns the same list as GetElements; the two getters differ only in visibility.
        /// </summary>
        internal RenraNia.Writer.Dom.XTextElementList InternalGetElements()
        {
            return elements;
        }

        public void SetElements(RenraNia.Writer.Dom.XTextElementList p0)
        {
            elements = p0;
        }

        /// <summary>
        /// Stays null until SetElements is called, so readers of either getter must allow for null.
        /// </summary>
        private RenraNia.Writer.Dom.XTextElementList elements = null;
    }
}
