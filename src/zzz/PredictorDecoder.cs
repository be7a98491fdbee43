using System;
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

	private readonly int bitsPerComponent;

	/// <summary>
	/// Takes colours, columns and bits per component from the stream's decode parameters.
	/// </summary>
	protected PredictorDecoder(z0ZzZzshh parameters)
	{
		colors = parameters.z0jdk();
		columns = parameters.z0ldk();
		bitsPerComponent = parameters.z0zfk();
	}

	/// <summary>
	/// Bytes in one row of samples.
	/// </summary>
	protected int GetRowLength()
	{
		return (columns * colors * bitsPerComponent + 7) / 8;
	}

	/// <summary>
	/// Bytes in one pixel, at least 1.
	/// </summary>
	protected int GetPixelLength()
	{
		return Math.Max(1, colors * bitsPerComponent / 8);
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
