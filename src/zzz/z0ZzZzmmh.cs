using System;
using System.Drawing;
using System.Windows.Forms;

namespace zzz
{
	/// <summary>
	/// Mouse drag tracker over a control. It captures the mouse, and while the button is held
	/// it calls its drawing handlers (z0ZzZzomh) twice per move: once with the old point to erase
	/// the reversible rubber band and once with the new point to draw it. Release ends the drag,
	/// Escape abandons it. The caller reads the end point, the offset and two objects it gave the
	/// tracker to carry.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class z0ZzZzmmh
	{
		private readonly Control control;
		private z0ZzZzomh drawHandlers;
		private z0ZzZzvmh drawer;
		private object tag1;
		private object tag2;
		private Rectangle clipBounds = Rectangle.Empty;
		private Point startPoint;
		private Point endPoint;
		private Point lastDrawnPoint;
		private bool drawn;
		private bool running;
		private bool cancelled;
		private z0ZzZzimh bandStyle;

		/// <summary>
		/// Raised when a drag ends with the mouse released.
		/// </summary>
		public EventHandler z0qsk;

		public z0ZzZzmmh(Control p0)
		{
			this.control = p0;
		}

		/// <summary>
		/// Drags a reversible rectangle over the control from the client point (x, y) until the
		/// mouse is released; the rectangle between the two points, empty when the drag was
		/// abandoned or ended where it started (the editor view's bounds selection).
		/// </summary>
		public static Rectangle z0zfk(Control control, int x, int y)
		{
			if (control == null)
			{
				return Rectangle.Empty;
			}
			z0ZzZzmmh tracker = new z0ZzZzmmh(control);
			tracker.z0zfk(z0ZzZzimh.Rectangle);
			tracker.startPoint = new Point(x, y);
			tracker.endPoint = tracker.startPoint;
			if (!tracker.z0kdk(false))
			{
				return Rectangle.Empty;
			}
			return Rectangle.FromLTRB(
				Math.Min(tracker.startPoint.X, tracker.endPoint.X),
				Math.Min(tracker.startPoint.Y, tracker.endPoint.Y),
				Math.Max(tracker.startPoint.X, tracker.endPoint.X),
				Math.Max(tracker.startPoint.Y, tracker.endPoint.Y));
		}

		/// <summary>
		/// The drag test for the window with this handle (the editor view passes its Handle).
		/// </summary>
		public static bool z0zfk(IntPtr hwnd)
		{
			return z0zfk(Control.FromHandle(hwnd));
		}

		/// <summary>
		/// Waits while the left button stays down until the mouse leaves the system drag box
		/// around the press point. True when a drag starts, false when the button is released
		/// first.
		/// </summary>
		public static bool z0zfk(Control p0)
		{
			if (p0 == null)
			{
				return false;
			}
			Point start = Control.MousePosition;
			Size dragSize = SystemInformation.DragSize;
			Rectangle box = new Rectangle(start.X - dragSize.Width / 2, start.Y - dragSize.Height / 2, dragSize.Width, dragSize.Height);
			while ((Control.MouseButtons & MouseButtons.Left) == MouseButtons.Left)
			{
				if (!box.Contains(Control.MousePosition))
				{
					return true;
				}
				Application.DoEvents();
				System.Threading.Thread.Sleep(1);
			}
			return false;
		}

		/// <summary>
		/// The control the tracker works on.
		/// </summary>
		protected Control z0ndk()
		{
			return this.control;
		}

		/// <summary>
		/// Reversible drawer the drawing handlers may use.
		/// </summary>
		public void z0zfk(z0ZzZzvmh p0)
		{
			this.drawer = p0;
		}

		public z0ZzZzvmh z0bdk()
		{
			if (this.drawer == null && this.control != null)
			{
				this.drawer = z0ZzZzvmh.z0zfk(this.control.Handle);
			}
			return this.drawer;
		}

		/// <summary>
		/// Adds a drawing handler.
		/// </summary>
		public void z0ldk(z0ZzZzomh p0)
		{
			this.drawHandlers += p0;
		}

		/// <summary>
		/// Starts at the point of a mouse press.
		/// </summary>
		public void z0ldk(z0ZzZzhvg p0)
		{
			this.startPoint = new Point(p0.z0hdk(), p0.z0jdk());
			this.endPoint = this.startPoint;
		}

		/// <summary>
		/// First object carried for the drawing handlers.
		/// </summary>
		public void z0ldk(object p0)
		{
			this.tag1 = p0;
		}

		public object z0jdk()
		{
			return this.tag1;
		}

		/// <summary>
		/// Second object carried for the drawing handlers.
		/// </summary>
		public void z0zfk(object p0)
		{
			this.tag2 = p0;
		}

		public object z0wdk()
		{
			return this.tag2;
		}

		/// <summary>
		/// Client area the mouse point is kept in; empty for no limit.
		/// </summary>
		public void z0zfk(Rectangle p0)
		{
			this.clipBounds = p0;
		}

		/// <summary>
		/// Where the drag started.
		/// </summary>
		public Point z0sdk()
		{
			return this.startPoint;
		}

		/// <summary>
		/// Where the drag ended (or the mouse is now).
		/// </summary>
		public Point z0adk()
		{
			return this.endPoint;
		}

		public Point z0pdk()
		{
			return this.endPoint;
		}

		/// <summary>
		/// End point minus start point.
		/// </summary>
		public Size z0ddk()
		{
			return new Size(this.endPoint.X - this.startPoint.X, this.endPoint.Y - this.startPoint.Y);
		}

		public Size z0ldk()
		{
			return this.z0ddk();
		}

		/// <summary>
		/// Builds the arguments of one drawing call at the current end point.
		/// </summary>
		protected virtual z0ZzZzpmh z0uj()
		{
			return new z0ZzZzpmh(this, this.startPoint, this.endPoint);
		}

		private void Draw()
		{
			if (this.drawHandlers != null)
			{
				z0ZzZzpmh args = this.z0uj();
				this.lastDrawnPoint = this.endPoint;
				this.drawHandlers(this, args);
			}
			else if (this.bandStyle == z0ZzZzimh.Rectangle && this.control != null && this.control.IsHandleCreated)
			{
				// Reversible drawing: drawing the same frame again erases it.
				this.lastDrawnPoint = this.endPoint;
				Rectangle frame = Rectangle.FromLTRB(
					Math.Min(this.startPoint.X, this.endPoint.X),
					Math.Min(this.startPoint.Y, this.endPoint.Y),
					Math.Max(this.startPoint.X, this.endPoint.X),
					Math.Max(this.startPoint.Y, this.endPoint.Y));
				this.z0bdk().z0ldk(frame);
			}
		}

		/// <summary>
		/// The rubber band drawn when no drawing handler is given.
		/// </summary>
		public void z0zfk(z0ZzZzimh p0)
		{
			this.bandStyle = p0;
		}

		private void Erase()
		{
			if (this.drawn)
			{
				Point current = this.endPoint;
				this.endPoint = this.lastDrawnPoint;
				this.Draw();
				this.endPoint = current;
				this.drawn = false;
			}
		}

		/// <summary>
		/// Moves the end point to a client point, redrawing the rubber band.
		/// </summary>
		public void z0zfk(Point p0)
		{
			if (!this.clipBounds.IsEmpty)
			{
				p0.X = Math.Max(this.clipBounds.Left, Math.Min(this.clipBounds.Right, p0.X));
				p0.Y = Math.Max(this.clipBounds.Top, Math.Min(this.clipBounds.Bottom, p0.Y));
			}
			this.Erase();
			this.endPoint = p0;
			this.Draw();
			this.drawn = true;
		}

		/// <summary>
		/// Ends the drag: released (true) or abandoned (false).
		/// </summary>
		public void z0zfk(bool released)
		{
			this.cancelled = !released;
			this.running = false;
		}

		private void OnMouseMove(object sender, MouseEventArgs e)
		{
			this.z0zfk(e.Location);
		}

		private void OnMouseUp(object sender, MouseEventArgs e)
		{
			this.z0zfk(e.Location);
			this.z0zfk(true);
		}

		private void OnKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				this.z0zfk(false);
			}
		}

		/// <summary>
		/// Runs the drag until the mouse is released or Escape is pressed. True when it ended with
		/// the release; with p0 false a release at the start point counts as abandoned too.
		/// </summary>
		public bool z0kdk(bool p0)
		{
			if (this.control == null)
			{
				return false;
			}
			this.running = true;
			this.cancelled = false;
			this.drawn = false;
			this.control.MouseMove += this.OnMouseMove;
			this.control.MouseUp += this.OnMouseUp;
			this.control.KeyDown += this.OnKeyDown;
			this.control.Capture = true;
			try
			{
				while (this.running)
				{
					Application.DoEvents();
					if (!this.running)
					{
						break;
					}
					// The button went up where the control could not see it.
					if (Control.MouseButtons == MouseButtons.None && this.control.IsHandleCreated && !this.control.Capture)
					{
						this.z0zfk(true);
						break;
					}
					System.Threading.Thread.Sleep(1);
				}
			}
			finally
			{
				this.control.MouseMove -= this.OnMouseMove;
				this.control.MouseUp -= this.OnMouseUp;
				this.control.KeyDown -= this.OnKeyDown;
				// The drag ends with the button up: the capture the press took is released too.
				this.control.Capture = false;
				this.Erase();
			}
			if (this.cancelled)
			{
				return false;
			}
			if (!p0 && this.endPoint == this.startPoint)
			{
				return false;
			}
			if (this.z0qsk != null)
			{
				this.z0qsk(this, EventArgs.Empty);
			}
			return true;
		}

		/// <summary>
		/// Runs the drag from where the mouse is now; a release anywhere counts.
		/// </summary>
		public bool z0tdk()
		{
			if (this.control != null)
			{
				this.startPoint = this.control.PointToClient(Control.MousePosition);
				this.endPoint = this.startPoint;
			}
			return this.z0kdk(true);
		}
	}
}
