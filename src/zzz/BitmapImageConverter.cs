/*
 * Base for converters that read a bitmap row by row and let a subclass encode the pixels into a
 * row-filtered buffer. The result is kept zlib-compressed as the image data, with a matching Flate
 * filter description.
 */
using System.Drawing;

namespace zzz
{

    internal abstract class BitmapImageConverter : PdfImageConverter
    {
        private byte[] imageData;


        private readonly z0ZzZzqhh filter;


        protected abstract int BytesPerPixel { get; }


        protected override z0ZzZzqhh Filter
        {
            get { return filter ; }
        }


        internal override int z0gh()
        {
            return imageData.Length ;
        }
            
        protected override byte[] ImageData
        {
            get { return imageData ; }
        }

        protected virtual byte[] EncodePixels(int width, int height, z0ZzZzwih reader)
        {
            // Three color bytes per pixel plus one tag byte per row; width 4, height 2 gives 26.
            return new byte[width * height * 3 + height] ; 
        }

        private void Encode(Bitmap bitmap)
        {
            var width = bitmap.Width ; 
            var height = bitmap.Height ; 
            using ( var reader = z0ZzZzwih.z0zfk(bitmap , BytesPerPixel) ) imageData = ZlibCompressor.Compress(EncodePixels(width , height , reader)) ; 
        }


        protected BitmapImageConverter(Bitmap bitmap)
            : base(bitmap)
        {
            filter = new z0ZzZzfhh(z0ZzZzdhh.FlateDecode , 3 , 8 , bitmap.Width) ; 
            // Encoding happens during construction, so subclass overrides run before their own
            // constructor bodies.
            Encode ( bitmap ) ; 
        }
    }
}
