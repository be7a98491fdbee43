using System.Collections.Generic;

namespace RenraNia.Common
{
	/// <summary>
	/// The horizontal kerning pairs of a font (kern table, format 0 subtables), in font units.
	/// </summary>
	internal class KerningTable
	{
		private readonly Dictionary<long, short> pairs = new Dictionary<long, short>();

		internal KerningTable(byte[] data)
		{
			if (data == null || data.Length < 4)
			{
				return;
			}
			int count = CmapTable.ReadUInt16(data, 2);
			int offset = 4;
			for (int i = 0; i < count && offset + 6 <= data.Length; i++)
			{
				int length = CmapTable.ReadUInt16(data, offset + 2);
				int coverage = CmapTable.ReadUInt16(data, offset + 4);
				bool horizontal = (coverage & 1) != 0;
				int format = coverage >> 8;
				if (horizontal && format == 0)
				{
					int pairCount = CmapTable.ReadUInt16(data, offset + 6);
					int pair = offset + 14;
					for (int p = 0; p < pairCount && pair + 5 < data.Length; p++, pair += 6)
					{
						int left = CmapTable.ReadUInt16(data, pair);
						int right = CmapTable.ReadUInt16(data, pair + 2);
						this.pairs[((long)left << 16) | (uint)right] = (short)CmapTable.ReadUInt16(data, pair + 4);
					}
				}
				if (length <= 0)
				{
					break;
				}
				offset += length;
			}
		}

		/// <summary>
		/// The kerning between two glyphs; 0 when the pair is not listed.
		/// </summary>
		internal short GetValue(int left, int right)
		{
			short value;
			return this.pairs.TryGetValue(((long)left << 16) | (uint)right, out value) ? value : (short)0;
		}
	}
}
