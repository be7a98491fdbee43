/*
 * An immutable 2D affine matrix of six numbers that maps points as row vectors, combines with
 * other matrices, inverts, and lists its elements. Points, point lists and rectangles are all
 * transformed through the single-point formula.
 */
using System.Collections.Generic;

namespace zzz { 
internal class z0ZzZztfh
{
	private readonly double m12;

	private readonly double m11;

	private readonly double m21;

	private readonly double offsetX;

	private readonly double offsetY;

	private readonly double m22;

	internal static z0ZzZztfh GetIdentity()
	{
		// Returns one shared instance. Its fields are readonly, so callers cannot change it
		// through its members.
		return identity;
	}

	internal double GetM21()
	{
		return m21;
	}

	internal double GetOffsetX()
	{
		return offsetX;
	}

	internal double GetM12()
	{
		return m12;
	}

	internal z0ZzZztfh()
		: this(1.0, 0.0, 0.0, 1.0, 0.0, 0.0)
	{
	}

	internal z0ZzZzqfh[] Transform(IList<z0ZzZzqfh> points)
	{
		// An empty list gives an empty array.
		int count = points.Count;
		z0ZzZzqfh[] result = new z0ZzZzqfh[count];
		for (int i = 0; i < count; i++)
		{
			result[i] = Transform(points[i]);
		}
		return result;
	}

	internal bool IsIdentity()
	{
		// Compares exactly, so a matrix times its inverse that picks up rounding error does not
		// count as identity.
		return m11 == 1.0 && m12 == 0.0 && m21 == 0.0 && m22 == 1.0 && offsetX == 0.0 && offsetY == 0.0;
	}

	internal static z0ZzZztfh Multiply(z0ZzZztfh first, z0ZzZztfh second)
	{
		// The result applies first, then second. Translating by (5, 0) then scaling by 2 gives m11
		// 2 and offsetX 10, so (1, 0) maps to (12, 0).
		double firstM11 = first.m11;
		double firstM12 = first.m12;
		double firstM21 = first.m21;
		double firstM22 = first.m22;
		double firstOffsetX = first.offsetX;
		double firstOffsetY = first.offsetY;
		double secondM11 = second.m11;
		double secondM12 = second.m12;
		double secondM21 = second.m21;
		double secondM22 = second.m22;
		return new z0ZzZztfh(firstM11 * secondM11 + firstM12 * secondM21, firstM11 * secondM12 + firstM12 * secondM22, firstM21 * secondM11 + firstM22 * secondM21, firstM21 * secondM12 + firstM22 * secondM22, firstOffsetX * secondM11 + firstOffsetY * secondM21 + second.offsetX, firstOffsetX * secondM12 + firstOffsetY * secondM22 + second.offsetY);
	}

	private static z0ZzZztfh identity = new z0ZzZztfh();

	internal double GetOffsetY()
	{
		return offsetY;
	}

	internal static z0ZzZztfh Invert(z0ZzZztfh matrix)
	{
		// For scale 2 with offset (4, 6), the determinant is 4 and the inverse has m11 0.5 and
		// offset (-2, -3). A zero determinant gives infinite or NaN elements rather than an
		// exception.
		double determinant = matrix.GetDeterminant();
		return new z0ZzZztfh(matrix.m22 / determinant, -matrix.m12 / determinant, -matrix.m21 / determinant, matrix.m11 / determinant, (matrix.m21 * matrix.offsetY - matrix.offsetX * matrix.m22) / determinant, (matrix.m12 * matrix.offsetX - matrix.offsetY * matrix.m11) / determinant);
	}

	internal z0ZzZzqfh Transform(z0ZzZzqfh point)
	{
		return Transform(point.GetX(), point.GetY());
	}

	internal z0ZzZzqfh Transform(double x, double y)
	{
		// Row-vector form: x' = x*m11 + y*m21 + offsetX and y' = x*m12 + y*m22 + offsetY. Scaling
		// x by 2 with offset (1, 0) maps (3, 4) to (7, 4).
		return new z0ZzZzqfh(x * m11 + y * m21 + offsetX, x * m12 + y * m22 + offsetY);
	}

	internal double GetM11()
	{
		return m11;
	}

	internal IList<object> ToObjectList()
	{
		return new List<object>
		{
			m11,
			m12,
			m21,
			m22,
			offsetX,
			offsetY
		};
	}

	internal z0ZzZztfh(double m11, double m12, double m21, double m22, double offsetX, double offsetY)
	{
		this.m11 = m11;
		this.m12 = m12;
		this.m21 = m21;
		this.m22 = m22;
		this.offsetX = offsetX;
		this.offsetY = offsetY;
	}

	internal z0ZzZzrfh Transform(z0ZzZzrfh rectangle)
	{
		// All four corners are mapped because rotation or shear can move any of them;
		// z0ZzZzqwh.z0ldk builds the result from the mapped points.
		return z0ZzZzqwh.z0ldk(Transform(new z0ZzZzqfh[] { rectangle.GetLowerLeft(), rectangle.GetUpperLeft(), rectangle.GetUpperRight(), rectangle.GetLowerRight() }));
	}

	private double GetDeterminant()
	{
		return m11 * m22 - m12 * m21;
	}

	internal double GetM22()
	{
		return m22;
	}

	// Readable name: PdfMatrix. The accessors below are the names the page renderer uses; the
	// six elements are in the order the cm operator writes them.

	internal double z0ddk() { return this.GetM11(); }
	internal double z0hdk() { return this.GetM12(); }
	internal double z0kdk() { return this.GetM21(); }
	internal double z0qdk() { return this.GetM22(); }
	internal double z0jdk() { return this.GetOffsetX(); }
	internal double z0fdk() { return this.GetOffsetY(); }
	internal bool z0gdk() { return this.IsIdentity(); }
	internal IList<object> z0sdk() { return this.ToObjectList(); }
	internal z0ZzZzqfh z0zfk(z0ZzZzqfh point) { return this.Transform(point); }
	internal z0ZzZzqfh[] z0zfk(IList<z0ZzZzqfh> points) { return this.Transform(points); }
	internal z0ZzZzrfh z0zfk(z0ZzZzrfh rectangle) { return this.Transform(rectangle); }
	/// <summary>
	/// One argument inverts; two arguments multiply, with the first matrix applied first.
	/// </summary>
	internal static z0ZzZztfh z0ldk(z0ZzZztfh matrix) { return Invert(matrix); }
	internal static z0ZzZztfh z0ldk(z0ZzZztfh first, z0ZzZztfh second) { return Multiply(first, second); }
}
}
