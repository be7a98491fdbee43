namespace RenraNia.Common
{
	/// <summary>
	/// One glyph of encoded text: its id in the font, its advance width (thousandths of the font
	/// size) and the offset to apply before it (kerning or shaping, same unit).
	/// </summary>
	internal class Glyph
	{
		internal Glyph(int id, double width, double offset)
		{
			this.Id = id;
			this.Width = width;
			this.Offset = offset;
		}

		internal int Id { get; private set; }

		internal double Width { get; private set; }

		internal double Offset { get; private set; }
	}
}
