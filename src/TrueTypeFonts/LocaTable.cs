/*
 * Turns glyph locations into an int array of byte offsets into the glyph data, decoding either
 * 16-bit halved offsets or 32-bit offsets as the font's head table says. Load also makes the entry
 * count agree with the maxp glyph count. Assigning Offsets marks the table dirty, so UpdateData
 * re-encodes it in the format found at load time.
 */
namespace TrueTypeFonts
{
	internal class LocaTable : FontTable
	{
		internal static readonly string TagName;
		private bool modified;
		private int[] offsets;
		private bool shortFormat;
		internal int[] Offsets
		{
			get
			{
				return this.offsets;
			}
			set
			{
				this.offsets = value;
				this.modified = true;
			}
		}
		static LocaTable()
		{
			LocaTable.TagName = LocaTag.Value;
		}
		internal LocaTable(FontDataStream data) : base(LocaTable.TagName, data)
		{
		}
		/// <summary>
		/// Head and maxp must already be in the font's table dictionary. Without a head table the
		/// long format is assumed.
		/// </summary>
		internal void Load(TrueTypeFont font)
		{
			HeadTable head = font.GetHeadTable();
			this.shortFormat = (head != null && head.GetIndexToLocFormat() == IndexToLocFormat.Short);
			int count;
			// The entry count comes from the table length. For example, 12 bytes gives 6 short or
			// 3 long entries.
			if (this.shortFormat)
			{
				count = base.GetLength() / 2;
			}
			else
			{
				count = base.GetLength() / 4;
			}
			// A single entry bounds no glyph, so an empty array is used.
			if (count <= 1)
			{
				this.offsets = new int[0];
				return;
			}
			MaxpTable maxp = font.Maxp;
			if (maxp != null)
			{
				// There is one more entry than glyphs. With NumGlyphs 10, a 15-entry table is cut
				// to 11 reads, while an 8-entry table lowers NumGlyphs to 7.
				int glyphCount = maxp.NumGlyphs + 1;
				if (count > glyphCount)
				{
					count = glyphCount;
				}
				else if (count < glyphCount)
				{
					maxp.NumGlyphs = count - 1;
				}
			}
			FontDataStream stream = base.GetStream();
			stream.Seek(0L);
			this.offsets = new int[count];
			if (this.shortFormat)
			{
				for (int i = 0; i < count; i++)
				{
					// Short entries store half the offset, so 0x0040 is read as byte offset 128.
					this.offsets[i] = stream.ReadUInt16() * 2;
				}
			}
			else
			{
				for (int i = 0; i < count; i++)
				{
					this.offsets[i] = stream.ReadInt32();
				}
			}
		}
		protected override void UpdateData()
		{
			base.UpdateData();
			if (!this.modified)
			{
				return;
			}
			FontDataWriter writer = base.ResetStream().GetWriter();
			int count = this.offsets.Length;
			if (this.shortFormat)
			{
				for (int i = 0; i < count; i++)
				{
					// This halving mirrors the doubling in Load.
					writer.WriteInt16((short)(this.offsets[i] / 2));
				}
			}
			else
			{
				for (int i = 0; i < count; i++)
				{
					writer.WriteInt32(this.offsets[i]);
				}
			}
		}
	}
}
