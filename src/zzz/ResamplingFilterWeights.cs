using System;

namespace zzz
{
    /// <summary>
    /// Makes the row sources the image scaler and the indexed expansion wrap.
    /// </summary>
    interface IRowSourceFactory
    {
        z0ZzZzgsh CreateScaler(z0ZzZzgsh source, int targetWidth, int targetHeight, int sourceWidth, int sourceHeight, bool flag);

        z0ZzZzgsh CreateIndexedSource(z0ZzZzgsh source, int width, int height, int bitsPerComponent, byte[] lookup, int lookupComponents);
    }

    abstract partial class UpsamplingFilter
    {
        /// <summary>
        /// Linear interpolation between the two nearest source samples: target sample i sits at
        /// source position (i + 0.5) * sourceSize / targetSize - 0.5; positions outside the first
        /// and last sample take that sample alone.
        /// </summary>
        protected UpsamplingFilter(z0ZzZzgsh source, int width, int targetSize, int sourceSize)
            : base(source, width)
        {
            contributors = new UpsampleSpan[targetSize];
            double step = (double)sourceSize / targetSize;
            for (int index = 0; index < targetSize; index++)
            {
                double center = (index + 0.5) * step - 0.5;
                if (center <= 0 || sourceSize == 1)
                {
                    contributors[index] = new UpsampleSpan(new FixedPoint[] { new FixedPoint(1f) }, 0);
                }
                else if (center >= sourceSize - 1)
                {
                    contributors[index] = new UpsampleSpan(new FixedPoint[] { new FixedPoint(1f) }, sourceSize - 1);
                }
                else
                {
                    int start = (int)Math.Floor(center);
                    float distance = (float)(center - start);
                    contributors[index] = new UpsampleSpan(
                        new FixedPoint[] { new FixedPoint(Triangle(distance)), new FixedPoint(Triangle(1f - distance)) },
                        start);
                }
            }
        }
    }

    abstract partial class DownsamplingFilter
    {
        /// <summary>
        /// Box filter: target sample i averages the source samples covering
        /// [i * scale, (i + 1) * scale), each weighted by the part of it inside that span, with
        /// scale = sourceSize / targetSize.
        /// </summary>
        protected DownsamplingFilter(z0ZzZzgsh source, int targetSize, int sourceSize)
        {
            this.source = source;
            this.outputLength = targetSize;
            contributions = new ContributionList[targetSize];
            double scale = (double)sourceSize / targetSize;
            for (int index = 0; index < targetSize; index++)
            {
                double start = index * scale;
                double end = Math.Min((index + 1) * scale, sourceSize);
                int first = Math.Min((int)Math.Floor(start), sourceSize - 1);
                int last = Math.Max(first, Math.Min((int)Math.Ceiling(end) - 1, sourceSize - 1));
                SampleContribution[] items = new SampleContribution[last - first + 1];
                for (int sample = first; sample <= last; sample++)
                {
                    double covered = Math.Min(end, sample + 1) - Math.Max(start, sample);
                    items[sample - first] = new SampleContribution(sample, new FixedPoint((float)(Math.Max(covered, 0) / scale)));
                }
                contributions[index] = new ContributionList(items, first, last);
            }
        }
    }

    partial class VerticalDownsampler
    {
        internal VerticalDownsampler(z0ZzZzgsh source, int width, int targetHeight, int sourceHeight)
            : base(source, targetHeight, sourceHeight)
        {
            this.width = width;
            lastLoadedRow = -1;
            int slots = 1;
            foreach (ContributionList list in Contributions)
            {
                slots = Math.Max(slots, list.Last - list.First + 1);
            }
            rows = new byte[slots][];
            for (int slot = 0; slot < slots; slot++)
            {
                rows[slot] = new byte[width * z0sd()];
            }
        }
    }

    /// <summary>
    /// Samples of 1, 2 or 4 bits, unpacked by the image's sample transform (z0ZzZzesh): each
    /// stretched to 0..255, with the colour-key alpha byte when the image has a mask.
    /// </summary>
    class PackedSampleUnpacker : SampleUnpacker
    {
        private readonly z0ZzZzqsh unpacker;

        internal PackedSampleUnpacker(z0ZzZzbhh info, int components)
            : base(info, components)
        {
            unpacker = z0ZzZzqsh.z0zfk(info, components);
        }

        internal override int RowByteCount => unpacker.z0qd();

        internal override void UnpackRow(byte[] target, byte[] data, int offset)
        {
            unpacker.z0ad(target, data, offset);
        }
    }
}
