/*
 * Factory behind BitmapPixelLoader.CreateReader; each call decodes the data into a new
 * BitmapRowReader.
 */
namespace RenraNia.Common
{
    internal class BitmapRowReaderFactory : IImageRowReaderFactory
    {
        public BitmapRowReaderFactory()
        {
        }

        public IImageRowReader CreateReader(byte[] data, ImageInfo info)
        {
            return new BitmapRowReader(data, info);
        }
    }
}
