using System.Collections.Generic;

namespace zzz { 
/// <summary>
/// Affine matrix applied to row-vector points: x' = x*m11 + y*m21 + offsetX and y' = x*m12 + y*m22
/// + offsetY.
/// </summary>
internal class PdfMatrix
{
	private readonly double m12;

	private readonly double m11;

	private readonly double m21;

	private readonly double offsetX;

	private readonly double offsetY;

	private readonly double m22;

	internal static PdfMatrix GetIdentity()
	{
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

	internal PdfMatrix()
		: this(1.0, 0.0, 0.0, 1.0, 0.0, 0.0)
	{
	}

	internal PdfPoint[] Transform(IList<PdfPoint> points)
	{
		int count = points.Count;
		PdfPoint[] result = new PdfPoint[count];
		for (int i = 0; i < count; i++)
		{
			result[i] = Transform(points[i]);
		}
		return result;
	}

	internal bool IsIdentity()
	{
		return m11 == 1.0 && m12 == 0.0 && m21 == 0.0 && m22 == 1.0 && offsetX == 0.0 && offsetY == 0.0;
	}

	/// <summary>
	/// The result applies first and then second. For example, scaling by 2 and then translating by
	/// (5, 0) maps (1, 1) to (7, 2).
	/// </summary>
	internal static PdfMatrix Multiply(PdfMatrix first, PdfMatrix second)
	{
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
		return new PdfMatrix(firstM11 * secondM11 + firstM12 * secondM21, firstM11 * secondM12 + firstM12 * secondM22, firstM21 * secondM11 + firstM22 * secondM21, firstM21 * secondM12 + firstM22 * secondM22, firstOffsetX * secondM11 + firstOffsetY * secondM21 + second.offsetX, firstOffsetX * secondM12 + firstOffsetY * secondM22 + second.offsetY);
	}

	/// <summary>
	/// One shared instance. Its fields are read-only, so callers cannot change it.
	/// </summary>
	private static PdfMatrix identity = new PdfMatrix();

	internal double GetOffsetY()
	{
		return offsetY;
	}

	/// <summary>
	/// A determinant of 0 gives infinite or NaN entries, because double division does not throw.
	/// </summary>
	internal static PdfMatrix Invert(PdfMatrix matrix)
	{
		double determinant = matrix.GetDeterminant();
		return new PdfMatrix(matrix.m22 / determinant, -matrix.m12 / determinant, -matrix.m21 / determinant, matrix.m11 / determinant, (matrix.m21 * matrix.offsetY - matrix.offsetX * matrix.m22) / determinant, (matrix.m12 * matrix.offsetX - matrix.offsetY * matrix.m11) / determinant);
	}

	internal PdfPoint Transform(PdfPoint point)
	{
		return Transform(point.GetX(), point.GetY());
	}

	internal PdfPoint Transform(double x, double y)
	{
		return new PdfPoint(x * m11 + y * m21 + offsetX, x * m12 + y * m22 + offsetY);
	}

	internal double GetM11()
	{
		return m11;
	}

	/// <summary>
	/// The order m11, m12, m21, m22, offsetX, offsetY matches the a b c d e f operands of a PDF
	/// matrix.
	/// </summary>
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

	internal PdfMatrix(double m11, double m12, double m21, double m22, double offsetX, double offsetY)
	{
		this.m11 = m11;
		this.m12 = m12;
		this.m21 = m21;
		this.m22 = m22;
		this.offsetX = offsetX;
		this.offsetY = offsetY;
	}

	/// <summary>
	/// All four corners are transformed, because rotation or skew can move any corner to an outer
	/// edge.
	/// </summary>
	internal PdfRectangle Transform(PdfRectangle rectangle)
	{
		return z0ZzZzqwh.z0ldk(Transform(new PdfPoint[] { rectangle.GetLowerLeft(), rectangle.GetUpperLeft(), rectangle.GetUpperRight(), rectangle.GetLowerRight() }));
	}

	private double GetDeterminant()
	{
		return m11 * m22 - m12 * m21;
	}

	internal double GetM22()
	{
		return m22;
	}
}
}
