/*
 * A polygon shape element that keeps its outline as a PointF array. The outline is stored as one
 * flat, comma-separated list of invariant-culture numbers through PointsString. z0jj rescales the
 * stored points from the rectangle that z0ZzZzddf.z0qtk returns for them into the inherited
 * 0..width by 0..height box. z0ik tests hits against that rescaled path, so the path and hit
 * testing share one local space. With no points, z0jj falls back to the rectangle's corners.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using zzz;
namespace RenraNia.ShapeEditor.Dom
{
	[ComVisible (false)]
	[Serializable]
	public class ShapePolygonElement : ShapeRectangleElement
	{
		private PointF[] points = null;
		
		
		[Browsable (false)]
		[XmlElement ("Points")]
		public string PointsString
		{
			// Writes x then y for each point, with commas between all values, so (1.5,2) and (3,4)
			// give "1.5,2,3,4". The invariant culture keeps the decimal point from clashing with
			// the comma separator.
			get
			{
				StringBuilder sb;
				int i;
				if (this.points == null || this.points.Length == 0)
				{
					return null;
				}
				sb = new StringBuilder ();
				for (i = 0; i < this.points.Length; i++)
				{
					if (sb.Length > 0)
					{
						sb.Append (',');
					}
					sb.Append (this.points[i].X.ToString (CultureInfo.InvariantCulture));
					sb.Append (',');
					sb.Append (this.points[i].Y.ToString (CultureInfo.InvariantCulture));
				}
				return sb.ToString ();
			}
			set
			{
				string[] values;
				List<PointF> list;
				int i;
				float num;
				// Clears the stored points first, so an empty or null value leaves the element
				// with none.
				z0zfk (null);
				if (string.IsNullOrEmpty (value))
				{
					return;
				}
				else
				{
					values = value.Split (new char[]
					{
						','
					});
					list = new List<PointF> ();
					// Values are read in x,y pairs. An odd count leaves the last value unread.
					for (i = 0; i + 1 < values.Length; i += 2)
					{
						num = 0f;
						// A value that does not parse becomes NaN rather than dropping the pair,
						// so "1,2,a,4" yields (1,2) and (NaN,4).
						if (!float.TryParse (values[i], NumberStyles.Float, CultureInfo.InvariantCulture, out num))
						{
							num = float.NaN;
						}
						float num3 = 0f;
						if (!float.TryParse (values[i + 1], NumberStyles.Float, CultureInfo.InvariantCulture, out num3))
						{
							num3 = float.NaN;
						}
						list.Add (new PointF (num, num3));
					}
					z0zfk (list.ToArray ());
				}
			}
		}
		
		
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override z0ZzZzcij z0jj ()
		{
			z0ZzZzcij result;
			if (this.z0zfk () == null || this.z0zfk ().Length == 0)
			{
				result = base.z0jj ();
			}
			else
			{
				RectangleF bounds = z0ZzZzddf.z0qtk (this.z0zfk ());
				List<PointF> list = new List<PointF> ();
				for (int i = 0; i < this.z0zfk ().Length; i++)
				{
					float x = this.z0zfk()[i].X;
					float y = this.z0zfk()[i].Y;
					// Example: if z0qtk returns a rectangle at (10,20) sized 40x10 and the element
					// is 100x50, point (30,25) maps to (100*20/40, 50*5/10) = (50,25).
					x = this.z0sdk () * (x - bounds.X) / bounds.Width;
					y = this.z0gdk () * (y - bounds.Y) / bounds.Height;
					list.Add (new PointF (x, y));
				}
				z0ZzZzcij result2 = new z0ZzZzcij ();
				result2.z0ldk (list.ToArray ());
				result2.z0hdk ();
				result = result2;
			}
			return result;
		}
		
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override void z0ik (z0ZzZzzbg p0)
		{
			// Fewer than two points writes 0 into p0. Otherwise p0 gets 2 only when the path
			// contains the point, and is left unchanged on a miss.
			if (this.z0zfk () == null || this.z0zfk ().Length <= 1)
			{
				p0.z0zfk (0);
			}
			else
			{
				z0ZzZzcij polygonPath = this.z0jj ();
				if (polygonPath.z0zfk (p0.z0hdk (), p0.z0jdk ()))
				{
					p0.z0zfk (2);
				}
			}
		}
		[EditorBrowsable (EditorBrowsableState.Never)]
		public PointF[] z0ldk ()
		{
			return this.points;
		}
		[EditorBrowsable (EditorBrowsableState.Never)]
		public void z0zfk (PointF[] p0)
		{
			this.points = p0;
		}
		internal PointF[] z0zfk ()
		{
			return this.points;
		}
	}
}
