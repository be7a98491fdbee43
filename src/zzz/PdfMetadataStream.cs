/*
 * Serializes an XML string as a PDF stream whose dictionary holds two name entries and whose body
 * is the XML as UTF-8 bytes, without a byte-order mark.
 */
namespace zzz { 
internal class PdfMetadataStream : ResourceObject
{
	private readonly string xml;

	protected internal override object Serialize(ObjectReferenceTable writer)
	{
		PdfDictionary dictionary = new PdfDictionary(writer);
		dictionary.Add(z0ZzZzelf.z0uak, new PdfName(z0ZzZzuff.z0yak));
		dictionary.Add(z0ZzZzwhf.z0zak, new PdfName(z0ZzZznlf.z0usk));
		return new PdfStreamObject(dictionary, System.Text.Encoding.UTF8.GetBytes(xml));
	}

	internal PdfMetadataStream(string xml)
	{
		this.xml = xml;
	}
}
}
