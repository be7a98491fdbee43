/*
 * Holds one cached image with its source bytes, optional file name, byte count, reference count
 * and an index taken from a static counter.
 */
using System;
using System.Drawing;
using RenraNia.Writer.Dom;
using System.Runtime.InteropServices;

namespace zzz
{
    [ComVisible(false)]
    internal class ImageCacheItem
    {
        private static int s_nextIndex = 0;

        public string FileName = null;
        public int DataLength = 0;
        public System.Drawing.Image Image = null;
        public byte[] Bytes = null;
        public int ReferenceCount = 0;
        /// <summary>
        /// Each new item takes the counter's current value and advances it, so the first item gets
        /// 0 and the next gets 1.
        /// </summary>
        public int Index = s_nextIndex++;

        public ImageCacheItem()
        {
        }

        public void MakeTransparent(int transparentColor)
        {
            // A colour of 0 or a non-bitmap image leaves the image untouched; otherwise the int is
            // read as an ARGB value.
            if (transparentColor != 0   && Image is System.Drawing.Bitmap )
            {
                System.Drawing.Color c1 = System.Drawing.Color.FromArgb(transparentColor);
                System.Drawing.Bitmap c2 = (System.Drawing.Bitmap)Image;
                c2.MakeTransparent(c1);
            }
        }


        public void Release()
        {
            this.Bytes = null;
            this.FileName = null;
            if (this.Image != null)
            {
                this.Image.Dispose();
                this.Image = null;
            }
        }
    }
}
