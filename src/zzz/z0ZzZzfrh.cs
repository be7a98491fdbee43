/*
 * Handles a two-byte code mapping table: the high byte of a code picks one of 256 keys, the key
 * divided by 8 picks a segment, and the segment maps the low byte into a shared glyph array. The
 * constructor reads keys, segments and glyphs in that order, and z0eg writes them back in the same
 * order.
 */
namespace zzz
{
	/// <summary>
	/// 区段稀疏
	/// </summary>
	internal class z0ZzZzfrh : z0ZzZzreh
	{
		private readonly z0ZzZzeeh[] segments;

		private readonly short[] segmentKeys;

		private readonly short[] glyphs;

		[global::System.Runtime.CompilerServices.SpecialName]
		internal override int z0wg()
		{
			// 512 here covers the 256 two-byte keys; each segment adds 8 bytes and each glyph 2.
			return 518 + 8 * this.segments.Length + this.glyphs.Length * 2;
		}

		/// <summary>
		/// Reads the 256 subheader keys, the subheaders they point at and the glyph array that
		/// fills the rest of the subtable.
		/// </summary>
		internal z0ZzZzfrh(z0ZzZztrh p0, z0ZzZzwrh p1, z0ZzZzjth p2) : base(p0, p1, p2)
		{
			this.segmentKeys = p2.z0fdk(256);
			int count = 0;
			foreach (short key in this.segmentKeys)
			{
				// The largest key, read as unsigned, sets the segment count; a largest key of 24
				// gives 24/8+1 = 4 segments.
				count = global::System.Math.Max(count, (ushort)key / 8 + 1);
			}
			// The glyph array starts right after the subheaders.
			int glyphStart = (int)p2.z0fdk() + count * 8;
			this.segments = new z0ZzZzeeh[count];
			for (int index = 0; index < count; index++)
			{
				this.segments[index] = this.ReadSegment(p2, glyphStart);
			}
			this.glyphs = p2.z0fdk(global::System.Math.Max(0, (this.z0zfk() - 512 - count * 8) / 2));
		}

		private z0ZzZzeeh ReadSegment(
			z0ZzZzjth p0,
			int p1)
		{
			short firstCode = p0.z0sdk();
			short entryCount = p0.z0sdk();
			short delta = p0.z0sdk();
			int position = (int)p0.z0fdk();
			short rangeOffset = p0.z0sdk();
			// The offset counts from where it was read, hence the position taken just before it;
			// with glyphStart 1000, position 990 and offset 14, the glyph index is (14-10)/2 = 2.
			return new z0ZzZzeeh(
			     firstCode,
			     entryCount,
			     delta,
			     rangeOffset,
			     (rangeOffset - (p1 - position)) / 2);
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		protected override z0ZzZzqrh z0ag()
		{
			return z0ZzZzqrh.z0jdk;
		}

		internal override void z0eg(z0ZzZzjth p0)
		{
			base.z0eg( p0 );
			p0.z0zfk( this.segmentKeys );
			z0ZzZzeeh[] list = this.segments;
			for (int index = 0; index < list.Length; index++)
			{
				z0ZzZzeeh segment = list[index];
				p0.z0zfk( segment.z0zfk_caldavel20250110151206() );
				p0.z0zfk( segment.z0kdk() );
				p0.z0zfk( segment.z0ldk() );
				p0.z0zfk( segment.z0jdk() );
			}
			p0.z0zfk(this.glyphs);
		}

		internal override int z0qg(char p0)
		{
			byte high = (byte)(p0 >> 8);
			byte low = (byte)(p0 & 255);
			z0ZzZzeeh segment = this.segments[this.segmentKeys[high] / 8];
			int index = low - segment.z0zfk_caldavel20250110151206();
			// A low byte outside the segment's z0kdk-long range, or a resulting index outside the
			// glyph array, maps to glyph 0. A nonzero glyph has the segment's z0ldk value added
			// and is wrapped to 16 bits.
			if (index < 0 || !(index < segment.z0kdk()))
			{
				return 0;
			}
			index += segment.z0hdk();
			if (index < 0 || index >= this.glyphs.Length)
			{
				return 0;
			}
			int glyph = (ushort)this.glyphs[index];
			return glyph == 0 ? glyph : (glyph + segment.z0ldk()) & 65535;
		}
	}
}
