using System;
using RenraNia.Drawing;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// The request and result of laying out a content element's lines (XTextContentElement.InnerLayout).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ContentLayoutContext
    {
        /// <summary>
        /// The first element to lay out; null from the start.
        /// </summary>
        public XTextElement BeginElement { get; set; }

        /// <summary>
        /// The last element to lay out; null to the end.
        /// </summary>
        public XTextElement EndElement { get; set; }

        /// <summary>
        /// The vertical alignment of the content.
        /// </summary>
        public VerticalAlignStyle ContentVerticalAlign { get; set; }

        /// <summary>
        /// Whether all lines are built anew rather than reused.
        /// </summary>
        public bool CreateNewLayout { get; set; }

        /// <summary>
        /// Whether the view is left as it is.
        /// </summary>
        public bool NoRefreshView { get; set; }

        /// <summary>
        /// Whether only the first line is laid out.
        /// </summary>
        public bool OnlyFirstLine { get; set; }

        /// <summary>
        /// Set when the layout was done.
        /// </summary>
        public bool Layouted { get; set; }

        /// <summary>
        /// The number of lines laid out.
        /// </summary>
        public int LayoutedLineCount { get; set; }

        /// <summary>
        /// The last line laid out.
        /// </summary>
        public XTextLine LastLine { get; set; }
    }
}
