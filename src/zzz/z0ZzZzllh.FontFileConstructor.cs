using System.Drawing;

namespace zzz
{
    public sealed partial class z0ZzZzllh
    {
        /// <summary>
        /// The metrics of a font read from a font file (one font of a collection): the family name
        /// from its naming table (name id 1), the style from the head table's macStyle bits, sizes
        /// in points; the character ranges and their widths from the file's cmap and hmtx, line
        /// spacing, ascent and descent from its hhea table.
        /// </summary>
        internal z0ZzZzllh(z0ZzZzkth font)
        {
            TrueTypeFonts.NameTable names = font.z0gdk();
            this.z0zdk = names == null ? null : names.GetName(1);
            this.z0cdk = FontStyle.Regular;
            TrueTypeFonts.HeadTable head = font.Head;
            byte[] headData = head == null ? null : head.GetBytes();
            if (headData != null && headData.Length >= 46)
            {
                int macStyle = (headData[44] << 8) | headData[45];
                if ((macStyle & 1) != 0)
                {
                    this.z0cdk |= FontStyle.Bold;
                }
                if ((macStyle & 2) != 0)
                {
                    this.z0cdk |= FontStyle.Italic;
                }
            }
            this.z0rdk = GraphicsUnit.Point;
            this.z0qdk = this.z0sdk();
            z0ZzZzkth file = font;
            if (!ReadRanges(this.z0zdk, this.z0cdk, ref file, out this.z0tdk, out this.z0ydk, out this.z0mdk))
            {
                return;
            }
            FontFileMetrics metrics = file.z0zdk;
            this.z0xdk = (float)metrics.z0ldk(1.0);
            this.z0ndk = (float)metrics.z0zfk(1.0);
            this.z0idk = (float)metrics.z0kdk(1.0);
        }
    }
}
