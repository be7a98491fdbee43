/*
 * Unpacks samples of bitsPerComponent bits each from p1, starting at byte p2, into one byte per
 * component in p0, scaled to 0–255. When z0ldk() is true, an extra byte follows each pixel: 0 if
 * every component passes its range's z0ldk test, else 255.
 */
using System;
using System.Collections.Generic;

namespace zzz
{
	internal class z0ZzZzesh : z0ZzZzqsh
	{
		private readonly int bytesPerRow;

		private readonly int scale;

		private readonly int mask;

		private readonly int bitsPerComponent;

		internal override int z0qd()
		{
			return bytesPerRow;
		}

		internal override void z0ad(byte[] p0, byte[] p1, int p2)
		{
			int bitPosition = p2 * 8;
			bool useMask = z0ldk();
			IList<z0ZzZzgfh> ranges = z0jdk();
			int pixelCount = z0kdk();
			int componentCount = z0zfk();
			int outputIndex = 0;
			for (int pixel = 0; pixel < pixelCount; pixel++)
			{
				bool masked = useMask;
				for (int component = 0; component < componentCount; component++)
				{
					int byteIndex = bitPosition / 8;
					// Bits are read from the high end: 4-bit samples at bit offset 4 give shift 0.
					int shift = 8 - bitsPerComponent - bitPosition % 8;
					int value = (p1[byteIndex] >> shift) & mask;
					masked &= useMask && ranges[component].z0ldk(value);
					p0[outputIndex++] = (byte)(value * scale);
					bitPosition += bitsPerComponent;
				}
				if (useMask)
				{
					p0[outputIndex++] = (byte)(masked ? 0 : 255);
				}
			}
		}

		internal z0ZzZzesh(z0ZzZzbhh p0, int p1)
			: base(p0, p1)
		{
			bitsPerComponent = p0.z0jdk();
			mask = (1 << bitsPerComponent) - 1;
			// Stretches the top value to 255: 1 bit gives 255, 4 bits give 17.
			scale = 255 / mask;
			bytesPerRow = (int)Math.Ceiling(z0kdk() * p1 * bitsPerComponent / 8f);
		}
	}
}
