using System;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
	/// <summary>
	/// Coordinate mapping between a view (pixels of a control) and a document (document units).
	/// The work is done by the TransformBase members, which subclasses override: Transform* maps
	/// view to document, UnTransform* maps document to view. The short names are the ones the
	/// editor views call.
	/// </summary>
	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public abstract class z0ZzZzmcj : TransformBase
	{
		/// <summary>
		/// Whether the view point lies in the mapped area.
		/// </summary>
		public bool z0qq(int x, int y)
		{
			return this.ContainsPoint(x, y);
		}

		/// <summary>
		/// Document point to view point.
		/// </summary>
		public PointF z0aq(float x, float y)
		{
			return this.UnTransformPointF(x, y);
		}

		/// <summary>
		/// View point to document point.
		/// </summary>
		public PointF z0fq(float x, float y)
		{
			return this.TransformPointF(x, y);
		}

		/// <summary>
		/// Document point to view point, whole units.
		/// </summary>
		public Point z0sq(int x, int y)
		{
			return this.UnTransformPoint(x, y);
		}

		public Point z0dq(Point point)
		{
			return this.UnTransformPoint(point);
		}

		/// <summary>
		/// View point to document point, whole units.
		/// </summary>
		public Point z0gq(int x, int y)
		{
			return this.TransformPoint(x, y);
		}

		/// <summary>
		/// View size to document size.
		/// </summary>
		public SizeF z0eq(float width, float height)
		{
			return this.TransformSizeF(width, height);
		}

		/// <summary>
		/// Document size to view size.
		/// </summary>
		public SizeF z0tq(float width, float height)
		{
			return this.UnTransformSizeF(width, height);
		}

		public Size z0iq(int width, int height)
		{
			return this.TransformSize(width, height);
		}

		public Size z0wq(int width, int height)
		{
			return this.UnTransformSize(width, height);
		}

		/// <summary>
		/// Document size to view size.
		/// </summary>
		public Size z0rq(Size size)
		{
			return this.UnTransformSize(size);
		}

		/// <summary>
		/// View point to document point.
		/// </summary>
		public Point z0zfk(Point point)
		{
			return this.TransformPoint(point);
		}

		/// <summary>
		/// View point to document point.
		/// </summary>
		public PointF z0zfk(PointF point)
		{
			return this.TransformPointF(point);
		}

		/// <summary>
		/// Document point to view point.
		/// </summary>
		public PointF z0ldk(PointF point)
		{
			return this.UnTransformPointF(point);
		}

		/// <summary>
		/// Document rectangle to view rectangle.
		/// </summary>
		public Rectangle z0zfk(Rectangle rect)
		{
			return this.UnTransformRectangle(rect);
		}

		/// <summary>
		/// Document rectangle to view rectangle.
		/// </summary>
		public Rectangle z0zfk(int x, int y, int width, int height)
		{
			return this.UnTransformRectangle(x, y, width, height);
		}

		/// <summary>
		/// View rectangle to document rectangle.
		/// </summary>
		public RectangleF z0zfk(float x, float y, float width, float height)
		{
			return this.TransformRectangleF(x, y, width, height);
		}

		/// <summary>
		/// View rectangle to document rectangle.
		/// </summary>
		public RectangleF z0zfk(RectangleF rect)
		{
			return this.TransformRectangleF(rect);
		}

		/// <summary>
		/// Document rectangle to view rectangle.
		/// </summary>
		public RectangleF z0ldk(float x, float y, float width, float height)
		{
			return this.UnTransformRectangleF(x, y, width, height);
		}
	}
}
