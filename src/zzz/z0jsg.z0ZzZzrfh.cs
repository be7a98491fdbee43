/*
 * An immutable axis-aligned rectangle stored as left, bottom, right and top. It offers value
 * equality, corner and size accessors, intersection and containment tests, and conversion to a
 * four-number array in left, bottom, right, top order.
 */
using System;

namespace zzz { 
internal partial class z0ZzZzrfh
{
	private readonly double top;

	private readonly double right;

	private readonly double bottom;

	private readonly double left;

	internal double GetLeft()
	{
		return left;
	}

	internal z0ZzZzrfh Intersect(z0ZzZzrfh other)
	{
		// Overlap is the larger of the low edges and the smaller of the high edges: (0,0,10,10)
		// with (5,5,20,20) gives (5,5,10,10).
		double newLeft = Math.Max(left, other.left);
		double newBottom = Math.Max(bottom, other.bottom);
		double newRight = Math.Min(right, other.right);
		double newTop = Math.Min(top, other.top);
		// Edges may touch: (0,0,5,5) with (5,0,9,5) gives a zero-width rectangle, while (0,0,4,4)
		// with (5,0,9,5) gives null.
		if (newLeft > newRight || newBottom > newTop)
		{
			return null;
		}
		return new z0ZzZzrfh(newLeft, newBottom, newRight, newTop);
	}

	internal z0ZzZzrfh(double left, double bottom, double right, double top)
		: this(left, bottom, right, top, true)
	{
	}

	internal double GetHeight()
	{
		return top - bottom;
	}

	protected internal z0ZzZztwh ToPdfArray()
	{
		return new z0ZzZztwh(new double[4] { left, bottom, right, top });
	}

	internal double GetBottom()
	{
		return bottom;
	}

	internal z0ZzZzqfh GetUpperRight()
	{
		return new z0ZzZzqfh(right, top);
	}

	internal z0ZzZzqfh GetLowerLeft()
	{
		return new z0ZzZzqfh(left, bottom);
	}

	internal z0ZzZzqfh GetLowerRight()
	{
		return new z0ZzZzqfh(right, bottom);
	}

	internal double GetRight()
	{
		return right;
	}

	internal bool Contains(z0ZzZzrfh other)
	{
		// Inclusive on every side, so a rectangle contains itself and any rectangle that shares
		// its edges.
		return left <= other.left && right >= other.right && bottom <= other.bottom && top >= other.top;
	}

	public override int GetHashCode()
	{
		// Hashes the four edges in a fixed order, using the same fields Equals compares, so equal
		// rectangles hash alike.
		int hash = -1064806749;
		hash = hash * -1521134295 + left.GetHashCode();
		hash = hash * -1521134295 + bottom.GetHashCode();
		hash = hash * -1521134295 + right.GetHashCode();
		hash = hash * -1521134295 + top.GetHashCode();
		return hash;
	}

	internal double GetTop()
	{
		return top;
	}

	internal z0ZzZzqfh GetUpperLeft()
	{
		return new z0ZzZzqfh(left, top);
	}

	internal double GetWidth()
	{
		return right - left;
	}

	public override bool Equals(object obj)
	{
		z0ZzZzrfh rectangle = obj as z0ZzZzrfh;
		// Compares the doubles exactly, so rectangles that differ only by rounding are unequal.
		return rectangle != null && left == rectangle.left && right == rectangle.right && top == rectangle.top && bottom == rectangle.bottom;
	}

	internal double GetLowerLeftX()
	{
		return left;
	}

	internal double GetLowerLeftY()
	{
		return bottom;
	}

	internal double GetUpperRightX()
	{
		return right;
	}

	internal double GetUpperRightY()
	{
		return top;
	}

	internal double GetSpanHeight()
	{
		return top - bottom;
	}

	internal double GetSpanWidth()
	{
		return right - left;
	}

	// Readable name: PdfRectangle. The accessors below are the names the page renderer uses.

	/// <summary>
	/// The rectangle spanned by two corners.
	/// </summary>
	internal z0ZzZzrfh(z0ZzZzqfh first, z0ZzZzqfh second)
		: this(Math.Min(first.GetX(), second.GetX()), Math.Min(first.GetY(), second.GetY()),
			Math.Max(first.GetX(), second.GetX()), Math.Max(first.GetY(), second.GetY()))
	{
	}

	/// <summary>
	/// These forward to the named members above. z0zfk and z0ldk are overloaded; their one-argument
	/// forms do intersection and containment.
	/// </summary>
	internal double z0zfk() { return this.GetLeft(); }
	internal double z0jdk() { return this.GetBottom(); }
	internal double z0ddk() { return this.GetRight(); }
	internal double z0sdk() { return this.GetTop(); }
	internal double z0qdk() { return this.GetWidth(); }
	internal double z0ldk() { return this.GetHeight(); }
	internal z0ZzZzrfh z0zfk(z0ZzZzrfh other) { return this.Intersect(other); }
	internal bool z0ldk(z0ZzZzrfh other) { return this.Contains(other); }
	internal z0ZzZztwh z0kdk() { return this.ToPdfArray(); }
}
}
