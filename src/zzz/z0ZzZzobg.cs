/*
 * An interactive tool that builds a ShapeLinesElement from clicked points. z0lj stores each
 * non-right click as a point relative to z0jdk().z0kdk(). z0hj draws the collected polyline and a
 * segment from the last point to the pointer. A right click or Return turns the points into the
 * element, Escape cancels, and z0gj empties the state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
namespace zzz
{
	[EditorBrowsable (EditorBrowsableState.Never)]
	[ComVisible (false)]
	public class z0ZzZzobg : z0ZzZzcbg
	{
		
		/// <summary>
		/// The pointer position from the previous z0hj call, relative like the points. IsEmpty is
		/// the only test, so a stored (0,0) counts as no previous position.
		/// </summary>
		private Point lastPoint;
		
		
		private List<Point> points = new List<Point>();
		
		public override z0ZzZztbg z0fj (KeyEventArgs p0)
		{
			z0ZzZztbg tbg;
			if (p0.KeyCode == Keys.Escape)
			{
				tbg = z0ZzZztbg.Cancel;
			}
			else if (p0.KeyCode == Keys.Return)
			{
				tbg = this.CreateLinesElement ();
			}
			else
			{
				tbg = z0ZzZztbg.z0bj;
			}
			return tbg;
		}
		
		public override void z0gj ()
		{
			base.z0gj ();
			this.points.Clear ();
			this.lastPoint = Point.Empty;
		}
		
		/// <summary>
		/// With no points nothing is drawn; with exactly one point, only the segment to the pointer
		/// is drawn.
		/// </summary>
		public override z0ZzZztbg z0hj (z0ZzZzhvg p0)
		{
			Point point;
			Graphics graphics;
			Point point2;
			Point point3;
			z0ZzZzvmh vvg;
			if (this.points.Count == 0)
			{
				return z0ZzZztbg.z0bj;
			}
			point = this.z0jdk ().z0kdk ();
			if (this.points.Count > 1)
			{
				graphics = this.z0jdk ().z0hdk ();
				try
				{
					graphics.TranslateTransform (point.X, point.Y);
					Color pzn = Color.Black;
					if (this.z0jdk ().z0jdk () != null)
					{
						pzn = this.z0jdk ().z0jdk ().z0usk ();
					}
					else if (this.z0jdk ().z0ddk () != null)
					{
						pzn = this.z0jdk ().z0ddk ().z0usk ();
					}
					Pen pen = new Pen (pzn);
					try
					{
						graphics.DrawLines (pen, this.points.ToArray ());
					}
					finally
					{
						if (pen != null)
						{
							z0ZzZzpvg.z0zfk (pen);
						}
					}
				}
				finally
				{
					if (graphics != null)
					{
						z0ZzZzpvg.z0zfk (graphics);
					}
				}
			}
			point2 = this.points [this.points.Count - 1];
			// Makes the pointer relative: offset (10,20) and pointer (50,60) give (40,40). The
			// offset is added back for each z0kdk call.
			point3 = new Point (p0.z0hdk () - point.X, p0.z0jdk () - point.Y);
			vvg = this.z0jdk ().z0ldk ();
			try
			{
				if (!this.lastPoint.IsEmpty)
				{
					vvg.z0kdk (this.lastPoint.X + point.X, this.lastPoint.Y + point.Y, point2.X + point.X, point2.Y + point.Y);
				}
				vvg.z0kdk (point3.X + point.X, point3.Y + point.Y, point2.X + point.X, point2.Y + point.Y);
				this.lastPoint = point3;
			}
			finally
			{
				if (vvg != null)
				{
					z0ZzZzpvg.z0zfk (vvg);
				}
			}
			return z0ZzZztbg.z0bj;
		}
		
		
		private z0ZzZztbg CreateLinesElement ()
		{
			RenraNia.ShapeEditor.Dom.ShapeLinesElement shapeLinesElement;
			PointF[] array;
			Point point;
			int i;
			z0ZzZztbg tbg;
			// z0zfk(false) runs before the count check, so it also happens on a cancel.
			this.z0zfk (false);
			// At least two points are needed. The list is not cleared here, only in z0gj.
			if (this.points == null || this.points.Count <= 1)
			{
				tbg = z0ZzZztbg.Cancel;
			}
			else
			{
				shapeLinesElement = (RenraNia.ShapeEditor.Dom.ShapeLinesElement)base.z0kj ();
				shapeLinesElement.Parent = this.z0hdk ();
				shapeLinesElement.OwnerDocument = this.z0kdk ();
				array = new PointF [this.points.Count];
				point = this.z0jdk ().z0kdk ();
				for (i = 0; i < this.points.Count; i++)
				{
					Point point2 = this.points[i];
					// Each point gets the offset back before the two z0jdk().z0zfk conversions;
					// the second conversion is relative to the parent from z0hdk().
					point2.Offset (point.X, point.Y);
					PointF pointF = this.z0jdk ().z0zfk (point2);
					pointF = this.z0jdk ().z0zfk (pointF, this.z0hdk ());
					array[i] = pointF;
				}
				shapeLinesElement.SetPoints (array);
				this.z0zfk (shapeLinesElement);
				tbg = z0ZzZztbg.Complete;
			}
			return tbg;
		}
		
		public override z0ZzZztbg z0lj (z0ZzZzhvg p0)
		{
			z0ZzZztbg tbg;
			if (p0.z0ldk () == MouseButtons.Right)
			{
				tbg = this.CreateLinesElement ();
			}
			else
			{
				this.z0zfk (true);
				Point point = this.z0jdk ().z0kdk ();
				// Stored relative to the offset: a click at (15,30) with offset (10,20) is kept as
				// (5,10).
				this.points.Add (new Point (p0.z0hdk () - point.X, p0.z0jdk () - point.Y));
				tbg = z0ZzZztbg.z0bj;
			}
			return tbg;
		}
	}
}
