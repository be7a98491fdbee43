namespace TrueTypeFonts
{
	/// <summary>
	/// Horizontal metrics: the advance width of every glyph.
	/// </summary>
	internal class HmtxTable : FontTable
	{
		internal static readonly string TagName = TableTag08.Value;

		private short[] advanceWidths;

		internal HmtxTable(FontDataStream data) : base(TagName, data)
		{
		}

		/// <summary>
		/// The advance widths read so far; null until read with the metric counts.
		/// </summary>
		internal short[] GetAdvanceWidths()
		{
			return this.advanceWidths;
		}

		/// <summary>
		/// Reads the advance widths: numberOfHMetrics full entries, and glyphs after them repeat
		/// the last advance.
		/// </summary>
		internal short[] GetAdvanceWidths(int numberOfHMetrics, int numGlyphs)
		{
			int count = numGlyphs > numberOfHMetrics ? numGlyphs : numberOfHMetrics;
			short[] widths = new short[count];
			FontDataStream stream = base.GetStream();
			stream.Seek(0L);
			int available = base.GetLength() / 4;
			int metrics = numberOfHMetrics < available ? numberOfHMetrics : available;
			short last = 0;
			for (int i = 0; i < metrics; i++)
			{
				last = stream.ReadInt16();
				// Left side bearing.
				stream.ReadInt16();
				widths[i] = last;
			}
			for (int i = metrics; i < count; i++)
			{
				widths[i] = last;
			}
			this.advanceWidths = widths;
			return widths;
		}
	}
}
