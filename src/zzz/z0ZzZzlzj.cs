using System;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
	/// <summary>
	/// The area list of a page view: the pages it lays out and whether the view is read-only.
	/// The short names are the ones the paged view z0ZzZzgzj calls.
	/// </summary>
	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class z0ZzZzlzj : PrintPageViewContainer
	{
		private bool readOnly;

		/// <summary>
		/// Whether the view is read-only.
		/// </summary>
		public new bool z0zfk()
		{
			return this.readOnly;
		}

		public void z0zfk(bool value)
		{
			this.readOnly = value;
		}

		/// <summary>
		/// The pages to lay out.
		/// </summary>
		public void z0zfk(RenraNia.Printing.PrintPageCollection pages)
		{
			this.Pages = pages;
		}

		/// <summary>
		/// Lays out every page's areas from the top down (see LayoutPages).
		/// </summary>
		public void z0zfk(float zoomRate, int top, int pageSpacing, int offset)
		{
			this.LayoutPages(zoomRate, top, pageSpacing, offset);
		}

		/// <summary>
		/// Sets the offset of every area (scroll position), recording it when asked.
		/// </summary>
		public void z0zfk(int offsetX, int offsetY, bool recordOffset)
		{
			this.SetOffset(offsetX, offsetY, recordOffset);
		}

		/// <summary>
		/// Moves every area by the given amount.
		/// </summary>
		public void z0ldk(int offsetX, int offsetY, bool recordOffset)
		{
			this.Offset(offsetX, offsetY, recordOffset);
		}
	}
}
