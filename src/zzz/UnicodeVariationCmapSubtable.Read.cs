using System.Collections.Generic;

namespace zzz
{
    internal partial class UnicodeVariationCmapSubtable
    {
        /// <summary>
        /// Reads a format 14 subtable from the stream positioned just after its format field: the
        /// variation selector records, then each record's default ranges and non-default mappings
        /// at their offsets from the start of the subtable.
        /// </summary>
        internal UnicodeVariationCmapSubtable(z0ZzZztrh platformId, z0ZzZzwrh encodingId, z0ZzZzjth stream) : base(platformId, encodingId)
        {
            long start = stream.z0fdk() - 2;
            stream.z0kdk();
            int count = stream.z0kdk();
            int[] selectors = new int[count];
            int[] defaultOffsets = new int[count];
            int[] mappingOffsets = new int[count];
            for (int i = 0; i < count; i++)
            {
                selectors[i] = ReadUInt24(stream);
                defaultOffsets[i] = stream.z0kdk();
                mappingOffsets[i] = stream.z0kdk();
            }
            List<VariationSelectorRecord> list = new List<VariationSelectorRecord>();
            for (int i = 0; i < count; i++)
            {
                z0ZzZzbah[] ranges = null;
                if (defaultOffsets[i] != 0)
                {
                    stream.Seek(start + defaultOffsets[i]);
                    ranges = new z0ZzZzbah[stream.z0kdk()];
                    for (int j = 0; j < ranges.Length; j++)
                    {
                        int first = ReadUInt24(stream);
                        ranges[j] = new z0ZzZzbah(first, stream.ReadByte());
                    }
                }
                z0ZzZzvah[] mappings = null;
                if (mappingOffsets[i] != 0)
                {
                    stream.Seek(start + mappingOffsets[i]);
                    mappings = new z0ZzZzvah[stream.z0kdk()];
                    for (int j = 0; j < mappings.Length; j++)
                    {
                        int value = ReadUInt24(stream);
                        mappings[j] = new z0ZzZzvah(value, stream.z0sdk());
                    }
                }
                list.Add(new VariationSelectorRecord(selectors[i], ranges, mappings));
            }
            this.records = list.ToArray();
        }

        private static int ReadUInt24(z0ZzZzjth stream)
        {
            int high = stream.ReadByte();
            return (high << 16) | stream.z0adk();
        }
    }
}
