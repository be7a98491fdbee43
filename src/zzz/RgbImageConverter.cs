/*
 * Converts a bitmap read at three bytes per pixel into row-filtered RGB bytes with no alpha mask,
 * for the base class to compress.
 */
using System.Drawing ; 
namespace zzz
{

    internal class RgbImageConverter : BitmapImageConverter
    {


        protected override byte[] EncodePixels(int width, int height, z0ZzZzwih reader)
        {
            byte[] buffer = base.EncodePixels ( width , height , reader ) ; 
            var num = width * BytesPerPixel ; 
            var line = new byte[num] ; 
            var previousLine = new byte[num] ; 
            var outputIndex = 0 ; 
            for ( var row = 0 ; row < height ; row++ )
            {
                // Each row starts with tag byte 2. Each byte stores its difference from the same
                // byte in the row above, wrapping modulo 256, and previousLine starts at zero, so
                // the first row is stored as is.
                buffer[ outputIndex++ ] = 2 ; 
                reader.z0fh ( line , num ) ; 
                var previousIndex = 0 ; 
                var lineIndex = 0 ; 
                for ( var column = 0 ; column < width ; column++ )
                {
                    // Source bytes come in blue, green, red order and are written red, green,
                    // blue; current 5 under 200 gives (byte)(5-200) = 61.
                    var blue = line[ lineIndex++ ] ; 
                    var green = line[ lineIndex++ ] ; 
                    var red = line[ lineIndex++ ] ; 
                    buffer[ outputIndex++ ] = ( byte ) ( red - previousLine[ previousIndex ] ) ; 
                    buffer[ outputIndex++ ] = ( byte ) ( green - previousLine[ previousIndex + 1 ] ) ; 
                    buffer[ outputIndex++ ] = ( byte ) ( blue - previousLine[ previousIndex + 2 ] ) ; 
                    previousLine[ previousIndex++ ] = red ; 
                    previousLine[ previousIndex++ ] = green ; 
                    previousLine[ previousIndex++ ] = blue ; 
                }
            }

            return buffer ; 
        }


        internal RgbImageConverter(Bitmap bitmap)
            : base(bitmap)
        {
        }


        protected override int BytesPerPixel
        {
            get { return 3; }
        }


        protected override byte[] MaskData
        {
            // This converter never produces a soft mask.
            get { return null; }
        }
    }
}
