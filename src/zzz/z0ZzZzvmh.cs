using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace zzz
{
	/// <summary>
	/// Reversible (XOR) drawing over a window: drawing the same figure twice erases it, so a
	/// rubber band is moved by drawing the old position again and then the new one. Coordinates
	/// are client pixels of the window; the drawing goes through ControlPaint's reversible
	/// methods, which take screen coordinates.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class z0ZzZzvmh : IDisposable
	{
		private readonly IntPtr handle;
		private readonly Control control;
		private Color color = Color.Black;
		private DashStyle dashStyle = DashStyle.Solid;

		private z0ZzZzvmh(IntPtr hwnd)
		{
			this.handle = hwnd;
			this.control = Control.FromHandle(hwnd);
		}

		/// <summary>
		/// A drawer for the window with this handle.
		/// </summary>
		public static z0ZzZzvmh z0zfk(IntPtr hwnd)
		{
			return new z0ZzZzvmh(hwnd);
		}

		/// <summary>
		/// Colour the figures are drawn with; ControlPaint picks the contrasting XOR colour from
		/// it.
		/// </summary>
		public void z0zfk(Color value)
		{
			this.color = value;
		}

		/// <summary>
		/// Dash style: solid lines draw a solid frame, any other style a dashed frame.
		/// </summary>
		public void z0zfk(DashStyle value)
		{
			this.dashStyle = value;
		}

		private Point ToScreen(Point p)
		{
			return this.control == null ? p : this.control.PointToScreen(p);
		}

		private Rectangle ToScreen(Rectangle rect)
		{
			return new Rectangle(this.ToScreen(rect.Location), rect.Size);
		}

		/// <summary>
		/// Reversible line between two client points.
		/// </summary>
		public void z0zfk(Point start, Point end)
		{
			ControlPaint.DrawReversibleLine(this.ToScreen(start), this.ToScreen(end), this.color);
		}

		/// <summary>
		/// Reversible line from (x1,y1) to (x2,y2).
		/// </summary>
		public void z0kdk(int x1, int y1, int x2, int y2)
		{
			this.z0zfk(new Point(x1, y1), new Point(x2, y2));
		}

		/// <summary>
		/// Reversible rectangle frame.
		/// </summary>
		public void z0ldk(Rectangle rect)
		{
			ControlPaint.DrawReversibleFrame(
				this.ToScreen(rect),
				this.color,
				this.dashStyle == DashStyle.Solid ? FrameStyle.Thick : FrameStyle.Dashed);
		}

		/// <summary>
		/// Reversible filled rectangle.
		/// </summary>
		public void z0kdk(Rectangle rect)
		{
			ControlPaint.FillReversibleRectangle(this.ToScreen(rect), this.color);
		}

		/// <summary>
		/// Reversible ellipse inscribed in the rectangle, drawn as a closed run of short lines.
		/// </summary>
		public void z0zfk(Rectangle rect)
		{
			if (rect.Width <= 0 || rect.Height <= 0)
			{
				return;
			}
			const int segments = 36;
			float cx = rect.X + rect.Width / 2f;
			float cy = rect.Y + rect.Height / 2f;
			Point last = Point.Empty;
			for (int i = 0; i <= segments; i++)
			{
				double angle = Math.PI * 2 * i / segments;
				Point p = new Point(
					(int) Math.Round(cx + Math.Cos(angle) * rect.Width / 2),
					(int) Math.Round(cy + Math.Sin(angle) * rect.Height / 2));
				if (i > 0)
				{
					this.z0zfk(last, p);
				}
				last = p;
			}
		}

		public void Dispose()
		{
		}
	}
}
