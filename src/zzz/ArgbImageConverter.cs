/*
 * Converts a bitmap read at four bytes per pixel into row-filtered RGB data plus a separate alpha
 * channel for a soft mask. The base constructor calls the overridden EncodePixels, which fills
 * both the color buffer and alphaMask. The base then compresses the color bytes, while the mask is
 * returned uncompressed through MaskData.
 */
using System.Drawing;

namespace zzz
{

    internal class ArgbImageConverter : BitmapImageConverter
    {
        private byte[] alphaMask;


        protected override byte[] EncodePixels(int width, int height, z0ZzZzwih reader)
        {
            byte[] buffer = base.EncodePixels ( width , height , reader ) ; 
            // One tag byte per row plus one alpha byte per pixel; width 3, height 2 gives 8 bytes.
            alphaMask = new byte[width * height + height];
            bool transparencyOccurred = false;
            int numBytesPerLine = width * BytesPerPixel;
            var line = new byte[numBytesPerLine] ; 
            var previousColors = new byte[width * 3] ; 
            var previousAlphas = new byte[width] ; 
            var maskIndex = 0 ; 
            var outputIndex = 0 ; 
            for ( var row = 0 ; row < height ; row++ )
            {
                // Each row of both outputs starts with tag byte 2, marking that its bytes are
                // stored as differences from the row above.
                buffer[ outputIndex++ ] = 2 ; 
                alphaMask[ maskIndex++ ] = 2 ; 
                reader.z0fh ( line , numBytesPerLine ) ; 
                var colorIndex = 0 ; 
                var lineIndex = 0 ; 
                for ( var column = 0 ; column < width ; column++ )
                {
                    var blue = line[ lineIndex++ ] ; 
                    var green = line[ lineIndex++ ] ; 
                    var red = line[ lineIndex++ ] ; 
                    var alpha = line[ lineIndex++ ] ; 
                    transparencyOccurred |= ( alpha != 255 ) ; 
                    // Differences wrap modulo 256, and the previous arrays start at zero, so the
                    // first row is stored as is; alpha 10 under 250 stores 16.
                    alphaMask[ maskIndex++ ] = ( byte ) ( alpha - previousAlphas[ column ] ) ; 
                    buffer[ outputIndex++ ] = ( byte ) ( red - previousColors[ colorIndex ] ) ; 
                    previousColors[ colorIndex++ ] = red ; 
                    buffer[ outputIndex++ ] = ( byte ) ( green - previousColors[ colorIndex ] ) ; 
                    previousColors[ colorIndex++ ] = green ; 
                    buffer[ outputIndex++ ] = ( byte ) ( blue - previousColors[ colorIndex ] ) ; 
                    previousColors[ colorIndex++ ] = blue ; 
                    previousAlphas[ column ] = alpha ; 
                }
            }

            // If every pixel had alpha 255, no mask is kept.
            if ( !transparencyOccurred ) alphaMask = null ; 
            return buffer ; 
        }


        internal ArgbImageConverter(Bitmap bitmap, bool keepTransparency)
            : base(bitmap)
        {
            // This runs after the base constructor has already encoded the mask, so it discards
            // alpha that was computed.
            if ( !keepTransparency ) alphaMask = null ; 
        }


        protected override int BytesPerPixel
        {
            get { return 4; }
        }


        protected override byte[] MaskData
        {
            get { return alphaMask ; }
        }
    }
}
