using System.Collections.Generic;
using TrueTypeFonts;

namespace zzz
{
    /// <summary>
    /// The character-to-glyph (cmap) table read into its subtables: a format 4 subtable (segment
    /// mapping, z0ZzZzdrh) is read in full, any other format is kept as a plain z0ZzZzgrh.
    /// </summary>
    internal class z0ZzZzsrh : CmapTable
    {
        private z0ZzZzgrh[] subtables;

        internal z0ZzZzsrh(FontDataStream data)
            : base(data)
        {
        }

        /// <summary>
        /// The subtables in the order of the table's encoding records.
        /// </summary>
        internal z0ZzZzgrh[] z0zfk()
        {
            if (this.subtables == null)
            {
                this.subtables = this.ReadSubtables();
            }
            return this.subtables;
        }

        private z0ZzZzgrh[] ReadSubtables()
        {
            List<z0ZzZzgrh> list = new List<z0ZzZzgrh>();
            FontDataStream stream = this.GetStream();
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
                int format = stream.ReadUInt16();
                if (format == 4)
                {
                    list.Add(new z0ZzZzdrh(platform, encoding, stream));
                }
                else
                {
                    list.Add(new z0ZzZzgrh(platform, encoding, format));
                }
            }
            return list.ToArray();
        }
    }

    /// <summary>
    /// One subtable of the cmap table: its platform, encoding and format.
    /// </summary>
    internal class z0ZzZzgrh
    {
        private readonly int platform;
        private readonly int encoding;
        private readonly int format;

        internal z0ZzZzgrh(int platform, int encoding, int format)
        {
            this.platform = platform;
            this.encoding = encoding;
            this.format = format;
        }

        public override string ToString()
        {
            return this.platform + "," + this.encoding + " format " + this.format;
        }
    }

    /// <summary>
    /// A format 4 cmap subtable: segments of character codes, each mapped by a delta or through the
    /// glyph index array.
    /// </summary>
    internal class z0ZzZzdrh : z0ZzZzgrh
    {
        private readonly short[] endCodes;
        private readonly short[] startCodes;
        private readonly short[] idDeltas;
        private readonly ushort[] idRangeOffsets;
        private readonly ushort[] glyphIds;

        /// <summary>
        /// Reads the subtable from the stream positioned just after its format field.
        /// </summary>
        internal z0ZzZzdrh(int platform, int encoding, FontDataStream stream)
            : base(platform, encoding, 4)
        {
            long start = stream.GetPosition() - 2;
            int length = stream.ReadUInt16();
            stream.ReadUInt16();
            int segCount = stream.ReadUInt16() / 2;
            // searchRange, entrySelector, rangeShift
            stream.ReadUInt16();
            stream.ReadUInt16();
            stream.ReadUInt16();
            this.endCodes = new short[segCount];
            for (int i = 0; i < segCount; i++)
            {
                this.endCodes[i] = stream.ReadInt16();
            }
            // reservedPad
            stream.ReadUInt16();
            this.startCodes = new short[segCount];
            for (int i = 0; i < segCount; i++)
            {
                this.startCodes[i] = stream.ReadInt16();
            }
            this.idDeltas = new short[segCount];
            for (int i = 0; i < segCount; i++)
            {
                this.idDeltas[i] = stream.ReadInt16();
            }
            this.idRangeOffsets = new ushort[segCount];
            for (int i = 0; i < segCount; i++)
            {
                this.idRangeOffsets[i] = stream.ReadUInt16();
            }
            // The glyph index array fills the rest of the subtable.
            long end = start + length;
            if (end > stream.GetLength())
            {
                end = stream.GetLength();
            }
            int glyphCount = (int)((end - stream.GetPosition()) / 2);
            this.glyphIds = new ushort[glyphCount > 0 ? glyphCount : 0];
            for (int i = 0; i < this.glyphIds.Length; i++)
            {
                this.glyphIds[i] = stream.ReadUInt16();
            }
        }

        /// <summary>
        /// The first character code of each segment.
        /// </summary>
        internal short[] z0zfk()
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
            int rangeOffset = this.idRangeOffsets[segment];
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
            int glyph = this.glyphIds[index];
            if (glyph == 0)
            {
                return 0;
            }
            return (glyph + this.idDeltas[segment]) & 0xFFFF;
        }
    }
}
