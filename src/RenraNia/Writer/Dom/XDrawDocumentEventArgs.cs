using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Arguments of the layout-mode drawing of an element (__LDraw) and of the computing of the
    /// bounds of its parts: the part of the view drawn, its scale and the view options.
    /// </summary>
    [ComVisible(false)]
    public class XDrawDocumentEventArgs : EventArgs
    {
        /// <summary>
        /// The part of the view being drawn.
        /// </summary>
        public RectangleF ViewBounds { get; set; }

        /// <summary>
        /// Document units in one pixel of the view.
        /// </summary>
        public float UnitsPerPixel { get; set; }

        /// <summary>
        /// View options of the document drawn.
        /// </summary>
        public DocumentViewOptions ViewOptions { get; set; }

        /// <summary>
        /// The document drawn.
        /// </summary>
        public XTextDocument Document { get; set; }

        /// <summary>
        /// The canvas drawn on.
        /// </summary>
        public RenraNia.Drawing.DCGraphics Graphics { get; set; }

        /// <summary>
        /// What the drawing is for: the view, printing ...
        /// </summary>
        public DocumentRenderMode RenderMode { get; set; }

        /// <summary>
        /// Vertical offset of the content inside the element drawn.
        /// </summary>
        public float ContentTopOffset { get; set; }

        /// <summary>
        /// The format text is drawn with.
        /// </summary>
        public zzz.z0ZzZzqvj DrawStringFormat { get; set; }

        /// <summary>
        /// Whether field borders are shown for the current field alone.
        /// </summary>
        public bool ShowBorderForCurrentFieldOnly { get; set; }

        /// <summary>
        /// Height of a line of text in the style, measured on the canvas.
        /// </summary>
        public float GetContentHeight(RuntimeDocumentContentStyle style)
        {
            if (style == null)
            {
                throw new ArgumentNullException("style");
            }
            return this.Graphics.GetFontHeight(style.Font);
        }

        /// <summary>
        /// Whether the container holds the element the caret is in.
        /// </summary>
        public bool IsCurrentContainer(XTextElement container)
        {
            if (container == null || this.Document == null)
            {
                return false;
            }
            for (XTextElement element = this.Document.CurrentElement; element != null; element = element.Parent)
            {
                if (element == container)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
