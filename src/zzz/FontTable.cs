/*
 * Wraps one tagged font table around a data stream and writes its directory entry. Create picks a
 * subclass by comparing the tag with each known table's tag constant and falls back to a plain
 * FontTable. WriteDirectoryEntry first lets a subclass rewrite its data through PrepareData, then
 * takes the length and checksum. Subclasses swap in a new stream through ResetData. The table owns
 * its stream and disposes it.
 */
namespace zzz
{
    internal class FontTable : z0ZzZzhth
    {
        private z0ZzZzjth data;
        private readonly string tag;

        /// <summary>
        /// Nulls the field after disposing, so a repeated call does nothing.
        /// </summary>
        protected override void z0ij(bool disposing)
        {
            if (this.data != null)
            {
                this.data.Dispose();
                this.data = null;
            }
        }

        internal byte[] Bytes()
        {
            return this.data.z0gdk();
        }

        internal int Length()
        {
            return this.data.z0hdk();
        }

        internal static FontTable Create(string tag, z0ZzZzjth data)
        {
            FontTable result;
            // A table with zero-length data stays a plain FontTable whatever its tag, so no
            // subclass is built over empty data.
            if (data.z0hdk() == 0)
            {
                result = new FontTable(tag, data);
            }
            else if (tag == z0ZzZzbrh.z0bdk)
            {
                result = new z0ZzZzbrh(data);
            }
            else if (tag == z0ZzZzlth.z0hdk)
            {
                result = new z0ZzZzlth(data);
            }
            else if (tag == z0ZzZzswh.z0fdk)
            {
                result = new z0ZzZzswh(data);
            }
            else if (tag == z0ZzZzeff.z0ddk)
            {
                result = new z0ZzZzxrh(data);
            }
            else if (tag == z0ZzZzurh.z0gdk)
            {
                result = new z0ZzZzurh(data);
            }
            else if (tag == z0ZzZzsrh.z0ldk)
            {
                result = new z0ZzZzsrh(data);
            }
            else if (tag == z0ZzZzvrh.z0kdk)
            {
                result = new z0ZzZzvrh(data);
            }
            else if (tag == z0ZzZzirh.z0idk)
            {
                result = new z0ZzZzirh(data);
            }
            else if (tag == z0ZzZzdwh.z0edk)
            {
                result = new z0ZzZzdwh(data);
            }
            else if (tag == KerningTable.TableTag)
            {
                result = new KerningTable(data);
            }
            else if (tag == z0ZzZzzrh.z0gdk)
            {
                result = new z0ZzZzzrh(data);
            }
            else if (tag == HorizontalMetricsTable.TableTag)
            {
                result = new HorizontalMetricsTable(data);
            }
            else
            {
                result = new FontTable(tag, data);
            }

            return result;
        }

        internal int WriteDirectoryEntry(z0ZzZzjth writer, int offset)
        {
            // PrepareData must run first because it may replace the data (HorizontalMetricsTable
            // pads it), and the length and checksum must reflect the final bytes.
            this.PrepareData();
            var length = this.Length();
            // Empty data gets one zero int written, so the entry never records a length of 0; the
            // recorded length becomes 4.
            if (length == 0)
            {
                this.data.z0kdk(0);
                length = 4;
            }

            writer.z0zfk(this.tag);
            var checksum = 0;
            var bytes = this.DataBytes();
            var wordCount = bytes.Length / 4;
            var index = 0;
            // The checksum sums the data as big-endian 32-bit words, and int overflow wraps in
            // C#'s default unchecked context; bytes 00 00 01 02 add 258. Trailing bytes past the
            // last whole word are not summed.
            for (var i = 0; i < wordCount; i++)
            {
                var word = bytes[index++] << 24;
                word += bytes[index++] << 16;
                word += bytes[index++] << 8;
                word += bytes[index++];
                checksum += word;
            }

            writer.z0kdk(checksum);
            writer.z0kdk(offset);
            writer.z0kdk(length);
            return bytes.Length;
        }

        protected z0ZzZzjth ResetData()
        {
            this.data.Dispose();
            this.data = new z0ZzZzjth();
            return this.data;
        }

        internal string Tag()
        {
            return this.tag;
        }

        internal byte[] DataBytes()
        {
            return this.data.z0ddk();
        }

        internal FontTable(string tag, z0ZzZzjth data)
        {
            this.tag = tag;
            this.data = data;
        }

        protected virtual void PrepareData()
        {
        }

        protected z0ZzZzjth GetData()
        {
            return this.data;
        }

        protected z0ZzZzjth DataStream()
        {
            return this.data;
        }
    }
}
