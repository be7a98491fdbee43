/*
 * Builds a polygon element from mouse clicks and draws a preview of the polyline while the mouse
 * moves. Clicks other than right clicks store vertices relative to the offset z0jdk().z0kdk(). A
 * right click or the Return key calls CompletePolygon, and Escape returns z0gj without building
 * anything. CompletePolygon needs at least three points, shifts them back by the offset, converts
 * them through z0jdk() and hands them to a new element. z0gj clears the points and the last
 * preview position.
 */
using RenraNia.ShapeEditor.Dom;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace zzz
{
	[ComVisible(false)]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public class PolygonCreationTool : z0ZzZzcbg
	{
		/// <summary>
		/// Last mouse position passed to the preview, relative to the offset; Point.Empty means
		/// there has been none since the last reset.
		/// </summary>
		private Point lastPoint;

		/// <summary>
		/// Clicked vertices, stored offset-relative so they can be drawn after TranslateTransform
		/// and shifted back in CompletePolygon.
		/// </summary>
		private List<Point> points = new List<Point>();

		public override z0ZzZztbg z0fj(KeyEventArgs p0)
		{
			if (p0.KeyCode == Keys.Escape)
			{
				return z0ZzZztbg.z0gj;
			}
			if (p0.KeyCode == Keys.Return)
			{
				return CompletePolygon();
			}
			return z0ZzZztbg.z0hj;
		}

		public override z0ZzZztbg z0lj(z0ZzZzhvg p0)
		{
			if (p0.z0ldk() == MouseButtons.Right)
			{
				return CompletePolygon();
			}
			z0zfk(true);
			Point position = z0jdk().z0kdk();
			// For example, a click at (120, 80) with offset (20, 10) stores (100, 70).
			points.Add(new Point(p0.z0hdk() - position.X, p0.z0jdk() - position.Y));
			return z0ZzZztbg.z0hj;
		}

		public override ShapeElement z0kj()
		{
			// The type returned by z0gdk() must be ShapePolygonElement or derive from it,
			// otherwise the cast throws InvalidCastException.
			ShapePolygonElement shapePolygonElement = (ShapePolygonElement)Activator.CreateInstance(z0gdk());
			shapePolygonElement.Parent = z0hdk();
			shapePolygonElement.OwnerDocument = z0kdk();
			return shapePolygonElement;
		}

		private z0ZzZztbg CompletePolygon()
		{
			z0zfk(false);
			// Two points or fewer cannot form a polygon, so the tool returns the same result as
			// Escape.
			if (points == null || points.Count <= 2)
			{
				return z0ZzZztbg.z0gj;
			}
			ShapePolygonElement shapePolygonElement = (ShapePolygonElement)z0kj();
			shapePolygonElement.Parent = z0hdk();
			shapePolygonElement.OwnerDocument = z0kdk();
			PointF[] array = new PointF[points.Count];
			Point point = z0jdk().z0kdk();
			for (int i = 0; i < points.Count; i++)
			{
				Point point2 = points[i];
				// Re-adds the offset, turning the stored (100, 70) back into (120, 80) before the
				// two conversions.
				point2.Offset(point.X, point.Y);
				PointF pointF;
				pointF = z0jdk().z0zfk(point2);
				pointF = z0jdk().z0zfk(pointF, z0hdk());
				array[i] = pointF;
			}
			shapePolygonElement.z0zfk(array);
			shapePolygonElement.z0zk(z0ZzZzddf.z0qtk(array));
			z0zfk(shapePolygonElement);
			return z0ZzZztbg.z0ij;
		}

		public override void z0gj()
		{
			base.z0gj();
			points.Clear();
			lastPoint = Point.Empty;
		}

		public override z0ZzZztbg z0hj(z0ZzZzhvg p0)
		{
			if (points.Count == 0)
			{
				return z0ZzZztbg.z0hj;
			}
			Point position = z0jdk().z0kdk();
			// DrawLines needs at least two points, so the fixed polyline is drawn only from the
			// second vertex on, and with one vertex only the moving segment below is drawn.
			bool flag = (points.Count > 1);
			if (flag)
			{
				Graphics graphics = z0jdk().z0hdk();
				try
				{
					graphics.TranslateTransform(position.X, position.Y);
					Color color = Color.Black;
					// The pen colour comes from z0jdk().z0jdk() when it is set, then from z0ddk(),
					// and falls back to black.
					if (z0jdk().z0jdk() != null)
					{
						color = z0jdk().z0jdk().z0usk();
					}
					else if (z0jdk().z0ddk() != null)
					{
						color = z0jdk().z0ddk().z0usk();
					}
					Pen pen = new Pen(color);
					try
					{
						graphics.DrawLines(pen, points.ToArray());
					}
					finally
					{
						if (pen != null)
						{
							z0ZzZzpvg.z0zfk(pen);
						}
					}
				}
				finally
				{
					if (graphics != null)
					{
						z0ZzZzpvg.z0zfk(graphics);
					}
				}
			}
			Point last = points[points.Count - 1];
			Point point = new Point(p0.z0hdk() - position.X, p0.z0jdk() - position.Y);
			z0ZzZzvmh z0ZzZzvmh = z0jdk().z0ldk();
			try
			{
				// When an earlier position exists, z0kdk is first called with that old segment and
				// then with the new one, and lastPoint keeps the new position for the next move.
				if (!lastPoint.IsEmpty)
				{
					z0ZzZzvmh.z0kdk(lastPoint.X + position.X, lastPoint.Y + position.Y, last.X + position.X, last.Y + position.Y);
				}
				z0ZzZzvmh.z0kdk(point.X + position.X, point.Y + position.Y, last.X + position.X, last.Y + position.Y);
				lastPoint = point;
			}
			finally
			{
				if (z0ZzZzvmh != null)
				{
					z0ZzZzpvg.z0zfk(z0ZzZzvmh);
				}
			}
			return z0ZzZztbg.z0hj;
		}
	}
}
