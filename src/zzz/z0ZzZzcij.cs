using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace zzz
{
	/// <summary>
	/// A drawing path: lines, arcs, curves and shapes added in turn, kept in a GDI+ GraphicsPath.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class z0ZzZzcij : IDisposable
	{
		private GraphicsPath path = new GraphicsPath();

		public z0ZzZzcij()
		{
		}

		/// <summary>
		/// A copy of the path as a GraphicsPath; the caller disposes it (DCGraphics and the
		/// shape renderer draw with it and dispose it, and the path stays usable).
		/// </summary>
		public GraphicsPath z0zfk()
		{
			return (GraphicsPath)this.path.Clone();
		}

		/// <summary>Adds a line.</summary>
		public void z0ldk(float x1, float y1, float x2, float y2)
		{
			this.path.AddLine(x1, y1, x2, y2);
		}

		/// <summary>Adds an elliptical arc of the ellipse in a rectangle.</summary>
		public void z0ldk(RectangleF rect, float startAngle, float sweepAngle)
		{
			this.path.AddArc(rect, startAngle, sweepAngle);
		}

		/// <summary>Adds a closed polygon.</summary>
		public void z0ldk(PointF[] points)
		{
			this.path.AddPolygon(points);
		}

		/// <summary>The points of the path.</summary>
		public PointF[] z0ldk()
		{
			return this.path.PathPoints;
		}

		/// <summary>Adds an elliptical arc.</summary>
		public void z0zfk(float x, float y, float width, float height, float startAngle, float sweepAngle)
		{
			this.path.AddArc(x, y, width, height, startAngle, sweepAngle);
		}

		/// <summary>Adds a cubic Bezier curve.</summary>
		public void z0zfk(float x1, float y1, float x2, float y2, float x3, float y3, float x4, float y4)
		{
			this.path.AddBezier(x1, y1, x2, y2, x3, y3, x4, y4);
		}

		/// <summary>Adds an ellipse.</summary>
		public void z0zfk(RectangleF rect)
		{
			this.path.AddEllipse(rect);
		}

		/// <summary>Adds another path.</summary>
		public void z0zfk(z0ZzZzcij other)
		{
			this.path.AddPath(other.path, false);
		}

		/// <summary>Transforms every point of the path.</summary>
		public void z0zfk(Matrix matrix)
		{
			this.path.Transform(matrix);
		}

		/// <summary>Whether a point lies inside the filled path.</summary>
		public bool z0zfk(float x, float y)
		{
			return this.path.IsVisible(x, y);
		}

		/// <summary>Adds an ellipse.</summary>
		public void z0kdk(float x, float y, float width, float height)
		{
			this.path.AddEllipse(x, y, width, height);
		}

		/// <summary>The bounds of the path.</summary>
		public RectangleF z0kdk()
		{
			return this.path.GetBounds();
		}

		/// <summary>Closes the current figure.</summary>
		public void z0gdk()
		{
			this.path.CloseFigure();
		}

		/// <summary>Closes every open figure.</summary>
		public void z0hdk()
		{
			this.path.CloseAllFigures();
		}

		/// <summary>Turns the curves into line segments.</summary>
		public void z0jdk()
		{
			this.path.Flatten();
		}

		public void Dispose()
		{
			if (this.path != null)
			{
				this.path.Dispose();
				this.path = null;
			}
		}
	}
}
