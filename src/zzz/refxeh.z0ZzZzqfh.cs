namespace zzz { 
/// <summary>
/// Immutable point. GetX and GetXCoordinate return the same field, as do GetY and GetYCoordinate.
/// </summary>
internal struct PdfPoint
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

	internal PdfPoint(double x, double y)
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
}
}
