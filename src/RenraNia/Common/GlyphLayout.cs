namespace RenraNia.Common
{
	/// <summary>
	/// The result of shaping a text: the glyph ids, their advances, and for each character the
	/// index of the glyph it belongs to.
	/// </summary>
	internal class GlyphLayout
	{
		internal GlyphLayout(int[] glyphIds, int[] advances, int[] clusterMap, double scale)
		{
			this.GlyphIds = glyphIds;
			this.Advances = advances;
			this.ClusterMap = clusterMap;
			this.Scale = scale;
		}

		internal int[] GlyphIds { get; private set; }

		/// <summary>
		/// The advance of each glyph in the shaping engine's unit.
		/// </summary>
		internal int[] Advances { get; private set; }

		/// <summary>
		/// For each character of the text, the index of its glyph.
		/// </summary>
		internal int[] ClusterMap { get; private set; }

		/// <summary>
		/// Shaping units per thousandth of the font size.
		/// </summary>
		internal double Scale { get; private set; }
	}
}
