/*
 * Remaps pixel bytes in place after the parent decoder fills them: each component byte is mapped
 * linearly into its range's min..max, then multiplied by 255, and any per-pixel bytes beyond the
 * range count are skipped.
 */
using System.Collections.Generic;

namespace zzz
{
	internal class z0ZzZzash : WrappedDecoder
	{
		private readonly IList<z0ZzZzgfh> decodeRanges;

		public override void z0dd(byte[] p0)
		{
			GetParent().z0dd(p0);
			int componentCount = decodeRanges.Count;
			int pixelCount = GetAdditionalCount();
			int padding = GetParent().z0sd() - componentCount;
			int offset = 0;
			for (int pixel = 0; pixel < pixelCount; pixel++)
			{
				for (int component = 0; component < componentCount; component++)
				{
					z0ZzZzgfh range = decodeRanges[component];
					double min = range.z0ldk();
					double max = range.z0kdk();
					// E.g. range 0.2..1 maps byte 0 to 0.2, which is stored as 51.
					double value = min + p0[offset] * (max - min) / 255.0;
					p0[offset] = MathHelper.RoundToByte(value * 255.0);
					offset++;
				}
				offset += padding;
			}
		}

		internal z0ZzZzash(IList<z0ZzZzgfh> p0, int p1, z0ZzZzgsh p2)
			: base(p2, p1)
		{
			decodeRanges = p0;
		}
	}
}
