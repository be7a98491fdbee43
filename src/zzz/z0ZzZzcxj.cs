using System;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenraNia.Drawing;
using RenraNia.Printing;

namespace zzz
{
	/// <summary>
	/// Arguments for drawing one part of a paged document (header, body, footer ...) in a view:
	/// the surface, the clip, the document and page, the part, the area that maps the part into
	/// the view, and how the view shows it.
	/// </summary>
	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class z0ZzZzcxj : EventArgs
	{
		private readonly DCGraphics graphics;
		private readonly Rectangle clipRectangle;
		private readonly z0ZzZzzxj document;
		private readonly PrintPage page;
		private readonly PageContentPartyStyle contentStyle;
		private readonly z0ZzZzocj area;
		private Rectangle contentBounds;
		private RectangleF pageClipBounds;
		private int renderMode;
		private int pageIndex;
		private int pageCount;
		private PageViewMode viewMode;

		public z0ZzZzcxj(DCGraphics g, Rectangle clip, z0ZzZzzxj document, PrintPage page, PageContentPartyStyle style, z0ZzZzocj area)
		{
			this.graphics = g;
			this.clipRectangle = clip;
			this.document = document;
			this.page = page;
			this.contentStyle = style;
			this.area = area;
			if (page != null)
			{
				this.pageIndex = page.PageIndex;
			}
		}

		/// <summary>
		/// The page drawn.
		/// </summary>
		public PrintPage Page
		{
			get { return this.page; }
		}

		/// <summary>
		/// The part of the page drawn.
		/// </summary>
		public PageContentPartyStyle ContentStyle
		{
			get { return this.contentStyle; }
		}

		/// <summary>
		/// The part's bounds in document units (set by z0zfk(RectangleF)).
		/// </summary>
		public RectangleF PageClipBounds
		{
			get { return this.pageClipBounds; }
		}

		/// <summary>
		/// The drawing surface.
		/// </summary>
		public DCGraphics z0ldk()
		{
			return this.graphics;
		}

		/// <summary>
		/// Index of the page drawn.
		/// </summary>
		public int z0gdk()
		{
			return this.pageIndex;
		}

		/// <summary>
		/// How the view shows the pages.
		/// </summary>
		public PageViewMode z0edk()
		{
			return this.viewMode;
		}

		public void z0zfk(PageViewMode mode)
		{
			this.viewMode = mode;
		}

		/// <summary>
		/// The part's bounds in document units, whole units.
		/// </summary>
		public void z0zfk(Rectangle bounds)
		{
			this.contentBounds = bounds;
		}

		/// <summary>
		/// The part's bounds in document units.
		/// </summary>
		public void z0zfk(RectangleF bounds)
		{
			this.pageClipBounds = bounds;
		}

		/// <summary>
		/// 0 draws plainly; 2 emphasises the document parts.
		/// </summary>
		public void z0kdk(int mode)
		{
			this.renderMode = mode;
		}

		public void z0ldk(int index)
		{
			this.pageIndex = index;
		}

		public void z0zfk(int count)
		{
			this.pageCount = count;
		}
	}
}
