/*
 * Resource object serialized as a dictionary with two text entries and one number entry, created
 * with object number -1.
 */
namespace zzz;

internal class PdfSimpleEntryObject : ResourceObject
{
	private readonly string firstText;

	private readonly string secondText;

	private readonly int number;

	protected internal override object Serialize(ObjectReferenceTable writer)
	{
		PdfDictionary dictionary = new PdfDictionary(writer);
		// The two texts go through Set while the number goes through Add.
		dictionary.Set(z0ZzZzekf.z0ldk, firstText);
		dictionary.Set(z0ZzZzskf.z0mak, secondText);
		dictionary.Add(z0ZzZzbkf.z0wsk, number);
		return dictionary;
	}

	internal PdfSimpleEntryObject(string firstText, string secondText, int number)
		: base(-1)
	{
		this.firstText = firstText;
		this.secondText = secondText;
		this.number = number;
	}
}
