using System;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
	/// <summary>
	/// One area of a paged view: a part of a page (header, body, footer ...) placed in the view.
	/// The document side is PagePartyTransform's ClientBounds, the view side its PageBounds; the
	/// short names are the ones the editor views and the view containers call. Besides the page
	/// and its document the area records its page index and whether it is the part being edited.
	/// </summary>
	[Serializable]
	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class z0ZzZzocj : PagePartyTransform
	{
		private int pageIndex;

		private bool enabled = true;

		/// <summary>
		/// View bounds (pixels).
		/// </summary>
		public RectangleF z0lsk
		{
			get { return this._pageBounds; }
			set { this._pageBounds = value; }
		}

		/// <summary>
		/// Document bounds (document units).
		/// </summary>
		public RectangleF z0jsk
		{
			get { return this._clientBounds; }
			set { this._clientBounds = value; }
		}

		/// <summary>
		/// The clip rectangle in the view, by reference so that offsetting moves it.
		/// </summary>
		public ref Rectangle z0fsk
		{
			get { return ref this._clipRectangle; }
		}

		/// <summary>
		/// Whether this area is the part being edited; only such areas take mouse points.
		/// </summary>
		public bool z0wdk()
		{
			return this.enabled;
		}

		public void z0kdk(bool value)
		{
			this.enabled = value;
		}

		/// <summary>
		/// Whether the area is painted.
		/// </summary>
		public bool z0tdk()
		{
			return this.RenderEnabled;
		}

		/// <summary>
		/// Whether an area that is not being edited is dimmed.
		/// </summary>
		public bool z0qdk()
		{
			return this.HasLayers;
		}

		public int z0idk()
		{
			return this.pageIndex;
		}

		public void z0ldk(int index)
		{
			this.pageIndex = index;
		}

		/// <summary>
		/// Part style (a PageContentPartyStyle value).
		/// </summary>
		public int z0jdk()
		{
			return this.GetContentStyleValue();
		}

		public void z0zfk(int style)
		{
			this.SetContentStyleValue(style);
		}

		/// <summary>
		/// The page the area belongs to.
		/// </summary>
		public object z0zfk()
		{
			return this.Page;
		}

		public void z0ldk(object page)
		{
			this.Page = page;
		}

		/// <summary>
		/// The document drawn in the area.
		/// </summary>
		public object z0fdk()
		{
			return this.CacheData;
		}

		public void z0zfk(object document)
		{
			this.CacheData = document;
		}

		/// <summary>
		/// View bounds (pixels).
		/// </summary>
		public RectangleF z0sdk()
		{
			return this._pageBounds;
		}

		public void z0kdk(RectangleF bounds)
		{
			this._pageBounds = bounds;
		}

		public new void z0zfk(Rectangle bounds)
		{
			this.PageRectangle = bounds;
		}

		/// <summary>
		/// View bounds in whole pixels.
		/// </summary>
		public Rectangle z0hdk()
		{
			return this.PageRectangle;
		}

		/// <summary>
		/// Document bounds (document units).
		/// </summary>
		public RectangleF z0udk()
		{
			return this._clientBounds;
		}

		public void z0jdk(RectangleF bounds)
		{
			this._clientBounds = bounds;
		}

		/// <summary>
		/// Document bounds in whole units.
		/// </summary>
		public Rectangle z0adk()
		{
			return this.ClientRectangle;
		}

		/// <summary>
		/// Top of the document bounds.
		/// </summary>
		public float z0ydk()
		{
			return this.ClientTop;
		}

		/// <summary>
		/// Content rectangle in the view; the view bounds while none is set.
		/// </summary>
		public Rectangle z0edk()
		{
			// An unset rectangle that scrolling has moved has a location but no size; it still
			// counts as unset.
			if (this._clipRectangle.Size.IsEmpty)
			{
				return this.PageRectangle;
			}
			return this._clipRectangle;
		}

		public void z0ldk(Rectangle bounds)
		{
			this.ClipRectangle = bounds;
		}

		/// <summary>
		/// Content bounds on the document side.
		/// </summary>
		public Rectangle z0gdk()
		{
			return Rectangle.Ceiling(this.PageContentBounds);
		}

		public void z0ldk(RectangleF bounds)
		{
			this.PageContentBounds = bounds;
		}

		/// <summary>
		/// Horizontal document units per view pixel.
		/// </summary>
		public float z0ddk()
		{
			return this.ScaleX;
		}

		/// <summary>
		/// Vertical document units per view pixel.
		/// </summary>
		public float z0rdk()
		{
			return this.ScaleY;
		}

		/// <summary>
		/// Moves the view bounds.
		/// </summary>
		public void z0zfk(float dx, float dy)
		{
			this.OffsetPage(dx, dy);
		}
	}
}
