using System;
using System.Collections.Generic;
using System.Drawing;

namespace zzz
{
    /// <summary>
    /// The constructors of the font metrics z0ZzZzllh.
    /// </summary>
    public sealed partial class z0ZzZzllh
    {
        /// <summary>
        /// The empty metrics (z0adk): no character ranges, every width 0.
        /// </summary>
        private z0ZzZzllh()
        {
        }

        /// <summary>
        /// Reads one font's metrics from a font-package stream, in the layout z0kdk(BinaryWriter,
        /// false) writes.
        /// </summary>
        private z0ZzZzllh(z0egj reader)
        {
            short count = reader.z0hdk();
            if (count > 0)
            {
                this.z0ydk = new int[count];
                for (int i = 0; i < count; i++)
                {
                    this.z0ydk[i] = reader.z0gdk();
                }
                // One width for each start,end pair.
                this.z0mdk = reader.z0zfk(count / 2);
            }
            this.z0zdk = reader.z0jdk();
            this.z0xdk = reader.z0fdk();
            this.z0vdk = (char)reader.z0ldk();
            this.z0cdk = (FontStyle)reader.z0kdk();
            this.z0rdk = (GraphicsUnit)reader.z0kdk();
            this.z0tdk = reader.z0fdk();
            this.z0qdk = this.z0sdk();
        }

        /// <summary>
        /// The metrics of an installed font: the character ranges and their widths come from the
        /// font's file (cmap and hmtx), line spacing, ascent and descent from the family. Where
        /// fonts were loaded from a font package (z0edk) the package's entry of this family and
        /// style is taken instead. keepFile keeps the font file (z0pdk) for later use.
        /// </summary>
        internal z0ZzZzllh(string familyName, FontStyle style, GraphicsUnit unit, bool keepFile)
        {
            this.z0zdk = familyName;
            this.z0cdk = style;
            this.z0rdk = unit;
            this.z0qdk = this.z0sdk();
            z0ZzZzllh[] loaded = z0edk;
            if (loaded != null)
            {
                foreach (z0ZzZzllh item in loaded)
                {
                    if (item != null && item.z0cdk == style && string.Equals(item.z0zdk, familyName, StringComparison.OrdinalIgnoreCase))
                    {
                        this.z0ydk = item.z0ydk;
                        this.z0mdk = item.z0mdk;
                        this.z0xdk = item.z0xdk;
                        this.z0vdk = item.z0vdk;
                        this.z0tdk = item.z0tdk;
                        this.z0ndk = item.z0ndk;
                        this.z0idk = item.z0idk;
                        this.z0odk = item.z0odk;
                        return;
                    }
                }
            }
            z0ZzZzkth file = null;
            if (!ReadRanges(familyName, style, ref file, out this.z0tdk, out this.z0ydk, out this.z0mdk))
            {
                return;
            }
            using (FontFamily family = new FontFamily(familyName))
            {
                FontStyle faceStyle = family.IsStyleAvailable(style) ? style : FontStyle.Regular;
                float em = family.GetEmHeight(faceStyle);
                if (em > 0)
                {
                    this.z0xdk = family.GetLineSpacing(faceStyle) / em;
                    this.z0ndk = family.GetCellAscent(faceStyle) / em;
                    this.z0idk = family.GetCellDescent(faceStyle) / em;
                }
                // Bold asked of a family without a bold face is drawn emboldened.
                this.z0odk = (style & FontStyle.Bold) == FontStyle.Bold && !family.IsStyleAvailable(style);
            }
            if (keepFile)
            {
                this.z0pdk = file;
            }
        }

        /// <summary>
        /// Reads the character ranges (first and last code of each) and their widths of a family and
        /// style from the font file (cmap and hmtx) and the units per em from its head table; false
        /// when the file has none.
        /// </summary>
        private static bool ReadRanges(string familyName, FontStyle style, ref z0ZzZzkth file, out float unitsPerEm, out int[] codes, out short[] widths)
        {
            unitsPerEm = 0;
            codes = null;
            widths = null;
            List<z0rgj> ranges = z0kdk(familyName, style, ref file);
            if (ranges == null || ranges.Count == 0)
            {
                return false;
            }
            TrueTypeFonts.HeadTable head = file.Head;
            unitsPerEm = head == null ? 1000f : head.GetUnitsPerEm();
            codes = new int[ranges.Count * 2];
            widths = new short[ranges.Count];
            for (int i = 0; i < ranges.Count; i++)
            {
                codes[i * 2] = ranges[i].z0kdk;
                codes[i * 2 + 1] = ranges[i].z0ldk;
                widths[i] = (short)ranges[i].z0zfk;
            }
            return true;
        }
    }
}
