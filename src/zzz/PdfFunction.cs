namespace zzz;

/// <summary>
/// Base for functions that can be evaluated, compared and referenced.
/// </summary>
internal abstract class PdfFunction : z0ZzZzceh
{
	protected internal abstract double[] Evaluate(double[] input);

	protected internal abstract bool IsEquivalentTo(PdfFunction other);

	protected internal abstract object GetReference(z0ZzZzmeh writer);

	protected PdfFunction()
		: base(-1)
	{
	}

	protected PdfFunction(int objectNumber)
		: base(objectNumber)
	{
	}
}
