/*
 * Format 14 subtable built from VariationSelectorRecord entries. Write emits a header, then one
 * header record per entry carrying offsets, then each entry's optional default-range and
 * non-default-mapping tables in the same order. Length and the offsets handed out by WriteHeader
 * follow the same size rules, so both agree with the bytes written.
 */
namespace zzz
{
    internal partial class UnicodeVariationCmapSubtable : CmapSubtable
    {
        private readonly VariationSelectorRecord[] records;

        internal override void Write( z0ZzZzjth stream )
        {
            base.Write( stream );
            stream.z0kdk( this.Length );
            stream.z0kdk( this.records.Length );
            // Offsets start past the fixed 10 plus 11 per record, where the first table body
            // begins; two records give 32.
            int offset = 10 + this.records.Length * 11;
            VariationSelectorRecord[] headerRecords = this.records;
            for ( int i = 0; i < headerRecords.Length; i++ )
            {
                VariationSelectorRecord record = headerRecords[i];
                offset = record.WriteHeader( stream, offset );
            }
            VariationSelectorRecord[] array = this.records;
            // Bodies must follow the same record order, and default before non-default, as
            // WriteHeader assumed, or its offsets would point at the wrong table; a null array
            // writes nothing.
            foreach ( VariationSelectorRecord record in array )
            {
                z0ZzZzbah[] defaultRanges = record.DefaultRanges;
                if ( defaultRanges != null )
                {
                    stream.z0kdk( defaultRanges.Length );
                    foreach ( z0ZzZzbah range in defaultRanges )
                    {
                        range.z0zfk( stream );
                    }
                }
                z0ZzZzvah[] nonDefaultMappings = record.NonDefaultMappings;
                if ( nonDefaultMappings != null )
                {
                    stream.z0kdk( nonDefaultMappings.Length );
                    z0ZzZzvah[] mappings = nonDefaultMappings;
                    for ( int j = 0; j < mappings.Length; j++ )
                    {
                        z0ZzZzvah mapping = mappings[j];
                        mapping.z0zfk( stream );
                    }
                }
            }
        }

        protected override z0ZzZzqrh Format
        {
            get
            {
                return z0ZzZzqrh.Format14;
            }
        }

        internal override int Length
        {
            get
            {
                int length = 10 + this.records.Length * 11;
                VariationSelectorRecord[] array = this.records;
                for ( int i = 0; i < array.Length; i++ )
                {
                    VariationSelectorRecord record = array[i];
                    // Each present table adds 4 for its count plus 4 per range or 5 per mapping;
                    // two records, one with 3 ranges and one with 2 mappings, give 32 + 16 + 14 =
                    // 62.
                    z0ZzZzbah[] defaultRanges = record.DefaultRanges;
                    if ( defaultRanges != null )
                    {
                        length += defaultRanges.Length * 4 + 4;
                    }
                    z0ZzZzvah[] nonDefaultMappings = record.NonDefaultMappings;
                    if ( nonDefaultMappings != null )
                    {
                        length += nonDefaultMappings.Length * 5 + 4;
                    }
                }
                return length;
            }
        }
    }
}
