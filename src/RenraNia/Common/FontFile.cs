using System;
using System.Collections.Generic;
using TrueTypeFonts;

namespace RenraNia.Common
{
	/// <summary>
	/// A TrueType font file read for text encoding: glyph widths, character maps and kerning.
	/// </summary>
	internal class FontFile
	{
		private readonly byte[] data;

		private readonly TrueTypeFont font;

		private List<CmapTable> cmapTables;

		private KerningTable kerningTable;

		private bool kerningRead;

		/// <summary>
		/// Reads a font from the bytes of its file.
		/// </summary>
		internal FontFile(byte[] data)
		{
			if (data == null)
			{
				throw new ArgumentNullException("data");
			}
			this.data = data;
			this.font = new TrueTypeFont(data);
		}

		/// <summary>
		/// The file the font was read from.
		/// </summary>
		internal string FileName { get; set; }

		/// <summary>
		/// Whether the font manager keeps this font in its cache.
		/// </summary>
		internal bool IsCached { get; set; }

		/// <summary>
		/// Font design units per em.
		/// </summary>
		internal int UnitsPerEm
		{
			get
			{
				HeadTable head = this.font.Head;
				return head == null ? 1000 : head.GetUnitsPerEm();
			}
		}

		/// <summary>
		/// The glyph outlines; null for a font without TrueType outlines.
		/// </summary>
		internal GlyfTable GetGlyphTable()
		{
			return this.font.Glyf;
		}

		/// <summary>
		/// The advance width of a glyph in thousandths of the font size.
		/// </summary>
		internal float GetAdvanceWidth(int glyphId)
		{
			return this.font.GetGlyphWidth(glyphId);
		}

		/// <summary>
		/// The character maps the font has, in file order.
		/// </summary>
		internal IList<CmapTable> GetCmapTables()
		{
			if (this.cmapTables == null)
			{
				TrueTypeFonts.CmapTable cmap = this.font.Cmap;
				this.cmapTables = cmap == null ? new List<CmapTable>() : CmapTable.Read(cmap.GetBytes());
			}
			return this.cmapTables;
		}

		/// <summary>
		/// Whether the font is a symbol font: it has a Windows symbol character map.
		/// </summary>
		internal bool IsSymbolic
		{
			get
			{
				foreach (CmapTable table in this.GetCmapTables())
				{
					if (table.Platform == CmapPlatform.Windows && table.Encoding == CmapEncoding.Symbol)
					{
						return true;
					}
				}
				return false;
			}
		}

		/// <summary>
		/// The kerning pairs; null when the font has no kern table.
		/// </summary>
		internal KerningTable GetKerningTable()
		{
			if (!this.kerningRead)
			{
				this.kerningRead = true;
				KernTable kern = this.font.Kern;
				if (kern != null)
				{
					this.kerningTable = new KerningTable(kern.GetBytes());
				}
			}
			return this.kerningTable;
		}

		/// <summary>
		/// A subset of the font with the given glyphs (glyph id to the text it stands for), glyph
		/// ids unchanged.
		/// </summary>
		internal byte[] CreateSubset(IDictionary<int, string> glyphs)
		{
			using (TrueTypeFont copy = new TrueTypeFont(this.data))
			{
				return copy.CreateSubset(glyphs);
			}
		}
	}
}
