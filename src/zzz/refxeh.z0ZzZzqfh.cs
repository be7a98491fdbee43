namespace zzz { 
/// <summary>
/// Immutable point. GetX and GetXCoordinate return the same field, as do GetY and GetYCoordinate.
/// </summary>
internal struct z0ZzZzqfh
{
	private readonly double x;

	private readonly double y;

	internal double GetX()
	{
		return x;
	}

	internal double GetY()
	{
		return y;
	}

	internal z0ZzZzqfh(double x, double y)
	{
		this.x = x;
		this.y = y;
	}

	internal double GetXCoordinate()
	{
		return x;
	}

	internal double GetYCoordinate()
	{
		return y;
	}

	// Readable name: PdfPoint. The accessors below are the names the page renderer uses.

	internal double z0zfk()
	{
		return x;
	}

	internal double z0ldk()
	{
		return y;
	}
}
}
