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

        private XDrawDocumentAgent _Agent = null;

        /// <summary>
        /// What the elements draw their backgrounds and borders through, with the text format and
        /// the target text is measured for (the current RenderMode).
        /// </summary>
        public XDrawDocumentAgent Agent
        {
            get
            {
                if (this._Agent == null || (DocumentRenderMode)this._Agent.RenderTextTarget != this.RenderMode)
                {
                    this._Agent = new XDrawDocumentAgent(this.RenderMode);
                }
                return this._Agent;
            }
        }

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

    /// <summary>
    /// Draws for the layout-mode drawing of elements (XDrawDocumentEventArgs.Agent): the
    /// background and border of an element from its style, the default text format and the
    /// render target text is measured for.
    /// </summary>
    [ComVisible(false)]
    public class XDrawDocumentAgent
    {
        public XDrawDocumentAgent(DocumentRenderMode renderTarget)
        {
            this._RenderTextTarget = renderTarget;
        }

        private readonly DocumentRenderMode _RenderTextTarget;

        /// <summary>
        /// The render target text is measured for.
        /// </summary>
        public object RenderTextTarget
        {
            get { return this._RenderTextTarget; }
        }

        /// <summary>
        /// The format text is drawn and measured with (GDI+'s typographic format).
        /// </summary>
        public RenraNia.Drawing.XStringFormat DefaultStringFormat
        {
            get { return RenraNia.Drawing.XStringFormat.GenericTypographic; }
        }

        /// <summary>
        /// Fills the bounds with the background colour of the element's style and draws the
        /// border the style asks for around them.
        /// </summary>
        public void DrawElementBackgroundAndBorder(XTextElement element, XDrawDocumentEventArgs e, RectangleF bounds)
        {
            if (element == null || e == null || e.Graphics == null)
            {
                return;
            }
            RuntimeDocumentContentStyle style = element.RuntimeStyle;
            if (style == null)
            {
                return;
            }
            Color back = style.BackgroundColor;
            if (back.A != 0)
            {
                using (SolidBrush brush = new SolidBrush(back))
                {
                    e.Graphics.FillRectangle(brush, bounds);
                }
            }
            style.z0zfk(e.Graphics, bounds);
        }
    }
}
