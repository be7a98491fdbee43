using System;
using System.Runtime.InteropServices;
using RenraNia.Drawing;
using RenraNia.Writer.Dom;

namespace zzz
{
    /// <summary>
    /// State of one layout run of a content element (XTextContentElement.InnerLayout): the range
    /// of elements to lay out, how the content is aligned vertically, what the run did, and the
    /// search hints the line builder keeps between lines.
    /// </summary>
    [ComVisible(false)]
    public class z0ZzZzkwj
    {
        /// <summary>
        /// Creates the state of a layout run.
        /// </summary>
        /// <param name="beginElement">first element to lay out</param>
        /// <param name="endElement">last element to lay out, or null for the rest of the content</param>
        /// <param name="contentVerticalAlign">vertical alignment of the content</param>
        public z0ZzZzkwj(XTextElement beginElement, XTextElement endElement, VerticalAlignStyle contentVerticalAlign)
        {
            this.BeginElement = beginElement;
            this.EndElement = endElement;
            this.ContentVerticalAlign = contentVerticalAlign;
        }

        /// <summary>
        /// First element to lay out.
        /// </summary>
        public XTextElement BeginElement { get; }

        /// <summary>
        /// Last element to lay out, or null.
        /// </summary>
        public XTextElement EndElement { get; }

        /// <summary>
        /// Vertical alignment of the content.
        /// </summary>
        public VerticalAlignStyle ContentVerticalAlign { get; }

        /// <summary>
        /// Whether the old lines are dropped and all lines are built anew.
        /// </summary>
        public bool CreateNewLayout { get; set; }

        /// <summary>
        /// Sets whether the caller's start position is kept: a layout without a start position
        /// (the caller's -10000) builds all lines anew.
        /// </summary>
        public void z0zfk(bool keepPosition)
        {
            this.CreateNewLayout = !keepPosition;
        }

        /// <summary>
        /// Whether only the first line is laid out.
        /// </summary>
        public bool OnlyFirstLine { get; set; }

        /// <summary>
        /// Whether the view is left alone after the layout.
        /// </summary>
        public bool NoRefreshView { get; set; }

        /// <summary>
        /// Whether the run laid the content out.
        /// </summary>
        public bool Layouted { get; set; }

        /// <summary>
        /// Number of lines the run laid out.
        /// </summary>
        public int LayoutedLineCount { get; set; }

        /// <summary>
        /// The last line built so far.
        /// </summary>
        public XTextLine LastLine { get; set; }

        /// <summary>
        /// Search hint: index of the content list from which the next line's first element is
        /// looked for.
        /// </summary>
        public int z0ddk = 0;

        /// <summary>
        /// Paragraph flag found for the last line, reused for the next line while it still stands
        /// at its index.
        /// </summary>
        public XTextParagraphFlagElement z0adk = null;
    }
}
