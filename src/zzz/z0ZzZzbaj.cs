using System;
using System.Drawing;
using System.Runtime.InteropServices;
using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.Writer;
using RenraNia.Writer.Dom;

namespace zzz
{
	/// <summary>
	/// The arguments of a paint or layout pass, under the names the paint code calls: a
	/// DocumentRenderContext (which holds the state readably) with the canvas, the target, the
	/// bounds and the flags taken from the document.
	/// </summary>
	[ComVisible(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public class z0ZzZzbaj : DocumentRenderContext
	{
		private int pageCount;

		/// <summary>
		/// Arguments drawing on the canvas for the target, clipped to the rectangle (empty for no
		/// clip); with a document they take its settings at once.
		/// </summary>
		public z0ZzZzbaj(XTextDocument document, DCGraphics canvas, RectangleF clipRectangle, z0ZzZznaj target)
			: base(document, canvas, clipRectangle, target)
		{
		}

		/// <summary>
		/// The canvas.
		/// </summary>
		public DCGraphics z0yqk
		{
			get { return this.canvas; }
		}

		/// <summary>
		/// What the pass draws for.
		/// </summary>
		public z0ZzZznaj z0tsk
		{
			get { return this.renderTarget; }
		}

		/// <summary>
		/// The bounds of the element being drawn (the layout bounds).
		/// </summary>
		public RectangleF z0swk
		{
			get { return GetLayoutBounds(); }
			set { SetLayoutBounds(value); }
		}

		/// <summary>
		/// The document's renderer, which draws the elements' backgrounds, marks and text.
		/// </summary>
		public z0ZzZzjwj z0jak
		{
			get { return this.render; }
		}

		/// <summary>
		/// Whether the pass prints (to the printer or its preview).
		/// </summary>
		public bool z0qsk
		{
			get { return this.renderTarget == z0ZzZznaj.Print || this.renderTarget == z0ZzZznaj.PrintPreview; }
		}

		/// <summary>
		/// The document's comment manager.
		/// </summary>
		internal IDocumentCommentManager z0csk
		{
			get { return this.commentManager; }
		}

		/// <summary>
		/// Whether comment colours are painted: the document has a comment manager.
		/// </summary>
		public bool z0oqk
		{
			get { return this.commentManager != null; }
		}

		/// <summary>
		/// The document drawn.
		/// </summary>
		public XTextDocument z0xsk
		{
			get { return this.document; }
		}

		/// <summary>
		/// The extent of the page drawn: no line below it is drawn.
		/// </summary>
		public float z0vsk
		{
			get { return this.pageExtent; }
		}

		/// <summary>
		/// Whether selection marks are drawn.
		/// </summary>
		public bool z0dwk
		{
			get { return this.showSelectionMarks; }
		}

		/// <summary>
		/// The highlight of the element being drawn.
		/// </summary>
		public HighlightInfo z0qqk
		{
			set { this.highlightInfo = value; }
		}

		/// <summary>
		/// The document's helper that gives the highlight of an element.
		/// </summary>
		internal z0ZzZzbqj z0tqk
		{
			get { return this.documentHelper; }
		}

		/// <summary>
		/// Whether highlights are considered: not in simple mode.
		/// </summary>
		public bool z0iak
		{
			get { return !this.simpleMode; }
		}

		/// <summary>
		/// Whether text and lines are drawn black (printing in black).
		/// </summary>
		public bool z0eqk
		{
			get { return this.forceBlackText; }
		}

		/// <summary>
		/// The content element drawing its children.
		/// </summary>
		public XTextContentElement z0mak
		{
			set { this.contentContainer = value; }
		}

		/// <summary>
		/// The pen underlining new input content; null for none.
		/// </summary>
		public Pen z0qak
		{
			get { return this.newInputContentUnderlinePen; }
		}

		/// <summary>
		/// Whether the security (user trace) marks are drawn.
		/// </summary>
		public bool z0lqk
		{
			get { return this.securityEnabled; }
		}

		/// <summary>
		/// The document's second security flag, passed on when the marks are drawn.
		/// </summary>
		public bool z0gqk
		{
			get { return this.securityFlag; }
		}

		/// <summary>
		/// Whether protected content is highlighted.
		/// </summary>
		public bool z0nqk
		{
			get { return this.highlightProtectedContent; }
		}

		/// <summary>
		/// Whether paragraph marks are shown.
		/// </summary>
		public bool z0uqk
		{
			get { return this.showParagraphFlag; }
		}

		/// <summary>
		/// Whether encrypted content is shown masked.
		/// </summary>
		public bool z0bqk
		{
			get { return this.enableEncryptView; }
		}

		/// <summary>
		/// Takes the document's settings (InitFromDocument).
		/// </summary>
		public void z0zfk(XTextDocument document)
		{
			InitFromDocument(document);
		}

		/// <summary>
		/// Sets the index of the page drawn.
		/// </summary>
		public void z0zfk(int pageIndex)
		{
			SetPageIndex(pageIndex);
		}

		/// <summary>
		/// Sets the number of pages of the pass.
		/// </summary>
		public void z0ldk(int count)
		{
			this.pageCount = count;
		}

		/// <summary>
		/// The number of pages of the pass.
		/// </summary>
		public int PageCount
		{
			get { return this.pageCount; }
		}

		/// <summary>
		/// Sets the page drawn.
		/// </summary>
		public void z0zfk(PrintPage page)
		{
			SetPrintPage(page);
		}

		/// <summary>
		/// The page drawn.
		/// </summary>
		public PrintPage z0sdk()
		{
			return GetPrintPage();
		}

		/// <summary>
		/// Sets the content part (body, header, footer) drawn.
		/// </summary>
		public void z0zfk(XTextDocumentContentElement element)
		{
			SetContentElement(element);
		}

		/// <summary>
		/// The content part drawn.
		/// </summary>
		public XTextDocumentContentElement z0ldk()
		{
			return GetContentElement();
		}

		/// <summary>
		/// Whether the table cell is selected.
		/// </summary>
		public bool z0zfk(XTextTableCellElement cell)
		{
			return IsCellSelected(cell);
		}

		/// <summary>
		/// The size of the text in the font.
		/// </summary>
		public SizeF z0zfk(string text, XFontValue font)
		{
			return MeasureString(text, font);
		}

		/// <summary>
		/// Sets the content bounds.
		/// </summary>
		public void z0kdk(RectangleF bounds)
		{
			SetContentBounds(bounds);
		}

		/// <summary>
		/// The content bounds.
		/// </summary>
		public RectangleF z0edk()
		{
			return GetContentBounds();
		}

		/// <summary>
		/// Sets the clip rectangle.
		/// </summary>
		public void z0ldk(RectangleF bounds)
		{
			SetClipRectangle(bounds);
		}

		/// <summary>
		/// The clip rectangle; empty for no clip.
		/// </summary>
		public RectangleF z0cdk()
		{
			return GetClipRectangle();
		}

		/// <summary>
		/// The clip rectangle.
		/// </summary>
		public RectangleF z0gdk_caldavel20250110151206()
		{
			return GetClipRectangleInternal();
		}

		/// <summary>
		/// Sets the view bounds, the area drawn.
		/// </summary>
		public void z0hdk(RectangleF bounds)
		{
			SetViewBounds(bounds);
		}

		/// <summary>
		/// The view bounds, the area drawn.
		/// </summary>
		public RectangleF z0gdk_jiejie20250110151206()
		{
			return GetViewBounds();
		}

		/// <summary>
		/// A copy sharing the canvas and document (CloneContext).
		/// </summary>
		public z0ZzZzbaj z0hdk()
		{
			return (z0ZzZzbaj)CloneContext();
		}

		/// <summary>
		/// The style of the content drawn.
		/// </summary>
		public RuntimeDocumentContentStyle z0vdk()
		{
			return GetContentStyle();
		}

		/// <summary>
		/// Sets the style of the content drawn.
		/// </summary>
		public void z0ldk(RuntimeDocumentContentStyle style)
		{
			SetContentStyle(style);
		}

		/// <summary>
		/// How the pages are viewed.
		/// </summary>
		public PageViewMode z0pdk()
		{
			return GetPageViewMode();
		}

		/// <summary>
		/// Whether only the selection is printed.
		/// </summary>
		public bool z0jdk()
		{
			return IsPrintSelection();
		}

		/// <summary>
		/// Whether the extra content (grid lines and the like) is drawn.
		/// </summary>
		public bool z0zdk()
		{
			return this.renderExtraContent;
		}

		/// <summary>
		/// Whether drawing of the line is to stop (the drawing flag).
		/// </summary>
		public bool z0kdk()
		{
			return GetDrawingFlag();
		}
	}
}
