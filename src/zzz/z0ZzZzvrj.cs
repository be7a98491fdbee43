using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
	/// <summary>
	/// The paged view with text editing, BaseControl (caret, Tab acceptance, scrolling to the
	/// caret, input method), under the short names the editor view z0ZzZzarj calls, with the page
	/// view members it reaches through base.
	/// </summary>
	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[ToolboxItem(false)]
	public class z0ZzZzvrj : BaseControl
	{
		/// <summary>
		/// The caret of the view; none here, the editor view supplies one.
		/// </summary>
		public virtual z0ZzZzfdj z0lr()
		{
			return null;
		}

		public override z0ZzZzfdj Caret
		{
			get { return this.z0lr(); }
		}

		/// <summary>
		/// The input method of the view; none here.
		/// </summary>
		public virtual z0ZzZzqdj z0pe()
		{
			return null;
		}

		public override z0ZzZzqdj ImeHelper
		{
			get { return this.z0pe(); }
		}

		/// <summary>
		/// AcceptsTab.
		/// </summary>
		public new bool z0kdk()
		{
			return this.AcceptsTab;
		}

		public new void z0jdk(bool value)
		{
			this.AcceptsTab = value;
		}

		/// <summary>
		/// ForceShowCaret: the caret shows even while the view has no focus (e.g. during a drag).
		/// </summary>
		protected new bool z0zfk()
		{
			return this.ForceShowCaret;
		}

		protected new void z0zfk(bool value)
		{
			this.ForceShowCaret = value;
		}

		/// <summary>
		/// AllowScrollToCaret: whether placing the caret scrolls it into view.
		/// </summary>
		protected new bool z0fdk()
		{
			return this.AllowScrollToCaret;
		}

		protected new void z0ldk(bool value)
		{
			this.SetAllowScrollToCaret(value);
		}

		/// <summary>
		/// Shows the caret again where it was (RestoreCaret).
		/// </summary>
		protected new void z0ldk()
		{
			this.RestoreCaret();
		}

		/// <summary>
		/// Hides the caret.
		/// </summary>
		protected new void z0hdk()
		{
			this.HideCaret();
		}

		/// <summary>
		/// Places the caret with its bottom at y (MoveCaret).
		/// </summary>
		protected new bool z0zfk(int x, int y, int height, int scrollWidth)
		{
			return this.MoveCaret(x, y, height, scrollWidth);
		}

		/// <summary>
		/// Starts a wait state: the wait cursor (when asked) and, after the delay, the message
		/// painted over the view. Disposing the result ends it.
		/// </summary>
		protected z0ZzZzncj z0zfk(bool waitCursor, string message, int delay)
		{
			return new z0ZzZzncj(this, waitCursor, message, delay);
		}

		/// <summary>
		/// The watermark description of the given option (see z0ZzZzzaj).
		/// </summary>
		protected object z0jdk(int index)
		{
			return z0ZzZzzaj.z0zfk(false, index);
		}

		/// <summary>
		/// The area list of the pages.
		/// </summary>
		protected new z0ZzZzlzj z0vdk()
		{
			return this.GetAreas();
		}

		/// <summary>
		/// The area being edited.
		/// </summary>
		protected new z0ZzZzocj z0adk()
		{
			return this.GetActiveArea();
		}

		protected void z0zfk(z0ZzZzocj area)
		{
			this.SetActiveArea(area);
		}

		protected void z0zfk(RenraNia.Drawing.PageBorderBackgroundStyle style)
		{
			this.PageBorderBackgroundStyle = style;
		}

		protected void z0zfk(RenraNia.Printing.PrintPageCollection pages)
		{
			this.Pages = pages;
		}

		/// <summary>
		/// Paints the pages into the paint arguments.
		/// </summary>
		protected void z0zfk(z0ZzZzpvj args)
		{
			this.PaintContent(args, false);
		}

		/// <summary>
		/// Paints the pages into the paint arguments; clipBodyToContent limits body parts to their
		/// content bounds.
		/// </summary>
		protected void z0zfk(z0ZzZzpvj args, bool clipBodyToContent)
		{
			this.PaintContent(args, clipBodyToContent);
		}

		/// <summary>
		/// The base resize handling without the page layout.
		/// </summary>
		protected void z0zfk(EventArgs e)
		{
			this.RaiseBaseResize(e);
		}

		/// <summary>
		/// Makes the page current; true when it changed.
		/// </summary>
		protected bool z0ldk(RenraNia.Printing.PrintPage page)
		{
			return this.ChangeCurrentPage(page);
		}

		/// <summary>
		/// Index of the current page.
		/// </summary>
		protected new int z0tdk()
		{
			return this.CurrentPageIndex;
		}

		/// <summary>
		/// Whether the view has the input focus.
		/// </summary>
		protected new bool z0sdk()
		{
			return this.Focused;
		}

		/// <summary>
		/// Whether there is nothing to lay out (no pages).
		/// </summary>
		protected new bool z0udk()
		{
			return this.Pages == null || this.Pages.Count == 0;
		}
	}
}
