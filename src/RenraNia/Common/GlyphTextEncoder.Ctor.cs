using System.Collections.Generic;

namespace RenraNia.Common
{
	internal abstract partial class GlyphTextEncoder
	{
		/// <summary>
		/// An encoder for the font; the stream holding the font data is disposed with the encoder.
		/// </summary>
		protected GlyphTextEncoder(FontFile font, FontStream stream)
		{
			m_Font = font;
			m_FontStream = stream;
			m_GlyphCache = new Dictionary<int, int>();
			// Kerning values are in font units; glyph widths are in thousandths of an em.
			m_KerningScale = 1000d / font.UnitsPerEm;
			bool symbolic = font.IsSymbolic;
			List<CmapTable> tables = new List<CmapTable>(font.GetCmapTables());
			// Stable sort by priority: equal scores keep their order in the file.
			List<KeyValuePair<int, CmapTable>> ranked = new List<KeyValuePair<int, CmapTable>>();
			for (int i = 0; i < tables.Count; i++)
			{
				ranked.Add(new KeyValuePair<int, CmapTable>(GetCmapPriority(tables[i], symbolic) * 1000 + i, tables[i]));
			}
			ranked.Sort((a, b) => a.Key.CompareTo(b.Key));
			m_CmapTables = new List<CmapTable>();
			foreach (KeyValuePair<int, CmapTable> item in ranked)
			{
				m_CmapTables.Add(item.Value);
			}
		}
	}
}
