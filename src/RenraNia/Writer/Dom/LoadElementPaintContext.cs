using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// State of the page split while content elements place their content on a page
    /// (XTextContentElement.LoadContent, XTextTableElement.LoadContentForPage): the page's top and
    /// bottom, the position reached so far, the element reached and the page breaks met, and what
    /// the elements report back (a new page is needed, an element is complete).
    /// </summary>
    [ComVisible(false)]
    public class LoadElementPaintContext
    {
        private float _CurrentTop = 0;

        private XTextElement _CurrentElement = null;

        private readonly List<XTextPageBreakElement> _PageBreaks = new List<XTextPageBreakElement>();

        /// <summary>
        /// Top of the page.
        /// </summary>
        public float PageTop { get; set; }

        /// <summary>
        /// Bottom of the page.
        /// </summary>
        public float PageBottom { get; set; }

        /// <summary>
        /// Whether lines are placed without looking for page breaks inside them.
        /// </summary>
        public bool QuickMode { get; set; }

        /// <summary>
        /// Set by an element that needs the rest of its content on a new page.
        /// </summary>
        public bool NeedNewPage { get; set; }

        /// <summary>
        /// Set by a page break that restarts the page numbering.
        /// </summary>
        public bool RestartPageIndex { get; set; }

        /// <summary>
        /// Set when the next page starts from the beginning of an element.
        /// </summary>
        public bool StartFromBeginning { get; set; }

        /// <summary>
        /// Set by an element whose content is placed completely.
        /// </summary>
        public bool ElementCompleted { get; set; }

        /// <summary>
        /// The element whose content was placed completely.
        /// </summary>
        public XTextElement CompletedElement { get; set; }

        /// <summary>
        /// The position reached so far.
        /// </summary>
        public float GetCurrentTop()
        {
            return this._CurrentTop;
        }

        /// <summary>
        /// Sets the position reached so far.
        /// </summary>
        public void SetCurrentTop(float top)
        {
            this._CurrentTop = top;
        }

        /// <summary>
        /// Sets the element reached so far.
        /// </summary>
        public void SetCurrentElement(XTextElement element)
        {
            this._CurrentElement = element;
        }

        /// <summary>
        /// The page breaks met on the page that are not handled yet.
        /// </summary>
        public List<XTextPageBreakElement> GetPageBreaks()
        {
            return this._PageBreaks;
        }
    }
}
