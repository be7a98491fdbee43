/*
 * Pairs a dictionary with raw bytes and writes them as a stream object: the dictionary first, then
 * the bytes between two keywords.
 */
namespace zzz
{
    internal class PdfStreamObject : PdfBinaryObject, z0ZzZzwwh
    {
        private readonly PdfDictionary dictionary;
        internal static PdfStreamObject Compress(PdfDictionary dictionary, byte[] data)
        {
            // Compresses the data and adds the matching filter entries to the dictionary before
            // wrapping it.
            return new FlateStreamEncoder(data).Create(dictionary);
        }

        void z0ZzZzwwh.z0mg(z0ZzZzgqh output, int level)
        {
            byte[] data = Data();
            // The length entry is set from the bytes just before the dictionary is written, so it
            // always matches the data that follows.
            dictionary[z0ZzZzfff.z0eak] = data.Length;
            ((z0ZzZzwwh)dictionary).z0mg(output, level);
            output.z0zfk(z0ZzZzfgf.z0kqk);
            output.z0zfk(data);
            output.z0zfk(z0ZzZzbkf.z0udk);
        }

        internal PdfStreamObject(PdfDictionary dictionary, byte[] data) : base(data)
        {
            this.dictionary = dictionary;
        }
    }
}
