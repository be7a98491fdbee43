using System;
using System.Collections.Generic;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// The state of filling pages with content (XTextContentElement.LoadContent,
    /// XTextTableElement.LoadContentForPage): the page's extent, how far the filling got, and
    /// where the next page starts.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class LoadElementPaintContext
    {
        /// <summary>
        /// The top of the page being filled.
        /// </summary>
        public float PageTop { get; set; }

        /// <summary>
        /// The height of the page being filled.
        /// </summary>
        public float PageHeight { get; set; }

        /// <summary>
        /// The bottom of the page being filled.
        /// </summary>
        public float PageBottom
        {
            get { return PageTop + PageHeight; }
        }

        /// <summary>
        /// Whether lines are taken whole without looking for page breaks inside them.
        /// </summary>
        public bool QuickMode { get; set; }

        /// <summary>
        /// How deep in nested content elements the filling is.
        /// </summary>
        public int NestLevel { get; set; }

        private float _CurrentTop;
        /// <summary>
        /// Where the filling got to.
        /// </summary>
        public float GetCurrentTop()
        {
            return _CurrentTop;
        }

        /// <summary>
        /// Sets where the filling got to.
        /// </summary>
        public void SetCurrentTop(float value)
        {
            _CurrentTop = value;
        }

        private XTextElement _CurrentElement;
        /// <summary>
        /// The element the filling stopped at.
        /// </summary>
        public XTextElement CurrentElement
        {
            get { return _CurrentElement; }
        }

        /// <summary>
        /// Sets the element the filling stopped at.
        /// </summary>
        public void SetCurrentElement(XTextElement element)
        {
            _CurrentElement = element;
        }

        /// <summary>
        /// Set when an element was filled in completely.
        /// </summary>
        public bool ElementCompleted { get; set; }

        /// <summary>
        /// The element filled in completely.
        /// </summary>
        public XTextElement CompletedElement { get; set; }

        /// <summary>
        /// Set when the content that follows starts on a new page.
        /// </summary>
        public bool NeedNewPage { get; set; }

        /// <summary>
        /// Set when the page numbers start again at the new page.
        /// </summary>
        public bool RestartPageIndex { get; set; }

        /// <summary>
        /// Set when the filling starts from the beginning of the content.
        /// </summary>
        public bool StartFromBeginning { get; set; }

        private readonly List<XTextPageBreakElement> _PageBreaks = new List<XTextPageBreakElement>();
        /// <summary>
        /// The page breaks met so far.
        /// </summary>
        public List<XTextPageBreakElement> GetPageBreaks()
        {
            return _PageBreaks;
        }
    }
}
