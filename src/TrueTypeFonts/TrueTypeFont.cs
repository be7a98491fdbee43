/*
 * Parses a TrueType table directory into a tag-sorted dictionary of FontTable objects, then loads
 * the loca table, which checks itself against maxp, and the glyf table. Typed accessors fetch
 * tables by tag, and the hhea, hmtx, OS/2 and kern accessors cache what they find. Subsetting
 * first trims glyf in place, then BuildFont writes a new directory and the chosen tables' bytes in
 * dictionary order. Dispose releases every table and clears both the dictionary and the cached
 * references.
 */
using System;
using System.Collections.Generic;
using System.Text;
namespace TrueTypeFonts
{
	internal partial class TrueTypeFont : DisposableObject
	{
		private HmtxTable hmtxTable;
		public bool Embedded;
		private float scale;
		private bool disposed;
		public readonly FontContext Context;
		private Os2Table os2Table;
		public string FontName;
		private long fileLength;
		/// <summary>
		/// 0x00010000, the sfnt version for TrueType outlines.
		/// </summary>
		private static readonly byte[] sfntVersion;
		/// <summary>
		/// ThreadStatic means the static constructor fills this only on one thread. Other threads
		/// start with null, which GetCachedString handles by creating the cache lazily.
		/// </summary>
		[ThreadStatic]
		private static Dictionary<byte[], string> stringCache;
		private KernTable kernTable;
		private static readonly UniqueList<string> subsetTableTags;
		private HheaTable hheaTable;
		/// <summary>
		/// Being sorted, the dictionary gives one fixed order to both the directory entries and the
		/// table data in BuildFont.
		/// </summary>
		private readonly SortedDictionary<string, FontTable> tables;
		private readonly byte[] version;
		static TrueTypeFont()
		{
			sfntVersion = new byte[] { 0, 1, 0, 0 };
			subsetTableTags = new UniqueList<string>()
			{
				HeadTable.TagName,
				HheaTable.TagName,
				MaxpTable.TagName,
				HmtxTable.TagName,
				GlyfTable.TagName,
				LocaTable.TagName,
				TableTag11.Value,
				TableTag05.Value,
				TableTag09.Value
			};
			stringCache = new Dictionary<byte[], string>();
		}
		internal HheaTable Hhea
		{
			get
			{
				if (this.hheaTable == null)
				{
					this.hheaTable = this.GetTable<HheaTable>(HheaTable.TagName);
				}
				return this.hheaTable;
			}
		}
		/// <summary>
		/// Only the stream lengths recorded by Load are compared.
		/// </summary>
		internal static bool AreSame(TrueTypeFont first, TrueTypeFont second)
		{
			if (first == null || second == null)
			{
				return false;
			}
			return first.fileLength == second.fileLength;
		}
		/// <summary>
		/// Byte arrays use reference equality as keys, so only the same array instance hits the
		/// cache. Equal content in another array is decoded again.
		/// </summary>
		public static string GetCachedString(byte[] bytes, Encoding encoding)
		{
			if (bytes == null)
			{
				return null;
			}
			if (bytes.Length == 0)
			{
				return string.Empty;
			}
			if (stringCache == null)
			{
				stringCache = new Dictionary<byte[], string>();
			}
			string text;
			if (stringCache.TryGetValue(bytes, out text))
			{
				return text;
			}
			text = encoding.GetString(bytes);
			stringCache[bytes] = text;
			return text;
		}
		internal CmapTable GetCmapTable()
		{
			return this.GetTable<CmapTable>(CmapTable.TagName);
		}
		internal static byte[] DefaultVersion
		{
			get
			{
				return TrueTypeFont.sfntVersion;
			}
		}
		internal HeadTable GetHeadTable()
		{
			return this.GetTable<HeadTable>(HeadTable.TagName);
		}
		/// <summary>
		/// The header follows the sfnt binary-search fields. For 9 tables: power 8, searchRange
		/// 128, entrySelector 3, rangeShift 144-128=16. The first table data starts at 12+9*16=156.
		/// </summary>
		private byte[] BuildFont(ICollection<string> tags)
		{
			short count = 0;
			foreach (KeyValuePair<string, FontTable> current in this.tables)
			{
				if (tags.Contains(current.Key))
				{
					count++;
				}
			}
			int offset = 12 + count * 16;
			using (FontDataStream stream = new FontDataStream())
			{
				stream.WriteBytes(this.version);
				stream.WriteInt16(count);
				// With no matching tag, the logarithm of zero becomes negative infinity and
				// Convert.ToInt16 throws an OverflowException.
				short power = Convert.ToInt16(Math.Pow(2.0, Math.Floor(Math.Log(count, 2.0))));
				short searchRange = (short)(power * 16);
				stream.WriteInt16(searchRange);
				stream.WriteInt16(Convert.ToInt16(Math.Log(power, 2.0)));
				stream.WriteInt16((short)(count * 16 - searchRange));
				foreach (KeyValuePair<string, FontTable> current in this.tables)
				{
					if (tags.Contains(current.Key))
					{
						// Each entry returns how far to move the running offset. Because of this,
						// the data loop below must keep the same order and filter.
						offset += current.Value.WriteDirectoryEntry(stream, offset);
					}
				}
				foreach (KeyValuePair<string, FontTable> current in this.tables)
				{
					if (tags.Contains(current.Key))
					{
						stream.WriteBytes(current.Value.GetBytes());
					}
				}
				// The whole built buffer is read back from the start.
				stream.Seek(0L);
				return stream.ReadBlock(stream.GetLength());
			}
		}
		internal GlyfTable Glyf
		{
			get
			{
				return this.GetTable<GlyfTable>(GlyfTable.TagName);
			}
		}
		internal bool HasGlyf
		{
			get
			{
				return this.Glyf != null;
			}
		}
		internal MaxpTable Maxp
		{
			get
			{
				return this.GetTable<MaxpTable>(MaxpTable.TagName);
			}
		}
		public bool IsDisposed()
		{
			return this.disposed;
		}
		internal void AddTable(FontTable table)
		{
			this.tables[table.GetTag()] = table;
		}
		/// <summary>
		/// Widths are scaled to 1000 units per em. For example, width 1024 at 2048 units per em
		/// gives 500. Without a head table the scale stays 0, and indices past the array return 0.
		/// </summary>
		internal float GetGlyphWidth(int glyphIndex)
		{
			HmtxTable hmtx = this.Hmtx;
			if (hmtx == null)
			{
				return 0f;
			}
			short[] widths = hmtx.GetAdvanceWidths();
			if (widths == null)
			{
				HheaTable hhea = this.Hhea;
				if (hhea == null)
				{
					return 0f;
				}
				MaxpTable maxp = this.Maxp;
				// When no widths are stored yet, they are derived from the hhea metrics count and
				// the maxp glyph count.
				widths = hmtx.GetAdvanceWidths(hhea.NumberOfHMetrics, maxp == null ? 0 : maxp.NumGlyphs);
			}
			return (glyphIndex < widths.Length) ? (widths[glyphIndex] * this.scale) : 0f;
		}
		/// <summary>
		/// Returns null both for an absent tag and for a table of another type.
		/// </summary>
		private T GetTable<T>(string tag) where T : FontTable
		{
			FontTable table;
			if (!this.tables.TryGetValue(tag, out table))
			{
				return default(T);
			}
			return table as T;
		}
		internal Os2Table Os2
		{
			get
			{
				if (this.os2Table == null)
				{
					this.os2Table = this.GetTable<Os2Table>(Os2Table.TagName);
				}
				return this.os2Table;
			}
		}
		internal NameTable Names
		{
			get
			{
				return this.GetTable<NameTable>(NameTable.TagName);
			}
		}
		internal PostTable Post
		{
			get
			{
				return this.GetTable<PostTable>(PostTable.TagName);
			}
		}
		/// <summary>
		/// Glyf is subset before BuildFont so the built bytes hold the trimmed glyphs. Tags the
		/// font lacks are simply left out.
		/// </summary>
		internal byte[] CreateSubset(IDictionary<int, string> glyphs)
		{
			GlyfTable glyf = this.Glyf;
			if (glyf != null)
			{
				glyf.Subset(this, glyphs);
			}
			List<string> list = new List<string>(new string[]
			{
				TableTag01.Value,
				TableTag02.Value,
				TableTag03.Value,
				TableTag04.Value,
				TableTag05.Value,
				TableTag06.Value,
				TableTag07.Value,
				HheaTag.Value,
				TableTag08.Value,
				LocaTag.Value,
				MaxpTag.Value,
				TableTag09.Value,
				TableTag10.Value
			});
			return this.BuildFont(list);
		}
		internal byte[] CreateMinimalSubset(IDictionary<int, string> glyphs)
		{
			GlyfTable glyf = this.Glyf;
			if (glyf != null)
			{
				glyf.Subset(this, glyphs);
			}
			byte[] data = this.BuildFont(TrueTypeFont.subsetTableTags);
			// The output is handed to a new font object, which is discarded before the bytes are
			// returned.
			new TrueTypeFont(data);
			return data;
		}
		/// <summary>
		/// The header is 12 bytes: version, table count and three search fields, which are skipped.
		/// Each directory entry is 16 bytes: tag, checksum (skipped), offset and length.
		/// </summary>
		private void Load(FontDataStream stream)
		{
			this.fileLength = stream.GetLength();
			long start = stream.GetPosition();
			stream.ReadInt32();
			short numTables = stream.ReadInt16();
			stream.ReadInt16();
			stream.ReadInt16();
			stream.Seek(start + 12L);
			long length = stream.GetLength();
			for (short i = 0; i < numTables; i++)
			{
				string tag = stream.ReadString(4);
				stream.ReadInt32();
				long offset = stream.ReadInt32();
				int tableLength = stream.ReadInt32();
				if (tag == GlyfTable.TagName && tableLength == 0)
				{
					// A glyf entry with zero length is taken to run to the end of the stream.
					tableLength = (int)(length - offset);
				}
				if (tag == TableTag12.Value || offset <= 0L)
				{
					continue;
				}
				if (offset < length && tableLength > 0)
				{
					long position = stream.GetPosition();
					stream.Seek(offset);
					// Reads are clipped at the stream end, and the directory position is restored
					// afterwards so the next entry is read in order.
					this.AddTable(FontTable.Create(tag, stream.ReadBytes(Math.Min(tableLength, (int)(length - offset)))));
					stream.Seek(position);
				}
			}
			HeadTable head = this.GetHeadTable();
			if (head != null)
			{
				this.scale = 1000f / head.GetUnitsPerEm();
			}
			// Loca is loaded only after all tables are registered, because it reads head and maxp.
			// Glyf loads after it.
			LocaTable loca = this.Loca;
			if (loca != null)
			{
				loca.Load(this);
			}
			GlyfTable glyf = this.Glyf;
			if (glyf == null)
			{
				return;
			}
			glyf.Load(this);
		}
		internal LocaTable Loca
		{
			get
			{
				return this.GetTable<LocaTable>(LocaTable.TagName);
			}
		}
		internal CmapTable Cmap
		{
			get
			{
				return this.GetTable<CmapTable>(CmapTable.TagName);
			}
		}
		internal HeadTable Head
		{
			get
			{
				return this.GetTable<HeadTable>(HeadTable.TagName);
			}
		}
		protected override void Dispose(bool disposing)
		{
			this.disposed = true;
			if (disposing)
			{
				// Tables are disposed only on explicit disposal. The cached fields below point to
				// the same dictionary tables and are disposed in both paths.
				foreach (KeyValuePair<string, FontTable> current in this.tables)
				{
					current.Value.Dispose();
				}
			}
			this.tables.Clear();
			if (this.hheaTable != null)
			{
				this.hheaTable.Dispose();
				this.hheaTable = null;
			}
			if (this.kernTable != null)
			{
				this.kernTable.Dispose();
				this.kernTable = null;
			}
			if (this.hmtxTable != null)
			{
				this.hmtxTable.Dispose();
				this.hmtxTable = null;
			}
			if (this.os2Table == null)
			{
				return;
			}
			this.os2Table.Dispose();
			this.os2Table = null;
		}
		internal HmtxTable Hmtx
		{
			get
			{
				if (this.hmtxTable == null)
				{
					this.hmtxTable = this.GetTable<HmtxTable>(HmtxTable.TagName);
				}
				return this.hmtxTable;
			}
		}
		internal KernTable Kern
		{
			get
			{
				if (this.kernTable == null)
				{
					this.kernTable = this.GetTable<KernTable>(KernTable.TagName);
				}
				return this.kernTable;
			}
		}
	}
}
