/*
 * Base for converters that turn pixel data into a PDF image object with an optional soft mask.
 * Subclasses supply the image data, its filter and an uncompressed mask or null, and z0dh combines
 * them. When built from an Image, it defaults to DeviceRGB with one 0..1 decode range per channel.
 */
using System.Collections.Generic;
using System.Drawing;

namespace zzz
{


    internal abstract class PdfImageConverter : z0ZzZztih
    {
        private readonly IList<z0ZzZzgfh> decode ; 
        private readonly z0ZzZzlhh colorSpace ; 


        /// <summary>
        /// A single 0..1 range, matching the one gray channel of the soft mask.
        /// </summary>
        private static readonly z0ZzZzgfh[] GrayDecode = new z0ZzZzgfh[]
        {
            new z0ZzZzgfh(0, 1),
        };

        protected abstract byte[] MaskData { get; }

        protected abstract z0ZzZzqhh Filter { get; }  


        protected abstract byte[] ImageData { get; }  


        protected PdfImageConverter(Image image)
            : base(image)
        {
            colorSpace = z0ZzZzlhh.DeviceRGB ; 
            decode = RgbDecode ;
        }

        protected PdfImageConverter(int width, int height, z0ZzZzlhh colorSpace, IList<z0ZzZzgfh> decode)
            : base(width, height)
        {
            this.colorSpace = colorSpace ; 
            this.decode = decode ; 
        }


        internal override z0ZzZzvhh z0dh()
        {
            z0ZzZzbhh softMask = null ; 
            var mask = MaskData ; 
            var width = this.z0ldk() ; 
            var height = z0kdk() ; 
            if ( mask != null )
            {
                // The mask has the image's width and height as 8-bit DeviceGray and is
                // zlib-compressed here with a one-component filter, whereas ImageData is passed on
                // as the subclass supplies it.
                softMask = new z0ZzZzbhh(width , height , new DeviceColorSpace(z0ZzZzlhh.DeviceGray) , 8 , GrayDecode , new FlateStreamEncoder(new z0ZzZzqhh[] { new z0ZzZzfhh(z0ZzZzdhh.FlateDecode , 1 , 8 , width) } , ZlibCompressor.Compress(mask)) , null) ; 
            }

            return new z0ZzZzbhh(width , height , new DeviceColorSpace(colorSpace) , 8 , decode , new FlateStreamEncoder(new[] { Filter } , ImageData) ,  softMask ); 
        }


        protected static z0ZzZzgfh[] RgbDecode
        {
            get
            {
                // A fresh array on each read, so no caller can alter a shared instance.
                return new z0ZzZzgfh[]
                {
                    new z0ZzZzgfh(0, 1),
                    new z0ZzZzgfh(0, 1),
                    new z0ZzZzgfh(0, 1),
                };
            }
        }
    }
}
