/*
 * Builds a stream object from bytes that are zlib-compressed when the encoder is created, with one
 * filter entry describing that compression.
 */
namespace zzz
{
    internal class FlateStreamEncoder : PdfStreamEncoderBase
    {
        private readonly byte[] data;
        internal PdfStreamObject Create(PdfDictionary dictionary)
        {
            // Filter entries must be in the dictionary before the stream object wraps it.
            base.AddFilterEntries(dictionary);
            return new PdfStreamObject(dictionary, data);
        }

        /// <summary>
        /// The data is compressed once here, and data then holds the compressed bytes, not the
        /// input.
        /// </summary>
        internal FlateStreamEncoder(byte[] data) : this(new z0ZzZzqhh[] { new z0ZzZzfhh(null) }, ZlibCompressor.Compress(data))
        {
        }

        internal override z0ZzZzwwh CreateStream(PdfDictionary dictionary)
        {
            return Create(dictionary);
        }

        internal override byte[] Data()
        {
            return data;
        }

        internal FlateStreamEncoder(System.Collections.Generic.IList<z0ZzZzqhh> filters, byte[] data) : base(filters)
        {
            this.data = data;
        }
    }
}
