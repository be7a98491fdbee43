using System.Collections.Generic;

namespace RenraNia.Common
{
	/// <summary>
	/// Platform of a character map.
	/// </summary>
	internal enum CmapPlatform
	{
		Unicode = 0,
		Macintosh = 1,
		Iso = 2,
		Windows = 3
	}

	/// <summary>
	/// Character encoding of a character map.
	/// </summary>
	internal enum CmapEncoding
	{
		/// <summary>Windows symbol fonts: characters at U+F000 plus the byte code.</summary>
		Symbol,
		/// <summary>Unicode, Basic Multilingual Plane.</summary>
		UnicodeBmp,
		/// <summary>Unicode, all planes.</summary>
		UnicodeFull,
		/// <summary>Any other encoding.</summary>
		Other
	}

	/// <summary>
	/// One character map of a TrueType font: maps character codes to glyph ids.
	/// </summary>
	internal abstract class CmapTable
	{
		internal CmapPlatform Platform { get; private set; }

		internal CmapEncoding Encoding { get; private set; }

		protected CmapTable(CmapPlatform platform, CmapEncoding encoding)
		{
			this.Platform = platform;
			this.Encoding = encoding;
		}

		/// <summary>
		/// The glyph id of a character code; 0 when the map has none.
		/// </summary>
		internal abstract int GetGlyphId(int ch);

		internal static int ReadUInt16(byte[] data, int offset)
		{
			if (offset < 0 || offset + 1 >= data.Length)
			{
				return 0;
			}
			return (data[offset] << 8) | data[offset + 1];
		}

		internal static int ReadInt32(byte[] data, int offset)
		{
			if (offset < 0 || offset + 3 >= data.Length)
			{
				return 0;
			}
			return (data[offset] << 24) | (data[offset + 1] << 16) | (data[offset + 2] << 8) | data[offset + 3];
		}

		private static CmapEncoding GetEncoding(int platform, int encoding)
		{
			switch (platform)
			{
				case 0:
					return encoding >= 4 ? CmapEncoding.UnicodeFull : CmapEncoding.UnicodeBmp;
				case 3:
					switch (encoding)
					{
						case 0:
							return CmapEncoding.Symbol;
						case 1:
							return CmapEncoding.UnicodeBmp;
						case 10:
							return CmapEncoding.UnicodeFull;
					}
					break;
			}
			return CmapEncoding.Other;
		}

		/// <summary>
		/// Reads the character maps of a cmap table whose formats are understood (0, 4, 6 and 12).
		/// </summary>
		internal static List<CmapTable> Read(byte[] data)
		{
			List<CmapTable> result = new List<CmapTable>();
			if (data == null || data.Length < 4)
			{
				return result;
			}
			int count = ReadUInt16(data, 2);
			for (int i = 0; i < count; i++)
			{
				int record = 4 + i * 8;
				int platform = ReadUInt16(data, record);
				int encoding = ReadUInt16(data, record + 2);
				int offset = ReadInt32(data, record + 4);
				if (offset <= 0 || offset >= data.Length)
				{
					continue;
				}
				CmapPlatform cmapPlatform = platform <= 3 ? (CmapPlatform)platform : CmapPlatform.Unicode;
				CmapEncoding cmapEncoding = GetEncoding(platform, encoding);
				int format = ReadUInt16(data, offset);
				switch (format)
				{
					case 0:
					case 4:
					case 6:
						result.Add(new SimpleCmapTable(cmapPlatform, cmapEncoding, data, offset, format));
						break;
					case 12:
						result.Add(new SegmentedCmapTable(cmapPlatform, cmapEncoding, data, offset));
						break;
				}
			}
			return result;
		}
	}

	/// <summary>
	/// A character map of two-byte codes: byte encoding (format 0), segment mapping to delta
	/// values (format 4) or trimmed table mapping (format 6).
	/// </summary>
	internal class SimpleCmapTable : CmapTable
	{
		private readonly byte[] data;
		private readonly int offset;
		private readonly int format;

		internal SimpleCmapTable(CmapPlatform platform, CmapEncoding encoding, byte[] data, int offset, int format)
			: base(platform, encoding)
		{
			this.data = data;
			this.offset = offset;
			this.format = format;
		}

		internal override int GetGlyphId(int ch)
		{
			if (ch < 0 || ch > 0xFFFF)
			{
				return 0;
			}
			switch (this.format)
			{
				case 0:
					return ch < 256 && this.offset + 6 + ch < this.data.Length ? this.data[this.offset + 6 + ch] : 0;
				case 6:
					{
						int first = ReadUInt16(this.data, this.offset + 6);
						int count = ReadUInt16(this.data, this.offset + 8);
						if (ch < first || ch >= first + count)
						{
							return 0;
						}
						return ReadUInt16(this.data, this.offset + 10 + (ch - first) * 2);
					}
				default:
					return this.GetFormat4GlyphId(ch);
			}
		}

		private int GetFormat4GlyphId(int ch)
		{
			int segCount = ReadUInt16(this.data, this.offset + 6) / 2;
			int endCodes = this.offset + 14;
			int startCodes = endCodes + segCount * 2 + 2;
			int idDeltas = startCodes + segCount * 2;
			int idRangeOffsets = idDeltas + segCount * 2;
			for (int i = 0; i < segCount; i++)
			{
				int end = ReadUInt16(this.data, endCodes + i * 2);
				if (ch > end)
				{
					continue;
				}
				int start = ReadUInt16(this.data, startCodes + i * 2);
				if (ch < start)
				{
					return 0;
				}
				int delta = ReadUInt16(this.data, idDeltas + i * 2);
				int rangeOffsetPos = idRangeOffsets + i * 2;
				int rangeOffset = ReadUInt16(this.data, rangeOffsetPos);
				if (rangeOffset == 0)
				{
					return (ch + delta) & 0xFFFF;
				}
				int glyph = ReadUInt16(this.data, rangeOffsetPos + rangeOffset + (ch - start) * 2);
				return glyph == 0 ? 0 : (glyph + delta) & 0xFFFF;
			}
			return 0;
		}
	}

	/// <summary>
	/// A character map of whole Unicode code points in groups (format 12).
	/// </summary>
	internal class SegmentedCmapTable : CmapTable
	{
		private readonly byte[] data;
		private readonly int offset;

		internal SegmentedCmapTable(CmapPlatform platform, CmapEncoding encoding, byte[] data, int offset)
			: base(platform, encoding)
		{
			this.data = data;
			this.offset = offset;
		}

		internal override int GetGlyphId(int ch)
		{
			int groups = ReadInt32(this.data, this.offset + 12);
			for (int i = 0; i < groups; i++)
			{
				int group = this.offset + 16 + i * 12;
				int start = ReadInt32(this.data, group);
				int end = ReadInt32(this.data, group + 4);
				if (ch >= start && ch <= end)
				{
					return ReadInt32(this.data, group + 8) + (ch - start);
				}
			}
			return 0;
		}
	}
}
