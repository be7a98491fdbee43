/*
 * Base for numeric functions that carry a list of domain intervals and an optional list of range
 * intervals. Evaluate copies the input into a per-instance buffer, clamps each value to its domain
 * interval, hands the buffer to the subclass's Compute, then clamps the output to the range when
 * one is given. CreateDictionary writes the function type and the flattened domain and range, and
 * subclasses add their own entries after calling it; IsEquivalentTo compares runtime type and
 * interval endpoints.
 */
using System.Collections.Generic;
using System;

namespace zzz;

internal abstract partial class PdfBoundedFunction : PdfFunction
{
	private readonly IList<z0ZzZzgfh> range;

	private readonly IList<z0ZzZzgfh> domain;

	/// <summary>
	/// Reused across Evaluate calls so clamping never changes the caller's array; it is reallocated
	/// only when the input length changes.
	/// </summary>
	private double[] inputBuffer;

	/// <summary>
	/// A function over the given input domain, its outputs clipped to range (null: unclipped).
	/// </summary>
	protected PdfBoundedFunction(IList<z0ZzZzgfh> domain, IList<z0ZzZzgfh> range)
	{
		this.domain = domain;
		this.range = range;
	}

	protected abstract int FunctionType();

	protected abstract double[] Compute(double[] input);

	internal IList<z0ZzZzgfh> Domain()
	{
		return domain;
	}

	internal IList<z0ZzZzgfh> Range()
	{
		return range;
	}

	protected static IList<object> ToObjectList(IList<z0ZzZzgfh> intervals)
	{
		// Flattens each interval into its lower then upper bound, so [0,1] and [2,3] become 0, 1,
		// 2, 3.
		List<object> list = new List<object>(intervals.Count * 2);
		using (IEnumerator<z0ZzZzgfh> enumerator = intervals.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				z0ZzZzgfh current = enumerator.Current;
				list.Add(current.z0ldk());
				list.Add(current.z0kdk());
			}
		}
		return list;
	}

	protected internal override double[] Evaluate(double[] input)
	{
		if (inputBuffer == null || inputBuffer.Length != input.Length)
		{
			inputBuffer = (double[])input.Clone();
		}
		else
		{
			Array.Copy(input, inputBuffer, input.Length);
		}
		ClipToIntervals(inputBuffer, Domain());
		double[] result = Compute(inputBuffer);
		IList<z0ZzZzgfh> outputRange = Range();
		if (outputRange != null)
		{
			ClipToIntervals(result, outputRange);
		}
		return result;
	}

	protected internal override object GetReference(ObjectReferenceTable writer)
	{
		return writer.AddReference(this);
	}

	protected internal override object Serialize(ObjectReferenceTable writer)
	{
		return CreateDictionary(writer);
	}

	protected virtual PdfDictionary CreateDictionary(ObjectReferenceTable writer)
	{
		PdfDictionary dictionary = new PdfDictionary(writer);
		dictionary.Add(z0ZzZzqkf.z0nak, FunctionType());
		dictionary.Add(z0ZzZzszg.z0wak, ToObjectList(domain));
		if (range != null)
		{
			dictionary.Add(z0ZzZzpkf.z0xak, ToObjectList(range));
		}
		return dictionary;
	}

	protected internal virtual int OutputCount()
	{
		// Reads the range count, so this base version needs a range to be set; subclasses override
		// it.
		return range.Count;
	}

	protected static bool IntervalsEqual(IList<z0ZzZzgfh> first, IList<z0ZzZzgfh> second)
	{
		// A null list equals only another null list; otherwise the counts and each pair of
		// endpoints must match exactly.
		if (first == null)
		{
			return second == null;
		}
		int count = first.Count;
		if (second == null || second.Count != count)
		{
			return false;
		}
		for (int i = 0; i < count; i++)
		{
			z0ZzZzgfh firstInterval = first[i];
			z0ZzZzgfh secondInterval = second[i];
			if (firstInterval.z0ldk() != secondInterval.z0ldk() || firstInterval.z0kdk() != secondInterval.z0kdk())
			{
				return false;
			}
		}
		return true;
	}

	protected internal override bool IsEquivalentTo(PdfFunction other)
	{
		PdfBoundedFunction function = other as PdfBoundedFunction;
		if (function != null && GetType() == function.GetType() && IntervalsEqual(domain, function.domain))
		{
			return IntervalsEqual(range, function.range);
		}
		return false;
	}

	private static void ClipToIntervals(double[] values, IList<z0ZzZzgfh> intervals)
	{
		int count = intervals.Count;
		// Clamping is skipped entirely when the value count differs from the interval count.
		if (values.Length != count)
		{
			return;
		}
		for (int i = 0; i < count; i++)
		{
			double value = values[i];
			z0ZzZzgfh interval = intervals[i];
			double min = interval.z0ldk();
			// Example: 1.5 against [0,1] becomes 1, and -0.2 becomes 0.
			if (value < min)
			{
				values[i] = min;
				continue;
			}
			double max = interval.z0kdk();
			if (value > max)
			{
				values[i] = max;
			}
		}
	}

	protected static double Interpolate(double x, double xMin, double xMax, z0ZzZzgfh target)
	{
		double min = target.z0ldk();
		// Maps x linearly from [xMin, xMax] onto the target interval: x 0.5 over [0,1] onto
		// [10,20] gives 10 + 5/1 = 15.
		double scaled = (x - xMin) * (target.z0kdk() - min);
		double span = xMax - xMin;
		// When span is zero or too small to change scaled, the lower target bound is returned
		// instead of dividing.
		return (scaled + span == scaled) ? min : (min + scaled / span);
	}

	protected virtual bool IsSimple()
	{
		return true;
	}
}
