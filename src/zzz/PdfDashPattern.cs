/*
 * Holds a line dash pattern as an array of lengths plus a phase. The factories validate the input,
 * and the pattern can be turned into a two-item list of the lengths and the phase. A solid pattern
 * has a null array.
 */
using System;
using System.Collections.Generic;

namespace zzz { 
internal class PdfDashPattern
{
	private readonly double phase;

	private readonly double[] values;

	internal static PdfDashPattern CreateSolid()
	{
		return new PdfDashPattern(null, 0.0);
	}

	internal static PdfDashPattern Create(double[] dashValues, double offset)
	{
		if (dashValues == null)
		{
			throw new ArgumentNullException(z0ZzZzshf.z0fdk);
		}
		if (dashValues.Length == 0)
		{
			throw new ArgumentOutOfRangeException(z0ZzZzshf.z0fdk, z0ZzZzklf.z0rak);
		}
		double sum = 0.0;
		foreach (double value in dashValues)
		{
			sum += value;
		}
		// Rejects arrays whose entries add up to zero, such as {0, 0}.
		if (sum == 0)
		{
			throw new ArgumentOutOfRangeException(z0ZzZzshf.z0fdk, z0ZzZzlkf.z0kak);
		}
		return new PdfDashPattern(dashValues, offset);
	}

	internal static PdfDashPattern Create(double dashLength, double gapLength, double offset)
	{
		if (dashLength < 0)
		{
			throw new ArgumentOutOfRangeException(z0ZzZzvjf.z0bak, z0ZzZzogf.z0gsk);
		}
		if (gapLength < 0)
		{
			throw new ArgumentOutOfRangeException(z0ZzZzilf.z0gqk, z0ZzZzdzg.z0rsk);
		}
		// For example (0, 0, 1) throws here, while (3, 0, 1) gives the array {3, 0} with phase 1.
		if (dashLength + gapLength == 0)
		{
			throw new ArgumentOutOfRangeException(z0ZzZzlkf.z0kak);
		}
		return new PdfDashPattern(new double[2] { dashLength, gapLength }, offset);
	}

	internal double[] GetValues()
	{
		// This is the same array that was passed to Create, not a copy, and it is null for a solid
		// pattern.
		return values;
	}

	internal IList<object> ToObjectList()
	{
		// A null array yields an empty inner list, so CreateSolid turns into [[], 0.0].
		int count = ((values != null) ? values.Length : 0);
		List<object> list = new List<object>(count);
		for (int i = 0; i < count; i++)
		{
			list.Add(values[i]);
		}
		return new List<object>
		{
			list,
			phase
		};
	}

	private PdfDashPattern(double[] values, double phase)
	{
		this.values = values;
		this.phase = phase;
	}

	internal double GetPhase()
	{
		return phase;
	}
}
}
