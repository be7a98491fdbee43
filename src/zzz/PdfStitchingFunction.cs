/*
 * Single-input function that splits its domain at the bounds into subdomains, each handled by one
 * subfunction, and maps the input into that subfunction's encode interval before evaluating it.
 */
using System.Collections.Generic;

namespace zzz;

internal class PdfStitchingFunction : PdfBoundedFunction
{
	private readonly IList<double> bounds;

	private readonly IList<z0ZzZzgfh> encodes;

	private readonly ElementList<PdfBoundedFunction> functions;

	protected override int FunctionType()
	{
		return 3;
	}

	internal PdfStitchingFunction(IList<double> bounds, IList<z0ZzZzgfh> encodes, ElementList<PdfBoundedFunction> functions, IList<z0ZzZzgfh> domainIntervals, IList<z0ZzZzgfh> rangeIntervals)
		: base(domainIntervals, rangeIntervals)
	{
		this.bounds = bounds;
		this.encodes = encodes;
		this.functions = functions;
	}

	protected override bool IsSimple()
	{
		return false;
	}

	protected override double[] Compute(double[] input)
	{
		if (input.Length != 1)
		{
			return input;
		}
		z0ZzZzgfh domainInterval = Domain()[0];
		double x = input[0];
		PdfFunction function = null;
		double lower = domainInterval.z0ldk();
		double upper = domainInterval.z0kdk();
		z0ZzZzgfh encode = null;
		bool found = false;
		int count = bounds.Count;
		// The first bound above x picks the subfunction; lower tracks the previous bound, starting
		// at the domain minimum.
		for (int i = 0; i < count; i++)
		{
			upper = bounds[i];
			if (x < upper)
			{
				function = functions[i];
				encode = encodes[i];
				found = true;
				break;
			}
			lower = upper;
		}
		// Past every bound the last subfunction is used, so functions and encodes need one more
		// entry than bounds. Example: domain [0,1], bounds 0.5 and x 0.75 use index 1 over
		// [0.5,1]; with encode [0,1] the subfunction gets 0.5.
		if (!found)
		{
			function = functions[count];
			encode = encodes[count];
			upper = domainInterval.z0kdk();
		}
		return function.Evaluate(new double[1] { Interpolate(x, lower, upper, encode) });
	}

	protected override PdfDictionary CreateDictionary(ObjectReferenceTable writer)
	{
		PdfDictionary dictionary = base.CreateDictionary(writer);
		dictionary.SetObject(z0ZzZznkf.z0msk, functions);
		dictionary.SetNumbers(z0ZzZzozg.z0qdk, bounds);
		dictionary.Add(z0ZzZzwhf.z0kak, z0ZzZzgfh.z0zfk(encodes));
		return dictionary;
	}

	protected internal override int OutputCount()
	{
		IList<z0ZzZzgfh> outputRange = Range();
		// Without a range, the output count comes from the first subfunction.
		return outputRange == null ? functions[0].OutputCount() : outputRange.Count;
	}
}
