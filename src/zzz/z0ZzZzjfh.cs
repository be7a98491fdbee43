/*
 * An abstract font built on a map from integer codes to widths. It writes an outer font dictionary
 * that holds a one-element array referencing a second, descendant dictionary. That descendant
 * dictionary, built by z0hs, carries the base font name, the descriptor, a system-info object, a
 * default width of 1000, a run-grouped width array and an optional glyph map stream with two bytes
 * per entry. z0cd falls back to the default width for unknown codes, and the constructor takes the
 * horizontal singleton from z0ZzZzxgh as the encoding.
 */
using System.Collections.Generic;
using zzz;
using RenraNia;

namespace zzz
{
    internal abstract class z0ZzZzjfh : z0ZzZzzgh
    {
        /// <summary>
        /// Sorted, so enumeration visits codes in ascending order, which the run grouping in z0hs
        /// depends on; a dictionary supplied through z0zfk must keep that order.
        /// </summary>
        private IDictionary<int, double> widths = new SortedDictionary<int, double>();
        private readonly PdfSimpleEntryObject cidSystemInfo;
        private readonly int defaultWidth;
        private readonly short[] cidToGidMap;
        private readonly string baseFontName;
        private readonly z0ZzZzzhh encoding;

        protected z0ZzZzjfh(string name, z0ZzZzxhh descriptor)
            : base(name, descriptor)
        {
            encoding = z0ZzZzxgh.z0zfk();
            baseFontName = name;
            cidSystemInfo = new PdfSimpleEntryObject(z0ZzZzkhf.z0iak, z0ZzZzkdf.z0gsk, 0);
            defaultWidth = 1000;
        }

        [System.Runtime.CompilerServices.SpecialName]
        protected abstract string z0js();

        protected virtual PdfDictionary z0hs(ObjectReferenceTable context)
        {
            PdfDictionary dict;
            List<object> ranges;
            int count;
            byte[] bytes;
            int index;
            int offset;
            short gid;

            dict = new PdfDictionary(context);
            dict.SetName(z0ZzZzelf.z0uak, z0ZzZzpkf.z0zsk);
            // The z0js name goes into the descendant dictionary, while the outer dictionary from
            // the base z0vd uses z0nd under the same key.
            dict.SetName(z0ZzZzwhf.z0zak, z0js());
            dict.Add(z0ZzZzghf.z0csk, new PdfName(baseFontName));
            dict.SetObject(z0ZzZzpzg.z0hdk, z0ls());
            dict.SetObject(z0ZzZzszg.z0zsk, cidSystemInfo);
            dict.Add(z0ZzZzgzg.z0csk, defaultWidth);
            if (widths != null && widths.Count > 0)
            {
                ranges = new List<object>();
                // A lastKey of -1 marks that no run has started yet, so codes are assumed to be
                // non-negative.
                int lastKey = -1;
                List<object> run = new List<object>();
                // Consecutive codes share one run, so widths {3:500, 4:600, 7:250} become [3,
                // [500, 600], 7, [250]]. Code 4 extends the run started at 3, and code 7 closes
                // that run and starts a new one.
                foreach (KeyValuePair<int, double> entry in widths)
                {
                    if (lastKey >= 0)
                        if (entry.Key == lastKey + 1)
                        {
                            run.Add(entry.Value);
                            lastKey++;
                            continue;
                        }
                        else
                        {
                            ranges.Add(run);
                        }
                    lastKey = entry.Key;
                    ranges.Add(lastKey);
                    run = new List<object>();
                    run.Add(entry.Value);
                }
                // Closes the last run, which the loop itself never adds.
                ranges.Add(run);
                dict.Add(z0ZzZzejf.z0jak, ranges);
            }
            if (cidToGidMap != null)
            {
                count = cidToGidMap.Length;
                bytes = new byte[count * 2];
                for (index = 0; index < count; index++)
                {
                    offset = index * 2;
                    gid = cidToGidMap[index];
                    // Each glyph id is stored high byte first, so 258 becomes the bytes 1 and 2.
                    bytes[offset] = (byte)(gid >> 8);
                    bytes[offset + 1] = (byte)(gid % 256);
                }
                dict.Add(z0ZzZzixg.z0qsk, context.Add(bytes));
            }
            return dict;
        }

        [System.Runtime.CompilerServices.SpecialName]
        protected internal override z0ZzZzcgh z0xd()
        {
            return encoding;
        }

        [System.Runtime.CompilerServices.SpecialName]
        protected internal override IEnumerable<double> z0zd()
        {
            return z0ldk().Values;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal IDictionary<int, double> z0ldk()
        {
            return widths;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal void z0zfk(IDictionary<int, double> value)
        {
            widths = value;
        }

        internal override double z0cd(int code)
        {
            double fallback;
            fallback = defaultWidth;
            // The descriptor's AverageWidth is used only when the default width is zero.
            if (fallback == default(double) && z0ls() != null)
                fallback = z0ls().AverageWidth;
            double width;
            if (!widths.TryGetValue(code, out width))
                return fallback;
            return width;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal short[] z0kdk()
        {
            return cidToGidMap;
        }

        [System.Runtime.CompilerServices.SpecialName]
        protected internal override string z0nd()
        {
            return z0ZzZzhdf.z0rqk;
        }

        protected override PdfDictionary z0vd(ObjectReferenceTable context)
        {
            PdfDictionary dict = base.z0vd(context);
            // The descendant dictionary is added to the context and referenced from a one-element
            // array.
            dict.Add(z0ZzZzbzg.z0osk, new object[] { context.Add(z0hs(context)) });
            return dict;
        }
    }
}
