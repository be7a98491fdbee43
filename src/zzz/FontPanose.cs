/*
 * Holds a ten-byte font classification block as ten typed fields, one per byte, and moves it to
 * and from a stream. The stream constructor reads exactly ten bytes and stores byte i in the i-th
 * field in declaration order. The writing method z0zfk(stream) emits the same ten fields in the
 * same order, so a read followed by a write gives back the bytes, as far as the field types keep
 * byte values. z0qdk reports whether every field is zero.
 */
using System.Diagnostics;

namespace zzz;

internal struct FontPanose
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private z0ZzZzwgh familyType;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private z0ZzZzegh serifStyle;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private z0ZzZzrgh weight;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private z0ZzZztgh proportion;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private z0ZzZzygh contrast;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private z0ZzZzugh strokeVariation;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private z0ZzZzigh armStyle;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private z0ZzZzogh letterForm;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private z0ZzZzpgh midline;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private z0ZzZzmgh xHeight;

	internal z0ZzZzwgh z0zfk()
	{
		return familyType;
	}

	internal void SetFamilyType(z0ZzZzwgh value)
	{
		familyType = value;
	}

	internal z0ZzZzegh z0ldk()
	{
		return serifStyle;
	}

	internal void SetSerifStyle(z0ZzZzegh value)
	{
		serifStyle = value;
	}

	internal z0ZzZzrgh Weight()
	{
		return weight;
	}

	internal void SetWeight(z0ZzZzrgh value)
	{
		weight = value;
	}

	internal z0ZzZztgh z0jdk()
	{
		return proportion;
	}

	internal void SetProportion(z0ZzZztgh value)
	{
		proportion = value;
	}

	internal z0ZzZzygh Contrast()
	{
		return contrast;
	}

	internal void SetContrast(z0ZzZzygh value)
	{
		contrast = value;
	}

	internal z0ZzZzugh StrokeVariation()
	{
		return strokeVariation;
	}

	internal void SetStrokeVariation(z0ZzZzugh value)
	{
		strokeVariation = value;
	}

	internal z0ZzZzigh ArmStyle()
	{
		return armStyle;
	}

	internal void SetArmStyle(z0ZzZzigh value)
	{
		armStyle = value;
	}

	internal z0ZzZzogh LetterForm()
	{
		return letterForm;
	}

	internal void SetLetterForm(z0ZzZzogh value)
	{
		letterForm = value;
	}

	internal z0ZzZzpgh Midline()
	{
		return midline;
	}

	internal void SetMidline(z0ZzZzpgh value)
	{
		midline = value;
	}

	internal z0ZzZzmgh XHeight()
	{
		return xHeight;
	}

	internal void SetXHeight(z0ZzZzmgh value)
	{
		xHeight = value;
	}

	/// <summary>
	/// True only when all ten fields equal zero, as for a default instance or a block read from ten
	/// zero bytes.
	/// </summary>
	internal bool z0qdk()
	{
		return z0zfk() == 0 && z0ldk() == 0 && Weight() == 0 && z0jdk() == 0 && Contrast() == 0 && StrokeVariation() == 0 && ArmStyle() == 0 && LetterForm() == 0 && Midline() == 0 && XHeight() == 0;
	}

	internal FontPanose(z0ZzZzjth stream)
	{
		// Assigns every field before the setters run, because a struct constructor must fully
		// assign this before calling instance members.
		this = default(FontPanose);
		// The byte position fixes the field: values[0] goes to familyType and values[9] to
		// xHeight, matching the order the writer below uses.
		byte[] values = stream.z0jdk(10);
		SetFamilyType((z0ZzZzwgh)values[0]);
		SetSerifStyle((z0ZzZzegh)values[1]);
		SetWeight((z0ZzZzrgh)values[2]);
		SetProportion((z0ZzZztgh)values[3]);
		SetContrast((z0ZzZzygh)values[4]);
		SetStrokeVariation((z0ZzZzugh)values[5]);
		SetArmStyle((z0ZzZzigh)values[6]);
		SetLetterForm((z0ZzZzogh)values[7]);
		SetMidline((z0ZzZzpgh)values[8]);
		SetXHeight((z0ZzZzmgh)values[9]);
	}

	internal void z0zfk(z0ZzZzjth stream)
	{
		// Each field is cast back to a byte in the constructor's order, giving the ten-element
		// array that is written out.
		byte[] values = new byte[10]
		{
			(byte)z0zfk(),
			(byte)z0ldk(),
			(byte)Weight(),
			(byte)z0jdk(),
			(byte)Contrast(),
			(byte)StrokeVariation(),
			(byte)ArmStyle(),
			(byte)LetterForm(),
			(byte)Midline(),
			(byte)XHeight()
		};
		stream.WriteBytes(values);
	}
}
