using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace zzz
{
	/// <summary>
	/// The paged view with text editing: a blinking caret in document coordinates, the area that
	/// takes the editing, and the short names the editor view z0ZzZzarj calls on its page view.
	/// </summary>
	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[ToolboxItem(false)]
	public class z0ZzZzvrj : z0ZzZzgzj
	{
		/// <summary>
		/// Caret bounds in document units; empty while no caret is placed.
		/// </summary>
		private Rectangle caretBounds = Rectangle.Empty;

		/// <summary>
		/// Caret bounds in client pixels where it was last drawn (a reversible fill).
		/// </summary>
		private Rectangle drawnCaret = Rectangle.Empty;

		private bool caretShown;

		private bool caretUpdates = true;

		private bool caretWithoutFocus;

		private bool acceptsTab = true;

		private Timer caretTimer;

		public z0ZzZzvrj()
		{
			this.caretTimer = new Timer();
			this.caretTimer.Interval = SystemInformation.CaretBlinkTime > 0 ? SystemInformation.CaretBlinkTime : 500;
			this.caretTimer.Tick += new EventHandler(this.OnCaretTimerTick);
		}

		/// <summary>
		/// Whether the Tab key is taken as input.
		/// </summary>
		public new bool z0kdk()
		{
			return this.acceptsTab;
		}

		public new void z0jdk(bool value)
		{
			this.acceptsTab = value;
		}

		/// <summary>
		/// The watermark description of the given option (see z0ZzZzzaj).
		/// </summary>
		protected object z0jdk(int index)
		{
			return z0ZzZzzaj.z0zfk(false, index);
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

		/// <summary>
		/// Whether the caret is shown even while the view has no focus (e.g. during a drag).
		/// </summary>
		protected new bool z0zfk()
		{
			return this.caretWithoutFocus;
		}

		protected new void z0zfk(bool value)
		{
			this.caretWithoutFocus = value;
			if (!value && !this.Focused)
			{
				this.z0hdk();
			}
		}

		/// <summary>
		/// Whether caret moves are applied.
		/// </summary>
		protected new bool z0fdk()
		{
			return this.caretUpdates;
		}

		protected new void z0ldk(bool value)
		{
			this.caretUpdates = value;
		}

		/// <summary>
		/// Shows the caret and starts it blinking.
		/// </summary>
		protected new void z0ldk()
		{
			this.caretShown = true;
			this.DrawCaret(true);
			this.caretTimer.Start();
		}

		/// <summary>
		/// Hides the caret.
		/// </summary>
		protected new void z0hdk()
		{
			this.caretShown = false;
			this.caretTimer.Stop();
			this.DrawCaret(false);
		}

		/// <summary>
		/// Places the caret: its bottom at y, height tall, at x (document units), and scrolls it
		/// into view. Nothing happens while caret moves are off.
		/// </summary>
		protected new void z0zfk(int x, int y, int height, int width)
		{
			if (!this.caretUpdates)
			{
				return;
			}
			bool shown = this.caretShown;
			this.DrawCaret(false);
			this.caretBounds = new Rectangle(x, y - height, Math.Max(width, 0), height);
			this.z0ldk(x, y - height, Math.Max(width, 1), height);
			if (shown)
			{
				this.DrawCaret(true);
			}
		}

		private void OnCaretTimerTick(object sender, EventArgs e)
		{
			if (!this.caretShown || this.IsDisposed || !this.IsHandleCreated)
			{
				return;
			}
			if (!this.Focused && !this.caretWithoutFocus)
			{
				this.DrawCaret(false);
				return;
			}
			this.DrawCaret(this.drawnCaret.IsEmpty);
		}

		/// <summary>
		/// Draws (on) or takes away (off) the caret with a reversible fill in screen pixels.
		/// </summary>
		private void DrawCaret(bool on)
		{
			if (!this.IsHandleCreated || this.IsDisposed)
			{
				this.drawnCaret = Rectangle.Empty;
				return;
			}
			if (!this.drawnCaret.IsEmpty)
			{
				ControlPaint.FillReversibleRectangle(this.RectangleToScreen(this.drawnCaret), Color.Black);
				this.drawnCaret = Rectangle.Empty;
			}
			if (on && this.caretBounds.Height > 0)
			{
				Point top = this.z0xe(this.caretBounds.Left, this.caretBounds.Top);
				Point bottom = this.z0xe(this.caretBounds.Left, this.caretBounds.Bottom);
				Rectangle client = new Rectangle(top.X, top.Y, 2, Math.Max(1, bottom.Y - top.Y));
				if (client.IntersectsWith(this.ClientRectangle))
				{
					ControlPaint.FillReversibleRectangle(this.RectangleToScreen(client), Color.Black);
					this.drawnCaret = client;
				}
			}
		}

		/// <summary>
		/// A paint covers the reversible caret, so it counts as not drawn until the next tick.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			this.drawnCaret = Rectangle.Empty;
			base.OnPaint(e);
		}

		protected override void Dispose(bool disposing)
		{
			if (this.caretTimer != null)
			{
				this.caretTimer.Dispose();
				this.caretTimer = null;
			}
			base.Dispose(disposing);
		}
	}
}
