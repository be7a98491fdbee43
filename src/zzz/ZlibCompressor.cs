/*
 * Produces zlib-style output in one memory buffer: two fixed header bytes, then the deflate data,
 * then a checksum of the input written through the Adler32 helper. Compress runs these steps in
 * order and returns the buffer's bytes.
 */
namespace zzz
{
    internal class ZlibCompressor : z0ZzZzhth
    {
        private readonly System.IO.Compression.DeflateStream deflater;
        private readonly System.IO.MemoryStream buffer;
        internal static byte[] Compress(byte[] data)
        {
            ZlibCompressor compressor = new ZlibCompressor();
            try
            {
                // Null data throws at data.Length.
                compressor.Deflater().Write(data, 0, data.Length);
                // The deflater must be finished before the checksum is written. Otherwise the
                // checksum bytes would land ahead of the last compressed data.
                compressor.Finish();
                Adler32 checksum = new Adler32();
                checksum.Update(data);
                checksum.writeinitials(compressor.Buffer());
                return compressor.ToArray();
            }
            finally
            {
                if (compressor != null) z0ZzZzpvg.z0zfk(compressor);
            }
        }

        internal System.IO.Compression.DeflateStream Deflater()
        {
            return deflater;
        }

        internal System.IO.MemoryStream Buffer()
        {
            return buffer;
        }

        /// <summary>
        /// The two header bytes are written before the deflater exists, so they come first.
        /// leaveOpen is true, so finishing the deflater leaves the buffer usable.
        /// </summary>
        internal ZlibCompressor()
        {
            buffer = new System.IO.MemoryStream();
            buffer.WriteByte(88);
            buffer.WriteByte(133);
            deflater = new System.IO.Compression.DeflateStream(buffer, System.IO.Compression.CompressionMode.Compress, true);
        }

        internal byte[] ToArray()
        {
            return buffer.ToArray();
        }

        protected override void z0ij(bool disposing)
        {
            if (disposing)
            {
                deflater.Dispose();
                buffer.Dispose();
            }
        }

        /// <summary>
        /// Disposing the DeflateStream flushes its final block into the buffer. The buffer stays
        /// open because of leaveOpen.
        /// </summary>
        internal void Finish()
        {
            deflater.Dispose();
        }
    }
}
