/*
 * Binary stream object whose serializing step picks its payload in priority order: preset bytes
 * first, otherwise alternate bytes wrapped in a new stream dictionary, otherwise the primary
 * bytes.
 */
namespace zzz;

internal class PdfBinaryStreamObject : z0ZzZzjfh
{
	private byte[] data;

	private byte[] alternateData;

	private byte[] presetData;

	internal byte[] PresetData()
	{
		return presetData;
	}

	protected PdfBinaryStreamObject(string name, z0ZzZzxhh owner)
		: base(name, owner)
	{
	}

	internal void SetPresetData(byte[] value)
	{
		presetData = value;
	}

	protected internal override void z0bd(PdfDictionary dictionary)
	{
		ObjectReferenceTable writer = dictionary.Writer;
		// Preset data wins even when the other arrays are also set.
		if (presetData != null)
		{
			z0ZzZzkfh.z0zfk(dictionary, presetData);
		}
		else if (data == null && alternateData != null)
		{
			// The alternate bytes get a fresh dictionary with one name entry, and the reference
			// returned by the writer is stored under the outer key.
			PdfDictionary streamDictionary = new PdfDictionary(writer);
			streamDictionary.Add(z0ZzZzwhf.z0zak, new PdfName(z0ZzZzvhf.z0esk));
			dictionary.Add(z0ZzZzojf.z0ysk, writer.Add(streamDictionary, alternateData));
		}
		else
		{
			z0zfk(dictionary, data);
		}
	}

	protected override PdfDictionary z0hs(ObjectReferenceTable writer)
	{
		PdfDictionary dictionary = base.z0hs(writer);
		// The extra name entry is added only when z0kdk() returns null.
		if (z0kdk() == null)
		{
			dictionary.Add(z0ZzZzixg.z0qsk, new PdfName(z0ZzZzkdf.z0gsk));
		}
		return dictionary;
	}

	protected override string z0js()
	{
		return z0ZzZzlgf.z0wdk_caldavel20250110151206;
	}
}
