using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using RenraNia.Drawing;
using zzz;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 绘制文档内容的事件参数：what an element needs to lay itself out or paint — the canvas,
    /// the bounds, the render mode and the document's render settings, read from the render
    /// context of the pass.
    /// </summary>
    [ComVisible(false)]
    public class DocumentPaintEventArgs : EventArgs
    {
        private readonly DocumentRenderContext _Context;

        /// <summary>
        /// Arguments for a render pass over the context.
        /// </summary>
        public DocumentPaintEventArgs(DocumentRenderContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }
            this._Context = context;
            this._Graphics = context.canvas;
            this.ViewBounds = context.GetViewBounds();
            this.Bounds = context.GetContentBounds();
            this.PageClipRectangle = context.GetClipRectangle();
            this.ClientViewBounds = this.Bounds;
            this.Element = context.GetTargetElement();
        }

        /// <summary>
        /// A copy for painting one element, sharing the context and canvas.
        /// </summary>
        public DocumentPaintEventArgs(DocumentPaintEventArgs source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            this._Context = source._Context;
            this._Graphics = source._Graphics;
            this.ViewBounds = source.ViewBounds;
            this.Bounds = source.Bounds;
            this.PageClipRectangle = source.PageClipRectangle;
            this.ClientViewBounds = source.ClientViewBounds;
            this.Element = source.Element;
            this.RenderMode = source.RenderMode;
            this.DebugMode = source.DebugMode;
            this.BaselineOffset = source.BaselineOffset;
            this.LastHighlightInfo = source.LastHighlightInfo;
        }

        /// <summary>The render context of the pass.</summary>
        public DocumentRenderContext Context
        {
            get { return this._Context; }
        }

        public XTextDocument Document
        {
            get { return this._Context.document; }
        }

        private readonly DCGraphics _Graphics;

        /// <summary>
        /// 画布
        /// </summary>
        public DCGraphics Graphics
        {
            get { return this._Graphics; }
        }

        /// <summary>
        /// The canvas drawn on (Graphics under the name the elements use).
        /// </summary>
        public DCGraphics Device
        {
            get { return this._Graphics; }
        }

        /// <summary>
        /// The graphics used for measuring text.
        /// </summary>
        public Graphics MeasureGraphics
        {
            get { return this._Context.graphics; }
        }

        public GraphicsUnit GraphicsUnit
        {
            get { return this._Context.graphicsUnit; }
        }

        /// <summary>
        /// Horizontal resolution of the canvas.
        /// </summary>
        public float Dpi
        {
            get { return this._Graphics.GetDpiX(); }
        }

        /// <summary>Bounds of the view being painted.</summary>
        public RectangleF ViewBounds { get; set; }

        /// <summary>Bounds of the element being painted.</summary>
        public RectangleF Bounds { get; set; }

        public RectangleF ClientViewBounds { get; set; }

        public RectangleF PageClipRectangle { get; set; }

        /// <summary>The element being painted.</summary>
        public XTextElement Element { get; set; }

        /// <summary>
        /// 绘制模式
        /// </summary>
        public ContentRenderMode RenderMode { get; set; }

        public ContentRenderMode RenderMethod
        {
            get { return this.RenderMode; }
        }

        /// <summary>
        /// Whether the pass paints for paper (printing or its preview).
        /// </summary>
        public bool ForPrint
        {
            get { return this.RenderMode == ContentRenderMode.Print || this.RenderMode == ContentRenderMode.PrintPreview; }
        }

        public bool DebugMode { get; set; }

        /// <summary>Text is printed black whatever its colour.</summary>
        public bool PrintBlackText
        {
            get { return this._Context.forceBlackText; }
        }

        /// <summary>Background texts of input fields are painted.</summary>
        public bool RenderBackgroundText
        {
            get { return this._Context.renderExtraContent; }
        }

        public DocumentViewOptions ViewOptions
        {
            get { return this._Context.viewOptions; }
        }

        public XTextContent Content
        {
            get { return this._Context.content; }
        }

        private XStringFormat _StringFormat = null;

        /// <summary>
        /// The string format of the pass.
        /// </summary>
        public XStringFormat DefaultStringFormat
        {
            get
            {
                if (this._StringFormat == null)
                {
                    this._StringFormat = this._Context.stringFormat == null
                        ? new XStringFormat()
                        : new XStringFormat(this._Context.stringFormat);
                }
                return this._StringFormat;
            }
        }

        public XStringFormat StringFormat
        {
            get { return this.DefaultStringFormat; }
        }

        public float EmphasisMarkSize
        {
            get { return this.ViewOptions.EmphasisMarkSize; }
        }

        /// <summary>
        /// The text measurer of the pass (the renderer's measuring settings).
        /// </summary>
        public z0ZzZzyqj ViewContext
        {
            get { return this._Context.renderEngine ?? z0ZzZzyqj.z0eck; }
        }

        /// <summary>
        /// The highlight manager of the pass (the document's value watcher); null without one.
        /// </summary>
        public z0ZzZzbqj HighlightManager
        {
            get { return this._Context.documentHelper; }
        }

        /// <summary>
        /// The document renderer of the pass (XTextDocument.Render).
        /// </summary>
        public z0ZzZzjwj OwnerRenderer
        {
            get { return this._Context.render; }
        }

        private DocumentContentRender _ContentRender = null;

        /// <summary>
        /// Draws element backgrounds and underlines through the document's renderer.
        /// </summary>
        public DocumentContentRender ContentRender
        {
            get
            {
                if (this._ContentRender == null)
                {
                    this._ContentRender = new DocumentContentRender(this._Context.render);
                }
                return this._ContentRender;
            }
        }

        /// <summary>Offset of the text baseline within the line.</summary>
        public float BaselineOffset { get; set; }

        /// <summary>The highlight the previous element was painted with.</summary>
        public HighlightInfo LastHighlightInfo { get; set; }

        /// <summary>The highlight of the pass.</summary>
        public HighlightInfo CurrentHighlightInfo
        {
            get { return this._Context.highlightInfo; }
        }

        /// <summary>The element the highlight of the pass belongs to.</summary>
        public XTextElement CurrentHighlightElement
        {
            get
            {
                HighlightInfo info = this._Context.highlightInfo;
                return info == null ? null : info.OwnerElement;
            }
        }

        public XTextDocumentContentElement GetContentElement()
        {
            return this._Context.GetContentElement();
        }

        /// <summary>
        /// The runtime style of the element being painted.
        /// </summary>
        public RuntimeDocumentContentStyle GetElementStyle()
        {
            return this.Element == null ? null : this.Element.RuntimeStyle;
        }

        public float GetFontHeight(XFontValue font)
        {
            return this._Context.GetFontHeight(font);
        }

        public float GetFontHeight(RuntimeDocumentContentStyle style)
        {
            return this._Context.GetStyleHeight(style);
        }

        public SizeF MeasureString(string text, XFontValue font, int width, XStringFormat format)
        {
            return this._Context.MeasureString(text, font, width, format);
        }

        /// <summary>
        /// Size of the text in the style's font, wrapped at the width.
        /// </summary>
        public SizeF MeasureString(string text, RuntimeDocumentContentStyle style, int width, XStringFormat format)
        {
            return this._Context.MeasureString(text, style, width, format);
        }

        /// <summary>
        /// Height of a line of text in the style (GetFontHeight under the name the block
        /// elements use).
        /// </summary>
        public float GetStringHeight(RuntimeDocumentContentStyle style)
        {
            return this.GetFontHeight(style);
        }

        public void DrawText(string text, RuntimeDocumentContentStyle style, XFontValue font, Color color, RectangleF bounds, XStringFormat format)
        {
            this._Context.DrawString(text, style, font, color, bounds, format);
        }

        /// <summary>
        /// Draws the text in the font within the rectangle in device units, with the text format
        /// flags given (the GDI way of drawing used for scaled views).
        /// </summary>
        public void DrawText(string text, XFontValue font, Rectangle bounds, Color color, int flags)
        {
            this._Context.DrawString(text, font, bounds, color, flags);
        }

        public void SetInterpolationMode(InterpolationMode mode)
        {
            this._Context.SetInterpolationMode(mode);
        }

        private ElementRenderState _RenderState = ElementRenderState.None;

        /// <summary>
        /// Whether the element of the pass was painted.
        /// </summary>
        public ElementRenderState RenderState
        {
            get { return this._RenderState; }
        }

        public void SetRenderState(ElementRenderState state)
        {
            this._RenderState = state;
        }
    }
}
