namespace zzz { 
internal abstract class PredictorDecoder
{
	private readonly int colors;

	private readonly int columns;

	protected abstract int GetUnitSize();

	protected abstract byte[] DecodeRows(byte[] data);

	/// <summary>
	/// Tiff gets one decoder and PngNone through PngOptimum get the other. Any other value calls
	/// z0ZzZzalh.z0kdk and returns data unchanged.
	/// </summary>
	internal static byte[] Decode(byte[] data, z0ZzZzshh parameters)
	{
		PredictorDecoder decoder;
		z0ZzZzdhh predictor = parameters.z0kdk();
		if (predictor == z0ZzZzdhh.Tiff)
		{
			decoder = new HorizontalPredictorDecoder(parameters);
		}
		else if (predictor >= z0ZzZzdhh.PngNone && predictor <= z0ZzZzdhh.PngOptimum)
		{
			decoder = new PngPredictorDecoder(parameters);
		}
		else
		{
			z0ZzZzalh.z0kdk();
			return data;
		}
		return decoder.DecodeRows(data);
	}

	protected int GetColors()
	{
		return colors;
	}

	protected int GetColumns()
	{
		return columns;
	}

	/// <summary>
	/// Rounds up, so a partial unit counts as a whole one. For example, length 10 with unit size 4
	/// gives 3. The unit size must be nonzero.
	/// </summary>
	protected int GetUnitCount(int length)
	{
		int unitSize = GetUnitSize();
		int count = length / unitSize;
		if (length % unitSize != 0)
		{
			count++;
		}
		return count;
	}
}
}
