/*
 * Builds a pull-based row pipeline in which each stage's z0dd fills the caller's buffer with one
 * output row, after first pulling the rows it needs from the stage it wraps. UnpackedRowSource
 * sits at the bottom and slices a raw byte array row by row through a SampleUnpacker.
 * CmykToRgbConverter turns four components per pixel into three. ImageScalerFactory, reached per
 * thread through RowSourceFactories, wraps a source in a horizontal scaler and then a vertical
 * one, and each scaler blends source samples with FixedPoint weights. Rows must be requested
 * strictly in order, because every stage tracks its own position and reads its parent
 * sequentially.
 */
using System;
using System.Collections.Generic;

namespace zzz
{
    /// <summary>
    /// Widens each row: every target pixel is a weighted sum of a run of consecutive source pixels,
    /// described by the span at the same index in Contributors.
    /// </summary>
    class HorizontalUpsampler : UpsamplingFilter
    {
        /// <summary>
        /// Reused on every call and refilled from the parent before each output row is computed.
        /// </summary>
        private readonly byte[] sourceRow;
        private readonly int targetWidth;

        /// <summary>
        /// Pulls exactly one source row per call, so each output row corresponds to one parent row.
        /// Example: a span with Start 3 and weights 0.75 and 0.25, on one-component data with 100
        /// at pixel 3 and 200 at pixel 4, gives 0.75*100 + 0.25*200 = 125.
        /// </summary>
        public override void z0dd(byte[] row)
        {
            GetParent().z0dd(sourceRow);
            var components = base.z0sd();
            var spans = base.Contributors;
            var targetIndex = 0;
            var outputIndex = 0;
            while (targetIndex < targetWidth)
            {
                // A fresh zeroed accumulator per target pixel, holding one FixedPoint per
                // component.
                var sums = new FixedPoint[components];
                var span = spans[targetIndex];
                var weights = span.Weights;
                var sourcePixel = span.Start;
                for (var weightIndex = 0; weightIndex < weights.Length; weightIndex++)
                {
                    var weight = weights[weightIndex];
                    // Samples are interleaved per pixel, so the components of pixel p start at p *
                    // components.
                    var sampleIndex = sourcePixel * components;
                    for (var component = 0; component < components; component++)
                        sums[component] += sourceRow[sampleIndex++] * weight;
                    sourcePixel++;
                }
                for (var component = 0; component < components; component++)
                    row[outputIndex++] = sums[component].ToByte();
                targetIndex++;
            }
        }

        internal HorizontalUpsampler(z0ZzZzgsh source, int targetWidth, int sourceWidth) : base(source, sourceWidth, targetWidth, sourceWidth)
        {
            this.targetWidth = targetWidth;
            // This buffer holds one full source row. The output row passed to z0dd must hold
            // targetWidth * Components bytes.
            sourceRow = new byte[sourceWidth * base.z0sd()];
        }
    }

    abstract partial class UpsamplingFilter : WrappedDecoder
    {
        private readonly UpsampleSpan[] contributors;
        /// <summary>
        /// Tent weight: 1 - |distance| inside the open interval (-1, 1) and 0 elsewhere, so a
        /// sample 0.25 away gets 0.75 and one 1.5 away gets nothing.
        /// </summary>
        private static float Triangle(float distance)
        {
            distance = Math.Abs(distance);
            if (distance >= 1.0f)
                return 0.0f;
            return 1.0f - distance;
        }

        /// <summary>
        /// Indexed by target position; each UpsampleSpan holds weights for consecutive source
        /// positions beginning at its Start.
        /// </summary>
        protected UpsampleSpan[] Contributors => contributors;
    }

    /// <summary>
    /// Heightens the image with a two-row window of source rows, where rows[0] holds source row
    /// loadedRow and rows[1] the row after it; each target row blends rows from that window using
    /// its span's weights.
    /// </summary>
    class VerticalUpsampler : UpsamplingFilter
    {
        /// <summary>
        /// Index of the next target row to produce. It is incremented after each call, so calls
        /// must come in order.
        /// </summary>
        private int targetRow;
        private readonly byte[][] rows;
        private readonly int sourceHeight;
        private int loadedRow = -1;

        internal VerticalUpsampler(z0ZzZzgsh source, int width, int targetHeight, int sourceHeight)
            : base(source, width, targetHeight, sourceHeight)
        {
            this.sourceHeight = sourceHeight;
            rows = new byte[2][];
            // This preloads source row 0. Because loadedRow starts at -1, the first z0dd shifts
            // it into rows[0] and reads row 1.
            rows[1] = ReadSourceRow();
        }

        /// <summary>
        /// Advances the window by at most one source row per call, and only when the span starts
        /// past loadedRow. The window never moves so that the last source row becomes its first
        /// row, so at the bottom edge rows[1] keeps the last row. Example with sourceHeight 1: the
        /// test 0 &lt; 0 fails, loadedRow stays -1, firstRow is 1, and the single source row in
        /// rows[1] is read.
        /// </summary>
        public override void z0dd(byte[] row)
        {
            var span = base.Contributors[targetRow];
            var start = span.Start;
            if (start > loadedRow && start < sourceHeight - 1)
            {
                loadedRow = start;
                rows[0] = rows[1];
                rows[1] = ReadSourceRow();
            }
            var weights = span.Weights;
            var width = base.GetAdditionalCount();
            var components = base.z0sd();
            // Position of the span's first row in the window: 0 when the span starts at loadedRow,
            // 1 when it starts at the next row. firstRow plus the weight count must stay within 2,
            // or the index runs past the window.
            var firstRow = span.Start - loadedRow;
            var weightCount = weights.Length;
            var sums = new FixedPoint[components];
            var pixel = 0;
            var offset = 0;
            while (pixel < width)
            {
                // sums is shared across pixels, so it is cleared before each one.
                Array.Clear(sums, 0, components);
                for (var weightIndex = 0; weightIndex < weightCount; weightIndex++)
                {
                    var weight = weights[weightIndex];
                    var sourceRow = rows[firstRow + weightIndex];
                    for (var component = 0; component < components; component++)
                        sums[component] += sourceRow[offset + component] * weight;
                }
                for (var component = 0; component < components; component++)
                    row[offset + component] = sums[component].ToByte();
                pixel++;
                // Input and output rows share one layout, because vertical scaling changes neither
                // the width nor the component count.
                offset += components;
            }
            this.targetRow++;
        }
        /// <summary>
        /// Allocates a new buffer on each call, so after a shift rows[0] and rows[1] never share
        /// storage.
        /// </summary>
        private byte[] ReadSourceRow()
        {
            var buffer = new byte[base.GetAdditionalCount() * base.z0sd()];
            GetParent().z0dd(buffer);
            return buffer;
        }
    }

    /// <summary>
    /// Weights for consecutive source positions: weight i applies to position Start + i.
    /// </summary>
    struct UpsampleSpan
    {
        private readonly FixedPoint[] weights;
        private readonly int start;

        internal FixedPoint[] Weights => weights;
        internal int Start => start;

        internal UpsampleSpan(FixedPoint[] weights, int start)
        {
            this.weights = weights;
            this.start = start;
        }
    }

    class ImageScalerFactory : IRowSourceFactory
    {
        /// <summary>
        /// Scales width first and height second, so the vertical stage is built with targetWidth
        /// because the rows it pulls already have the new width. A ratio of exactly 1 on an axis
        /// adds no stage, and when both ratios are 1 the source comes back unchanged. Example:
        /// scaling 100x50 to 200x25 returns a VerticalDownsampler wrapping a HorizontalUpsampler,
        /// and the outer stage drives the inner one.
        /// </summary>
        public z0ZzZzgsh CreateScaler(z0ZzZzgsh source, int targetWidth, int targetHeight, int sourceWidth, int sourceHeight, bool flag)
        {
            // Double division avoids integer truncation; a width going from 3 to 2 gives about
            // 0.67 instead of 0.
            var widthRatio = targetWidth / (double)sourceWidth;
            var heightRatio = targetHeight / (double)sourceHeight;
            if (widthRatio > 1.0)
            {
                source = new HorizontalUpsampler(source, targetWidth, sourceWidth);
            }
            else if (widthRatio < 1.0)
            {
                source = new HorizontalDownsampler(source, targetWidth, sourceWidth);
            }

            if (heightRatio > 1.0)
            {
                source = new VerticalUpsampler(source, targetWidth, targetHeight, sourceHeight);
            }
            else if (heightRatio < 1.0)
            {
                source = new VerticalDownsampler(source, targetWidth, targetHeight, sourceHeight);
            }

            return source;
        }

        public z0ZzZzgsh CreateIndexedSource(z0ZzZzgsh source, int width, int height, int bitsPerComponent, byte[] lookup, int lookupComponents)
        {
            return new IndexedDecoder(source, width, bitsPerComponent, lookup, lookupComponents);
        }
    }

    /// <summary>
    /// Each thread lazily gets its own ImageScalerFactory through the ThreadStatic field, so no
    /// locking is needed.
    /// </summary>
    static class RowSourceFactories
    {
        /// <summary>
        /// A ThreadStatic field initializer would run only on the first thread, so the field has
        /// none and the null check in GetFactory covers every thread.
        /// </summary>
        [ThreadStatic]
        private static IRowSourceFactory factory;
        private static IRowSourceFactory GetFactory()
        {
            if (factory == null)
            {
                factory = new ImageScalerFactory();
            }

            return factory;
        }
        internal static z0ZzZzgsh CreateIndexedSource(z0ZzZzgsh source, int width, int height, int bitsPerComponent, byte[] lookup, int lookupComponents)
            => GetFactory().CreateIndexedSource(source, width, height, bitsPerComponent, lookup, lookupComponents);

        internal static z0ZzZzgsh CreateScaler(z0ZzZzgsh source, int targetWidth, int targetHeight, int sourceWidth, int sourceHeight, bool flag)
            => GetFactory().CreateScaler(source, targetWidth, targetHeight, sourceWidth, sourceHeight, flag);
    }
    /// <summary>
    /// Fixed-point number with 22 fractional bits: the stored int is the real value times 4194304,
    /// which is 2^22.
    /// </summary>
    struct FixedPoint
    {
        private readonly int value;

        public static FixedPoint operator +(FixedPoint left, FixedPoint right) => new FixedPoint(left.value + right.value);

        /// <summary>
        /// The left operand is an integer sample, so sample times weight yields its contribution at
        /// the same scale; 255 times a weight of 1.0 is 1069547520, which fits in an int.
        /// </summary>
        public static FixedPoint operator *(int factor, FixedPoint weight) => new FixedPoint(factor * weight.value);

        private FixedPoint(int value)
        {
            this.value = value;
        }

        internal FixedPoint(float value)
        {
            // The cast truncates toward zero, so 0.75 becomes 3145728 and any fraction below 2^-22
            // is lost.
            this.value = (int)(value * 4194304f);
        }

        internal byte ToByte()
        {
            // Shift binds more loosely than subtraction, so this is 1 << 21, half of one unit.
            const int half = 1 << 22 - 1;
            // Addition binds more tightly than the shift, so this is (value + half) >> 22, which
            // rounds to the nearest integer. Example: 0.6 is stored as 2516582; adding 2097152
            // gives 4613734, and shifting by 22 gives 1.
            var rounded = value + half >> 22;
            // Results above 255 are clamped so that weight sums which overshoot cannot wrap
            // around.
            if (rounded > byte.MaxValue)
                return byte.MaxValue;
            return (byte)rounded;
        }
    }

    /// <summary>
    /// A source index paired with its weight; unlike UpsampleSpan, each contribution names its
    /// index explicitly.
    /// </summary>
    struct SampleContribution
    {
        private readonly int index;
        private readonly FixedPoint weight;

        internal int Index => index;

        internal FixedPoint Weight => weight;

        internal SampleContribution(int index, FixedPoint weight)
        {
            this.index = index;
            this.weight = weight;
        }
    }

    /// <summary>
    /// Contributions for one target position, plus the source index range First..Last they cover.
    /// VerticalDownsampler uses First as its window origin and Last to count the rows to load.
    /// </summary>
    struct ContributionList
    {
        private readonly SampleContribution[] contributions;
        private readonly int first;
        private readonly int last;

        internal SampleContribution[] Contributions => contributions;
        internal int First => first;
        internal int Last => last;

        internal ContributionList(SampleContribution[] contributions, int first, int last)
        {
            this.contributions = contributions;
            this.first = first;
            this.last = last;
        }
    }

    /// <summary>
    /// Narrows each row: each target pixel sums the listed source pixels in its ContributionList,
    /// each multiplied by its weight.
    /// </summary>
    class HorizontalDownsampler : DownsamplingFilter
    {
        private readonly int targetWidth;
        private readonly byte[] sourceRow;

        /// <summary>
        /// Only the contribution indices are used here, and each index addresses the whole-row
        /// buffer directly; First and Last are ignored.
        /// </summary>
        public override void z0dd(byte[] row)
        {
            GetParent().z0dd(sourceRow);
            var lists = Contributions;
            var targetIndex = 0;
            var outputIndex = 0;
            while (targetIndex < targetWidth)
            {
                var components = z0sd();
                var sums = new FixedPoint[components];
                var contributions = lists[targetIndex].Contributions;
                var index = 0;
                while (index < contributions.Length)
                {
                    var contribution = contributions[index];
                    var weight = contribution.Weight;
                    var sampleIndex = contribution.Index * components;
                    for (var component = 0; component < components; component++)
                    {
                        sums[component] += sourceRow[sampleIndex++] * weight;
                    }
                    index++;
                }
                for (var component = 0; component < components; component++)
                {
                    row[outputIndex++] = sums[component].ToByte();
                }
                targetIndex++;
            }
        }

        internal HorizontalDownsampler(z0ZzZzgsh source, int targetWidth, int sourceWidth) : base(source, targetWidth, sourceWidth)
        {
            this.targetWidth = targetWidth;
            // This buffer holds one full source row. The output row passed to z0dd must hold
            // targetWidth * Components bytes.
            this.sourceRow = new byte[sourceWidth * z0sd()];
        }
    }

    abstract partial class DownsamplingFilter : z0ZzZzgsh, IDisposable
    {
        /// <summary>
        /// The wrapped stage; the component count and z0fd pass through unchanged, and Dispose is
        /// forwarded to it.
        /// </summary>
        private readonly z0ZzZzgsh source;
        private readonly ContributionList[] contributions;
        private readonly int outputLength;

        public abstract void z0dd(byte[] row);

        protected z0ZzZzgsh GetParent() => source;

        public bool z0fd() => source.z0fd();

        public int z0sd() => source.z0sd();

        protected ContributionList[] Contributions => contributions;

        public void Dispose()
        {
            DisposeHelper.SafeDispose((IDisposable)source);
        }

        protected int OutputLength => outputLength;
    }

    partial class VerticalDownsampler : DownsamplingFilter
    {
        /// <summary>
        /// Slot in rows that holds the last row loaded, kept so that LoadRows can carry that row
        /// over.
        /// </summary>
        private int lastSlot;
        private int targetRow;
        /// <summary>
        /// Source index of the row held in rows[lastSlot].
        /// </summary>
        private int lastLoadedRow;
        private readonly int width;
        /// <summary>
        /// Window of consecutive source rows: rows[i] holds source row First + i of the current
        /// list.
        /// </summary>
        private readonly byte[][] rows;

        /// <summary>
        /// Loads the rows for the current target row's list before blending, so that rows[Index -
        /// First] resolves each contribution. Each call produces the next target row, so calls must
        /// come in order.
        /// </summary>
        public override void z0dd(byte[] row)
        {
            var lists = Contributions;
            var list = lists[targetRow];
            LoadRows(list);
            var first = list.First;
            var contributions = list.Contributions;
            var components = z0sd();
            var pixel = 0;
            var offset = 0;
            while (pixel < this.width)
            {
                var sums = new FixedPoint[components];
                for (var index = 0; index < contributions.Length; index++)
                {
                    var contribution = contributions[index];
                    var weight = contribution.Weight;
                    var sourceRow = this.rows[contribution.Index - first];
                    for (var component = 0; component < components; component++)
                    {
                        sums[component] += sourceRow[offset + component] * weight;
                    }
                }
                for (var component = 0; component < components; component++)
                {
                    row[offset + component] = sums[component].ToByte();
                }
                pixel++;
                offset += components;
            }
            this.targetRow++;
        }

        /// <summary>
        /// Reads rows First..Last from the parent in order. When the new list starts on the row
        /// that ended the previous one, that row moves to slot 0 and only the remaining rows are
        /// read. Example: a previous list 3..5 left row 5 in slot 2; list 5..7 moves it to slot 0,
        /// gives slot 2 a new buffer, and reads rows 6 and 7 into slots 1 and 2.
        /// </summary>
        private void LoadRows(ContributionList list)
        {
            var first = list.First;
            var last = list.Last;
            var reuseLast = first == this.lastLoadedRow;
            if (reuseLast)
            {
                var slot = this.lastSlot;
                this.rows[0] = this.rows[slot];
                // Without a new buffer, slots 0 and lastSlot would share one array, and a later
                // read into that slot would overwrite the carried row.
                this.rows[slot] = new byte[this.width * z0sd()];
            }
            this.lastLoadedRow = last;
            var count = last - first + 1;
            var source = GetParent();
            this.lastSlot = count - 1;
            // Starts at slot 1 when slot 0 was carried over, so each new source row is read from
            // the parent only once.
            for (var slot = reuseLast ? 1 : 0; slot < count; slot++)
            {
                source.z0dd(this.rows[slot]);
            }
        }
    }

    /// <summary>
    /// Unpacks samples stored one or two bytes wide and keeps one byte per component.
    /// </summary>
    class ByteSampleUnpacker : SampleUnpacker
    {
        private readonly int bytesPerSample;
        /// <summary>
        /// Rows have no padding between them: width 10, 3 components and 2 bytes per sample give 60
        /// bytes.
        /// </summary>
        internal override int RowByteCount => this.Width * this.Components * this.bytesPerSample;

        /// <summary>
        /// offset is a local copy; UnpackedRowSource advances its own offset by RowByteCount after
        /// each row.
        /// </summary>
        internal override void UnpackRow(byte[] target, byte[] data, int offset)
        {
            var width = this.Width;
            var hasMask = this.HasColorKeyMask;
            var components = this.Components;
            var ranges = this.ColorKeyRanges;
            var pixel = 0;
            var outputIndex = 0;
            while (pixel < width)
            {
                var masked = hasMask;
                var component = 0;
                while (component < components)
                {
                    // For two-byte samples, only the first byte at each step is kept and the
                    // second is skipped.
                    var sample = data[offset];
                    // masked stays true only when every component passes its z0ldk check. hasMask
                    // is tested first, so the list, which is null without a mask, is never
                    // touched.
                    masked &= hasMask && ranges[component].z0ldk(sample);
                    target[outputIndex++] = sample;
                    offset += this.bytesPerSample;
                    component++;
                }
                if (hasMask)
                {
                    // Appends one extra byte per pixel: 0 when every component passed and 0xff
                    // otherwise. Example: with three components where only the second fails, the
                    // byte is 0xff.
                    target[outputIndex++] = (byte)(masked ? 0 : 0xff);
                }
                pixel++;
            }
        }

        internal ByteSampleUnpacker(z0ZzZzbhh info, int components, int bytesPerSample) : base(info, components)
        {
            this.bytesPerSample = bytesPerSample;
        }
    }

    /// <summary>
    /// Base class for turning raw row bytes into one byte per component, optionally followed by a
    /// mask byte; Create picks the subclass.
    /// </summary>
    abstract class SampleUnpacker
    {
        private readonly int components;
        private readonly int width;
        private readonly bool hasColorKeyMask;
        private readonly IList<z0ZzZzgfh> colorKeyRanges;
        internal abstract void UnpackRow(byte[] target, byte[] data, int offset);
        internal abstract int RowByteCount { get; }
        internal static SampleUnpacker Create(z0ZzZzbhh info, int components)
        {
            // The values 1, 2 and 4 from z0jdk go to PackedSampleUnpacker, 16 to two-byte samples,
            // and every other value, including 0 and 8, to one-byte samples.
            switch (info.z0jdk())
            {
                case 1:
                case 2:
                case 4:
                    return new PackedSampleUnpacker(info, components);
                case 16:
                    return new ByteSampleUnpacker(info, components, 2);
                default:
                    return new ByteSampleUnpacker(info, components, 1);
            }
        }
        internal int Components => this.components;
        internal bool HasColorKeyMask => this.hasColorKeyMask;
        protected int Width => this.width;
        protected SampleUnpacker(z0ZzZzbhh info, int components)
        {
            this.components = components;
            this.width = info.z0gdk();
            this.colorKeyRanges = info.z0ldk();
            // A non-null list from z0ldk is what turns on the mask byte, both here and in
            // UnpackedRowSource's component count.
            this.hasColorKeyMask = this.colorKeyRanges != null;
        }

        protected IList<z0ZzZzgfh> ColorKeyRanges => this.colorKeyRanges;
    }

    /// <summary>
    /// Converts four-component pixels into three-component ones and passes a fifth trailing byte
    /// through when z0fd is true.
    /// </summary>
    class CmykToRgbConverter : WrappedDecoder
    {
        /// <summary>
        /// Sized from the parent's component count, so it also holds the fifth byte when one is
        /// present.
        /// </summary>
        private readonly byte[] sourceRow;
        private readonly int width;

        public override void z0dd(byte[] row)
        {
            GetParent().z0dd(this.sourceRow);
            var pixel = 0;
            var inputIndex = 0;
            var outputIndex = 0;
            while (pixel < this.width)
            {
                ConvertCmykToRgb(
                    this.sourceRow[inputIndex++],
                    this.sourceRow[inputIndex++],
                    this.sourceRow[inputIndex++],
                    this.sourceRow[inputIndex++],
                    row,
                    outputIndex);
                // The extra byte goes right after the three converted bytes, at output position 3.
                if (this.z0fd())
                    row[outputIndex + 3] = this.sourceRow[inputIndex++];
                pixel++;
                // z0sd here is one less than the parent's: 3, or 4 with the extra byte.
                outputIndex += z0sd();
            }
        }

        internal CmykToRgbConverter(z0ZzZzgsh source, int width) : base(source, width)
        {
            this.width = width;
            this.sourceRow = new byte[width * source.z0sd()];
        }

        /// <summary>
        /// Reports one fewer component than the parent, because four CMYK bytes become three output
        /// bytes.
        /// </summary>
        public override int z0sd() => base.z0sd() - 1;

        /// <summary>
        /// Sums the eight corner products of the CMY cube, where each factor is either a value or
        /// 255 minus it, times 255 - black, weighted separately per output channel; multiplying by
        /// blackRatio replaces that last factor with black, which adds the black-weighted part. The
        /// products reach 255^4, and dividing by 255^3 (16581375) brings them back to the byte
        /// scale. Example: with all four inputs 0, only the first term, 255^4, remains, so each
        /// channel is 255.
        /// </summary>
        private static void ConvertCmykToRgb(byte cyan, byte magenta, byte yellow, byte black,
            byte[] output, int offset)
        {
            // This early return also avoids dividing by zero in blackRatio, where 255 - black
            // would be 0.
            if (black == 255)
            {
                output[offset++] = 0;
                output[offset++] = 0;
                output[offset++] = 0;
                return;
            }
            double cyanInverse = 255 - cyan;
            double magentaInverse = 255 - magenta;
            double yellowInverse = 255 - yellow;
            double blackInverse = 255 - black;
            // Multiplying a product that contains 255 - black by black / (255 - black) gives the
            // same product with black in its place.
            double blackRatio = black / blackInverse;
            double term = cyanInverse * magentaInverse * yellowInverse * blackInverse;
            double red = term;
            double green = term;
            double blue = term;
            term *= blackRatio;
            red += 0.1373 * term;
            green += 0.1216 * term;
            blue += 0.1255 * term;
            term = cyanInverse * magentaInverse * yellow * blackInverse;
            red += term;
            green += 0.949 * term;
            term *= blackRatio;
            red += 0.1098 * term;
            green += 0.102 * term;
            term = cyanInverse * magenta * yellowInverse * blackInverse;
            red += 0.9255 * term;
            blue += 0.549 * term;
            red += 0.1412 * (term * blackRatio);
            term = cyanInverse * magenta * yellow * blackInverse;
            red += 0.9294 * term;
            green += 0.1098 * term;
            blue += 0.1412 * term;
            red += 0.1333 * (term * blackRatio);
            term = cyan * magentaInverse * yellowInverse * blackInverse;
            green += 0.6784 * term;
            blue += 0.9373 * term;
            term *= blackRatio;
            green += 0.0588 * term;
            blue += 0.1412 * term;
            term = cyan * magentaInverse * yellow * blackInverse;
            green += 0.651 * term;
            blue += 0.3137 * term;
            green += 0.0745 * (cyan * magentaInverse * yellow * black);
            term = cyan * magenta * yellowInverse * blackInverse;
            red += 0.1804 * term;
            green += 0.1922 * term;
            blue += 0.5725 * term;
            blue += 0.0078 * (term * blackRatio);
            term = cyan * magenta * yellow * blackInverse;
            // The byte cast truncates rather than rounds.
            output[offset++] = (byte)((red + 0.2118 * term) / 16581375.0);
            output[offset++] = (byte)((green + 0.2119 * term) / 16581375.0);
            output[offset++] = (byte)((blue + 0.2235 * term) / 16581375.0);
        }
    }

    /// <summary>
    /// Bottom of the pipeline: walks one byte array row by row, advancing offset by RowByteCount
    /// bytes on each call.
    /// </summary>
    class UnpackedRowSource : z0ZzZzgsh, IDisposable
    {
        private readonly byte[] data;
        private int offset;
        private readonly SampleUnpacker unpacker;
        internal static z0ZzZzgsh Create(byte[] data, z0ZzZzbhh info, int components)
        {
            return new UnpackedRowSource(data, SampleUnpacker.Create(info, components));
        }
        private UnpackedRowSource(byte[] data, SampleUnpacker unpacker)
        {
            this.data = data;
            this.unpacker = unpacker;
        }

        /// <summary>
        /// One extra byte per pixel when the unpacker appends a mask byte.
        /// </summary>
        public int z0sd() => this.unpacker.Components + (this.z0fd() ? 1 : 0);

        /// <summary>
        /// Nothing to release here; the data array is only read.
        /// </summary>
        public void Dispose()
        {
        }

        public void z0dd(byte[] row)
        {
            this.unpacker.UnpackRow(row, this.data, this.offset);
            this.offset += this.unpacker.RowByteCount;
        }
        public bool z0fd() => this.unpacker.HasColorKeyMask;
    }
}
