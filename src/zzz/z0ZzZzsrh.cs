using System.Collections.Generic;
using TrueTypeFonts;

namespace zzz
{
    /// <summary>
    /// The character-to-glyph (cmap) table read into its subtables (CmapSubtable.Create picks the
    /// class of each format; a format it does not know is left out).
    /// </summary>
    internal class z0ZzZzsrh : CmapTable
    {
        private CmapSubtable[] subtables;

        internal z0ZzZzsrh(FontDataStream data)
            : base(data)
        {
        }

        /// <summary>
        /// The subtables in the order of the table's encoding records.
        /// </summary>
        internal CmapSubtable[] z0zfk()
        {
            if (this.subtables == null)
            {
                this.subtables = this.ReadSubtables();
            }
            return this.subtables;
        }

        private CmapSubtable[] ReadSubtables()
        {
            List<CmapSubtable> list = new List<CmapSubtable>();
            z0ZzZzjth stream = new z0ZzZzjth(this.GetStream().ToArray());
            long length = stream.GetLength();
            if (length < 4)
            {
                return list.ToArray();
            }
            stream.Seek(2L);
            int count = stream.ReadUInt16();
            for (int i = 0; i < count && 4 + (i + 1) * 8 <= length; i++)
            {
                stream.Seek(4L + i * 8L);
                int platform = stream.ReadUInt16();
                int encoding = stream.ReadUInt16();
                long offset = stream.ReadUInt32();
                if (offset + 2 > length)
                {
                    continue;
                }
                stream.Seek(offset);
                z0ZzZzqrh format = (z0ZzZzqrh)stream.ReadUInt16();
                CmapSubtable subtable = CmapSubtable.Create((z0ZzZztrh)platform, (z0ZzZzwrh)encoding, format, stream);
                if (subtable != null)
                {
                    list.Add(subtable);
                }
            }
            return list.ToArray();
        }
    }

    /// <summary>
    /// A format 4 cmap subtable: segments of character codes, each mapped by a delta or through the
    /// glyph index array.
    /// </summary>
    internal class z0ZzZzdrh : z0ZzZzreh
    {
        private readonly short searchRange;
        private readonly short entrySelector;
        private readonly short rangeShift;
        private readonly short[] endCodes;
        private readonly short[] startCodes;
        private readonly short[] idDeltas;
        private readonly short[] idRangeOffsets;
        private readonly short[] glyphIds;

        /// <summary>
        /// Reads the subtable from the stream positioned just after its format field.
        /// </summary>
        internal z0ZzZzdrh(z0ZzZztrh platform, z0ZzZzwrh encoding, z0ZzZzjth stream)
            : base(platform, encoding, stream)
        {
            int segCount = stream.z0adk() / 2;
            this.searchRange = stream.z0sdk();
            this.entrySelector = stream.z0sdk();
            this.rangeShift = stream.z0sdk();
            this.endCodes = stream.z0fdk(segCount);
            // reservedPad
            stream.z0sdk();
            this.startCodes = stream.z0fdk(segCount);
            this.idDeltas = stream.z0fdk(segCount);
            this.idRangeOffsets = stream.z0fdk(segCount);
            // The glyph index array fills the rest of the subtable.
            int glyphCount = (base.z0zfk() - 10 - segCount * 8) / 2;
            long left = (stream.GetLength() - stream.GetPosition()) / 2;
            this.glyphIds = stream.z0fdk((int)System.Math.Max(0, System.Math.Min(glyphCount, left)));
        }

        /// <summary>
        /// The first character code of each segment.
        /// </summary>
        internal new short[] z0zfk()
        {
            return this.startCodes;
        }

        /// <summary>
        /// The last character code of each segment.
        /// </summary>
        internal short[] z0ldk()
        {
            return this.endCodes;
        }

        /// <summary>
        /// The glyph of character code c, which lies in segment; 0 (the missing glyph) when the
        /// segment maps it to none.
        /// </summary>
        internal int z0zfk(int c, int segment)
        {
            int rangeOffset = (ushort)this.idRangeOffsets[segment];
            if (rangeOffset == 0)
            {
                return (c + this.idDeltas[segment]) & 0xFFFF;
            }
            // The offset counts in bytes from the segment's own idRangeOffset entry; the glyph
            // index array follows the idRangeOffset array.
            int index = rangeOffset / 2 + (c - (ushort)this.startCodes[segment]) - (this.idRangeOffsets.Length - segment);
            if (index < 0 || index >= this.glyphIds.Length)
            {
                return 0;
            }
            int glyph = (ushort)this.glyphIds[index];
            if (glyph == 0)
            {
                return 0;
            }
            return (glyph + this.idDeltas[segment]) & 0xFFFF;
        }

        internal override int z0qg(char p0)
        {
            for (int segment = 0; segment < this.endCodes.Length; segment++)
            {
                if (p0 <= (ushort)this.endCodes[segment])
                {
                    return p0 >= (ushort)this.startCodes[segment] ? this.z0zfk(p0, segment) : 0;
                }
            }
            return 0;
        }

        internal override void z0eg(z0ZzZzjth p0)
        {
            base.z0eg(p0);
            p0.z0zfk((short)(this.endCodes.Length * 2));
            p0.z0zfk(this.searchRange);
            p0.z0zfk(this.entrySelector);
            p0.z0zfk(this.rangeShift);
            p0.z0zfk(this.endCodes);
            p0.z0zfk((short)0);
            p0.z0zfk(this.startCodes);
            p0.z0zfk(this.idDeltas);
            p0.z0zfk(this.idRangeOffsets);
            p0.z0zfk(this.glyphIds);
        }

        internal override int z0wg()
        {
            return 16 + this.endCodes.Length * 8 + this.glyphIds.Length * 2;
        }

        protected override z0ZzZzqrh z0ag()
        {
            return z0ZzZzqrh.Format4;
        }
    }
}
