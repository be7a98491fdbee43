/*
 * Function that raises a single input to a fixed exponent and blends per-output start and end
 * values by the result, on top of the domain and range clamping done by the base class. The number
 * of outputs is the count of start values, and the end values are indexed alongside them.
 */
using System.Collections.Generic;
using System;

namespace zzz;

internal class PdfExponentialFunction : PdfBoundedFunction
{
	private readonly IList<double> endValues;

	private readonly double exponent;

	private readonly IList<double> startValues;

	protected internal override int OutputCount()
	{
		return startValues.Count;
	}

	protected override bool IsSimple()
	{
		return false;
	}

	private static bool ValuesEqual(IList<double> first, IList<double> second)
	{
		int count;
		if (second.Count != (count = first.Count))
		{
			return false;
		}
		for (int i = count - 1; i >= 0; i--)
		{
			if (first[i] != second[i])
			{
				return false;
			}
		}
		return true;
	}

	protected override int FunctionType()
	{
		return 2;
	}

	internal PdfExponentialFunction(IList<double> startValues, IList<double> endValues, double exponent, IList<z0ZzZzgfh> domainIntervals, IList<z0ZzZzgfh> rangeIntervals)
		: base(domainIntervals, rangeIntervals)
	{
		this.startValues = startValues;
		this.endValues = endValues;
		this.exponent = exponent;
	}

	protected internal override bool IsEquivalentTo(PdfFunction other)
	{
		if (!base.IsEquivalentTo(other))
		{
			return false;
		}
		// The base check has already matched runtime types, so this cast cannot fail.
		PdfExponentialFunction function = (PdfExponentialFunction)other;
		if (exponent != function.exponent || !ValuesEqual(startValues, function.startValues))
		{
			return false;
		}
		return ValuesEqual(endValues, function.endValues);
	}

	protected override double[] Compute(double[] input)
	{
		// Only single-input calls are computed; any other input array comes back unchanged.
		if (input.Length == 1)
		{
			double factor = Math.Pow(input[0], exponent);
			double[] result = new double[OutputCount()];
			int i = 0;
			while (i < result.Length)
			{
				double start = startValues[i];
				// Example: start 0, end 10, exponent 2 and input 0.5 give factor 0.25 and output
				// 2.5.
				result[i] = start + factor * (endValues[i] - start);
				i++;
			}
			return result;
		}
		return input;
	}

	protected override PdfDictionary CreateDictionary(ObjectReferenceTable writer)
	{
		PdfDictionary dictionary = base.CreateDictionary(writer);
		// Start values are written unless they are exactly the single value 0, and end values
		// unless exactly the single value 1.
		if (startValues.Count != 1 || startValues[0] != 0.0)
		{
			dictionary.Add(z0ZzZzejf.z0kdk, ToValueList(startValues));
		}
		if (endValues.Count != 1 || endValues[0] != 1.0)
		{
			dictionary.Add(z0ZzZzykf.z0gdk, ToValueList(endValues));
		}
		dictionary.Add(z0ZzZzizg.z0ldk, exponent);
		return dictionary;
	}

	private static IList<object> ToValueList(IList<double> values)
	{
		List<object> list = new List<object>(values.Count);
		using (IEnumerator<double> enumerator = values.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				double item = enumerator.Current;
				list.Add(item);
			}
		}
		return list;
	}
}
