/*
 * One variation selector with its optional default-range and non-default-mapping arrays; either
 * may be null, meaning that table is absent.
 */
namespace zzz
{
    internal class VariationSelectorRecord
    {
        private readonly int selector;

        private readonly z0ZzZzvah[] nonDefaultMappings;

        private readonly z0ZzZzbah[] defaultRanges;

        internal int WriteHeader( z0ZzZzjth stream, int offset )
        {
            stream.z0hdk( this.selector );
            // An absent table is written as offset 0; a present one gets the running offset, which
            // then grows by its body size, so 3 ranges at offset 32 move it to 48.
            if ( this.defaultRanges == null )
            {
                stream.z0kdk( 0 );
            }
            else
            {
                stream.z0kdk( offset );
                offset += 4 * this.defaultRanges.Length + 4;
            }
            if ( this.nonDefaultMappings == null )
            {
                stream.z0kdk( 0 );
            }
            else
            {
                stream.z0kdk( offset );
                offset += 5 * this.nonDefaultMappings.Length + 4;
            }
            // The returned offset is where the next table will start, so callers must chain it
            // through the records in the order the bodies are written.
            return offset;
        }

        internal VariationSelectorRecord( int selector, z0ZzZzbah[] defaultRanges, z0ZzZzvah[] nonDefaultMappings )
        {
            this.selector = selector;
            this.defaultRanges = defaultRanges;
            this.nonDefaultMappings = nonDefaultMappings;
        }

        internal z0ZzZzvah[] NonDefaultMappings
        {
            get
            {
                return this.nonDefaultMappings;
            }
        }

        internal z0ZzZzbah[] DefaultRanges
        {
            get
            {
                return this.defaultRanges;
            }
        }
    }
}
