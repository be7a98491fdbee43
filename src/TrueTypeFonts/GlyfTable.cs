using System.Collections.Generic;

namespace TrueTypeFonts
{
	/// <summary>
	/// The glyph outlines. A subset keeps the glyph ids of the font and empties every glyph not
	/// asked for, so text encoded with the full font's ids draws the same with the subset.
	/// </summary>
	internal class GlyfTable : FontTable
	{
		internal static readonly string TagName = TableTag06.Value;

		// Flags of a composite glyph's component records.
		private const int ArgsAreWords = 0x0001;
		private const int HaveScale = 0x0008;
		private const int MoreComponents = 0x0020;
		private const int HaveXYScale = 0x0040;
		private const int HaveTwoByTwo = 0x0080;

		private byte[][] glyphs;

		private bool modified;

		internal GlyfTable(FontDataStream data) : base(TagName, data)
		{
		}

		/// <summary>
		/// Number of glyphs read through the loca table.
		/// </summary>
		internal int GlyphCount
		{
			get { return this.glyphs == null ? 0 : this.glyphs.Length; }
		}

		/// <summary>
		/// The bytes of one glyph; empty for a glyph with no outline.
		/// </summary>
		internal byte[] GetGlyph(int glyphId)
		{
			if (this.glyphs == null || glyphId < 0 || glyphId >= this.glyphs.Length)
			{
				return new byte[0];
			}
			return this.glyphs[glyphId];
		}

		/// <summary>
		/// Cuts the table into glyphs at the loca offsets.
		/// </summary>
		internal void Load(TrueTypeFont font)
		{
			LocaTable loca = font.Loca;
			if (loca == null || loca.Offsets == null || loca.Offsets.Length < 2)
			{
				this.glyphs = new byte[0][];
				return;
			}
			int[] offsets = loca.Offsets;
			int length = base.GetLength();
			FontDataStream stream = base.GetStream();
			this.glyphs = new byte[offsets.Length - 1][];
			for (int i = 0; i < this.glyphs.Length; i++)
			{
				int start = offsets[i];
				int end = offsets[i + 1];
				if (end > length)
				{
					end = length;
				}
				if (start >= end)
				{
					this.glyphs[i] = new byte[0];
					continue;
				}
				stream.Seek(start);
				this.glyphs[i] = stream.ReadBytes(end - start);
			}
		}

		/// <summary>
		/// The glyph ids a composite glyph is built from; none for a simple glyph.
		/// </summary>
		internal static List<int> GetComponents(byte[] glyph)
		{
			List<int> result = new List<int>();
			if (glyph.Length < 10)
			{
				return result;
			}
			short contours = (short)((glyph[0] << 8) | glyph[1]);
			if (contours >= 0)
			{
				return result;
			}
			int pos = 10;
			while (pos + 4 <= glyph.Length)
			{
				int flags = (glyph[pos] << 8) | glyph[pos + 1];
				int glyphIndex = (glyph[pos + 2] << 8) | glyph[pos + 3];
				result.Add(glyphIndex);
				pos += 4;
				pos += (flags & ArgsAreWords) != 0 ? 4 : 2;
				if ((flags & HaveScale) != 0)
				{
					pos += 2;
				}
				else if ((flags & HaveXYScale) != 0)
				{
					pos += 4;
				}
				else if ((flags & HaveTwoByTwo) != 0)
				{
					pos += 8;
				}
				if ((flags & MoreComponents) == 0)
				{
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Keeps glyph 0, the glyphs asked for and the glyphs their composites use; the others
		/// become empty. The loca table is rewritten to match.
		/// </summary>
		/// <param name="font">The font that owns this table.</param>
		/// <param name="glyphs">Glyph ids to keep, with the text each one stands for.</param>
		internal void Subset(TrueTypeFont font, IDictionary<int, string> glyphs)
		{
			if (this.glyphs == null)
			{
				this.Load(font);
			}
			HashSet<int> keep = new HashSet<int>();
			Stack<int> pending = new Stack<int>();
			pending.Push(0);
			foreach (int id in glyphs.Keys)
			{
				pending.Push(id);
			}
			while (pending.Count > 0)
			{
				int id = pending.Pop();
				if (id < 0 || id >= this.glyphs.Length || !keep.Add(id))
				{
					continue;
				}
				foreach (int component in GetComponents(this.glyphs[id]))
				{
					pending.Push(component);
				}
			}
			int[] offsets = new int[this.glyphs.Length + 1];
			int offset = 0;
			for (int i = 0; i < this.glyphs.Length; i++)
			{
				offsets[i] = offset;
				if (keep.Contains(i))
				{
					// Each glyph starts on a 4-byte boundary, which the short loca format needs
					// (it stores offsets halved).
					offset += (this.glyphs[i].Length + 3) & ~3;
				}
				else
				{
					this.glyphs[i] = new byte[0];
				}
			}
			offsets[this.glyphs.Length] = offset;
			LocaTable loca = font.Loca;
			if (loca != null)
			{
				loca.Offsets = offsets;
			}
			this.modified = true;
		}

		protected override void UpdateData()
		{
			base.UpdateData();
			if (!this.modified)
			{
				return;
			}
			FontDataStream stream = base.ResetStream();
			foreach (byte[] glyph in this.glyphs)
			{
				stream.WriteBytes(glyph);
				for (int pad = glyph.Length; (pad & 3) != 0; pad++)
				{
					stream.WriteByte(0);
				}
			}
		}
	}
}
