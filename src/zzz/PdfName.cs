/*
 * Writes a PDF name as a slash followed by its characters. Each character is either written as-is
 * or passed through a format string with its byte value.
 */
namespace zzz { 
internal class PdfName : z0ZzZzwwh
{
	private readonly string name;

	internal void WriteTo(z0ZzZzgqh output)
	{
		output.z0zfk((byte)'/');
		string text = name;
		for (int i = 0; i < text.Length; i++)
		{
			char c = text[i];
			// Any character above 255 switches the whole name to its UTF-8 bytes. So a name made
			// only of 'é' goes out character by character, but a name containing '€' goes out as
			// encoded bytes.
			if ((byte)c != c)
			{
				byte[] array = System.Text.Encoding.UTF8.GetBytes(name);
				for (int j = 0; j < array.Length; j++)
				{
					WriteChar(output, (char)array[j]);
				}
				return;
			}
		}
		for (int i = 0; i < text.Length; i++)
		{
			WriteChar(output, text[i]);
		}
	}

	internal PdfName(string name)
	{
		this.name = name;
	}

	void z0ZzZzwwh.z0mg(z0ZzZzgqh output, int level)
	{
		WriteTo(output);
	}

	private static void WriteChar(z0ZzZzgqh output, char c)
	{
		if (char.IsLetterOrDigit(c) && c != z0ZzZzmvg.z0zek && c > z0ZzZzmvg.z0khj && c < z0ZzZzmvg.z0kdj)
		{
			output.z0zfk((byte)c);
		}
		else
		{
			output.z0zfk(string.Format(z0ZzZzzhf.z0rak, (byte)c));
		}
	}

	internal string GetName()
	{
		return name;
	}
}
}
