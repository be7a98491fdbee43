/*
 * Parses glyph records from the font's glyph data using the location table's offsets, keeps them
 * keyed by glyph index, and can lay them out again densely. Load must run first: it reads each
 * range between sorted offsets and keeps a glyph only if the range is long enough and Read returns
 * false. It then rebuilds 4-byte-aligned offsets and pushes them to the location table, and the
 * glyph count to the maximum profile, only when something differed. Subset narrows the written set
 * to the requested glyphs plus their direct components. Write emits that set at the rebuilt
 * offsets, and each of these steps locks the instance.
 */
namespace zzz
{
    using System;
    using System.Collections.Generic;

    internal class GlyphDataTable : FontTable
    {
        /// <summary>
        /// Offsets per glyph index, one more entry than there are glyphs; after Load or Subset
        /// these are the rebuilt offsets that Write seeks to.
        /// </summary>
        private int[] offsets;
        /// <summary>
        /// The glyphs Write emits, either the full glyphsByIndex or the sorted subset; BuildOffsets
        /// expects their keys in ascending order.
        /// </summary>
        private IDictionary<int, TrueTypeGlyph> glyphs;
        /// <summary>
        /// Set when loaded offsets or ranges did not match the rebuilt layout, or after Subset; it
        /// gates both Write and the location and maximum profile updates in Load.
        /// </summary>
        private bool modified;
        /// <summary>
        /// Every glyph parsed by Load, keyed by glyph index; Subset draws from it.
        /// </summary>
        private readonly IDictionary<int, TrueTypeGlyph> glyphsByIndex = new Dictionary<int, TrueTypeGlyph>();
        internal static readonly string TableName = TableNames.GlyphData;

        internal GlyphDataTable(FontStream stream) : base(TableName, stream)
        {
        }

        /// <summary>
        /// Rounds up to the next multiple of 4, e.g. 13 gives remainder 1 and becomes 16, while 12
        /// stays 12.
        /// </summary>
        private static int Align4(int value)
        {
            int remainder = value % 4;
            return ((remainder == 0) ? value : ((value + 4) - remainder));
        }

        protected override void Write()
        {
            base.Write();
            if (this.modified)
            {
                lock (this)
                {
                    FontStream stream = this.GetStream();
                    int alignedEnd = 0;
                    int position = 0;
                    foreach (KeyValuePair<int, TrueTypeGlyph> pair in this.glyphs)
                    {
                        // Fills the gap from the previous glyph's end up to its aligned end with
                        // zero bytes before moving to the next glyph's offset.
                        while (position < alignedEnd)
                        {
                            stream.WriteByte(0);
                            position++;
                        }
                        stream.SetPosition(this.offsets[pair.Key]);
                        pair.Value.WriteTo(stream);
                        int end = (int) stream.GetPosition();
                        alignedEnd = Align4(end);
                        position = end;
                    }
                }
            }
        }

        internal void Load(TrueTypeFont font)
        {
            lock (this)
            {
                this.glyphsByIndex.Clear();
                LocationTable locationTable = font.GetLocationTable();
                if (locationTable == null)
                {
                    return;
                }
                FontDataReader reader = this.GetSource().CreateReader();
                reader.Seek(0);
                int dataLength = reader.GetLength();
                this.offsets = locationTable.GetOffsets();
                int glyphCount = this.offsets.Length - 1;
                List<int> sortedOffsets = new List<int>(this.offsets);
                sortedOffsets.Sort();
                Dictionary<int, TrueTypeGlyph> glyphsByOffset = new Dictionary<int, TrueTypeGlyph>();
                // Ranges are cut between consecutive sorted offsets, so unsorted location entries
                // still yield non-overlapping ranges.
                int end = sortedOffsets[0];
                if (sortedOffsets[0] != this.offsets[0])
                {
                    this.modified = true;
                }
                int next = 1;
                for (int count = 0; count < glyphCount; count++)
                {
                    int start = end;
                    // Each sorted bound is compared with the unsorted entry at the same position
                    // and clipped to the data length. For example, offsets 0, 20, 20, 44 over 40
                    // bytes give ranges 0–20, 20–20 and 20–40, and the final bound 40 differs from
                    // 44, setting modified.
                    int original = this.offsets[next];
                    end = Math.Min(sortedOffsets[next++], dataLength);
                    if (end != original)
                    {
                        this.modified = true;
                    }
                    int length = end - start;
                    // Anything shorter than the 10-byte glyph header (contour count plus bounding
                    // box) cannot be a glyph, so a non-zero stub is dropped; the next range still
                    // starts at its end.
                    if (length < 10)
                    {
                        if (length != 0)
                        {
                            this.modified = true;
                        }
                    }
                    else
                    {
                        reader.Seek(start);
                        TrueTypeGlyph glyph = new TrueTypeGlyph(reader, length, glyphCount);
                        if (glyph.Read())
                        {
                            this.modified = true;
                        }
                        else
                        {
                            glyphsByOffset[start] = glyph;
                        }
                    }
                }
                int previous = this.offsets[0];
                int index = 0;
                // Maps glyph index i to the glyph parsed at offsets[i], but only when offsets[i+1]
                // differs from offsets[i]; zero-length entries stay out of the map.
                for (int nextIndex = 1; nextIndex <= glyphCount; nextIndex++)
                {
                    int current = this.offsets[nextIndex];
                    TrueTypeGlyph glyph;
                    if (((current - previous) != 0) && glyphsByOffset.TryGetValue(this.offsets[index], out glyph))
                    {
                        this.glyphsByIndex.Add(index, glyph);
                    }
                    previous = current;
                    index++;
                }
                // glyphsByIndex is filled in ascending index order here, which BuildOffsets relies
                // on.
                this.glyphs = this.glyphsByIndex;
                this.offsets = this.BuildOffsets(glyphCount);
                // An unchanged layout leaves the location and maximum profile tables untouched.
                if (!this.modified)
                {
                    return;
                }
                locationTable.SetOffsets(this.offsets);
                MaximumProfileTable maximumProfile = font.GetMaximumProfileTable();
                if (maximumProfile != null)
                {
                    maximumProfile.SetGlyphCount((short) glyphCount);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            this.offsets = null;
            this.glyphsByIndex.Clear();
            if (this.glyphs != null)
            {
                lock (this)
                {
                    this.glyphs.Clear();
                    this.glyphs = null;
                }
            }
        }

        /// <summary>
        /// Packs glyphs back to back, each padded to 4 bytes. Every index up to and including a
        /// glyph's key gets the running offset, so glyph k spans result[k] to result[k+1]. Keys 1
        /// (13 bytes) and 3 (8 bytes) with lastIndex 4 give 0, 0, 16, 16, 24.
        /// </summary>
        private int[] BuildOffsets(int lastIndex)
        {
            lock (this)
            {
                int[] result = new int[lastIndex + 1];
                int offset = 0;
                int index = 0;
                foreach (KeyValuePair<int, TrueTypeGlyph> pair in this.glyphs)
                {
                    int key = pair.Key;
                    while (index <= key)
                    {
                        result[index++] = offset;
                    }
                    offset += Align4(pair.Value.GetLength());
                }
                while (index <= lastIndex)
                {
                    result[index] = offset;
                    index++;
                }
                return result;
            }
        }

        internal void Subset(TrueTypeFont font, IDictionary<int, string> usedGlyphs)
        {
            lock (this)
            {
                // A sorted dictionary keeps keys ascending for BuildOffsets. Requested indices
                // that Load did not parse are skipped. Only direct components are added, and only
                // if Load parsed them.
                SortedDictionary<int, TrueTypeGlyph> dictionary = new SortedDictionary<int, TrueTypeGlyph>();
                foreach (int key in usedGlyphs.Keys)
                {
                    TrueTypeGlyph glyph;
                    if (!this.glyphsByIndex.TryGetValue(key, out glyph))
                    {
                        continue;
                    }
                    if (glyph.GetComponentIds() != null)
                    {
                        foreach (int componentId in glyph.GetComponentIds())
                        {
                            if (!dictionary.ContainsKey(componentId) && this.glyphsByIndex.ContainsKey(componentId))
                            {
                                dictionary[componentId] = this.glyphsByIndex[componentId];
                            }
                        }
                    }
                    dictionary[key] = glyph;
                }
                this.glyphs = dictionary;
                // The index count stays the same, so dropped glyphs become zero-length ranges and
                // kept glyphs keep their indices; this needs the offsets set by Load.
                this.offsets = this.BuildOffsets(this.offsets.Length - 1);
                LocationTable locationTable = font.GetLocationTable();
                if (locationTable != null)
                {
                    locationTable.SetOffsets(this.offsets);
                }
                this.modified = true;
            }
        }
    }
}
