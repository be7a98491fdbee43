/*
 * Reads per-glyph advance widths from its data, and can zero-pad that data to paddedLength before
 * the directory entry is written.
 */
using System;

namespace zzz
{
    internal class HorizontalMetricsTable : FontTable
    {
        internal static readonly string TableTag = z0ZzZzbkf.z0osk;

        protected override void PrepareData()
        {
            z0ZzZzjth buffer;
            var num = 0;
            base.PrepareData();
            if (this.needsPadding == false)
            {
                return;
            }

            // The bytes are copied before ResetData disposes the old stream, then written back
            // followed by (paddedLength minus their length) zero bytes.
            var bytes = base.Bytes();
            buffer = this.ResetData();
            num = this.paddedLength - bytes.Length;
            buffer.z0zfk(bytes);
            buffer.z0zfk(new byte[num]);
        }

        private short[] advanceWidths;
        private int paddedLength;
        private bool needsPadding;

        internal short[] AdvanceWidths()
        {
            return this.advanceWidths;
        }
        #pragma warning disable
        internal short[] ReadAdvanceWidths(int metricsCount, int glyphCount)
        {
            var reader = GetData().z0jdk();
            reader.z0zfk(0);
            // The array covers every glyph even when there are fewer metric records. If the data
            // is shorter than four bytes per metric, nothing is read and every width stays 0.
            var num = Math.Max(metricsCount, glyphCount);
            this.advanceWidths = new short[num];
            if (reader.z0hdk() >= (metricsCount * 4))
            {
                for (var i = 0; i < metricsCount; i++)
                {
                    this.advanceWidths[i] = reader.z0jdk();
                    reader.z0gdk(2);
                }

                // Glyphs past the last metric record reuse its width: metricsCount 3 and
                // glyphCount 5 give [a, b, c, c, c].
                short code = this.advanceWidths[metricsCount - 1];
                for (var i = metricsCount; i < num; i++)
                {
                    this.advanceWidths[i] = code;
                }
            }

            return this.advanceWidths;
        }

        internal HorizontalMetricsTable(z0ZzZzjth data)
            : base(TableTag, data)
        {
        }
    }
}
