/*
 * Abstract numeric function resource that declares evaluation, equivalence checks and reference
 * creation; the parameterless constructor passes -1 as the object number.
 */
namespace zzz;

internal abstract class PdfFunction : ResourceObject
{
	protected internal abstract double[] Evaluate(double[] input);

	protected internal abstract bool IsEquivalentTo(PdfFunction other);

	protected internal abstract object GetReference(ObjectReferenceTable writer);

	protected PdfFunction()
		: base(-1)
	{
	}

	protected PdfFunction(int objectNumber)
		: base(objectNumber)
	{
	}
}
