/*
 * Base for objects that carry a byte array, returned as the same array reference.
 */
namespace zzz
{
    internal abstract class PdfBinaryObject
    {
        private readonly byte[] data;
        protected PdfBinaryObject(byte[] data)
        {
            this.data = data;
        }

        internal byte[] Data()
        {
            return data;
        }
    }
}
