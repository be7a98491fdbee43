/*
 * Turns fonts into PdfFont objects and supplies rendering helpers: a read-only bitmap byte reader,
 * a saved pen-state stack, a color with a fractional byte value, a one-glyph-per-character shaper,
 * an interop struct and a string hash. z0ZzZzpoh first chooses between font data from z0zfk(font)
 * and GDI-measured metrics. It then chooses between an embedded resource, a composite z0ZzZzcsh
 * encoding and a simple z0ZzZznah encoding. The bold-versus-regular comparison it needs is cached
 * in a shared, locked dictionary. z0ZzZzvoh holds the current z0ZzZzboh and pushes copies of it,
 * so callers save before changing state they later restore.
 */
namespace zzz
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Drawing.Text;
    using System.Runtime.InteropServices;
    using System.Security;
    using RenraNia.Common;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static partial class z0ZzZzpoh
    {

        /// <summary>
        /// Builds the PdfFont for a z0ZzZzxzj; the Font overload below follows the same steps with
        /// a different restriction flag. Font data is looked up only when z0ZzZznlh.z0ldk() is
        /// false, the flag is off and z0ZzZztjh.z0zfk() is true; without data the font is measured
        /// through GDI. The mode then picks the encoding: z0fdk gives an EmbeddedFontResource,
        /// z0hdk or a font whose z0gdk() is true gives a composite z0ZzZzcsh with a
        /// z0ZzZzkqh-backed shaper, and anything else a simple z0ZzZznah.
        /// </summary>
        internal static PdfFont z0zfk(z0ZzZzadh document, z0ZzZzxzj font, z0ZzZzkah mode)
        {
            // Here restricted is true when z0gsk is nonzero; it blocks both the font-data lookup
            // and every branch below except the final simple one.
            bool restricted = (z0ZzZzmvg.z0gsk != 0);
            bool trusted = z0ZzZztjh.z0zfk();
            z0ZzZzkth fontData = null;
            if (!z0ZzZznlh.z0ldk() && !restricted && trusted)
            {
                fontData = z0zfk(font);
            }
            // fontData is null here either because the lookup was skipped or because z0zfk(font)
            // returned null; both fall back to GDI metrics unless restricted.
            if (fontData == null && !restricted)
            {
                GdiMeasuredFont metrics = new GdiMeasuredFont(font.z0gdk());
                if ((mode == z0ZzZzkah.z0hdk) || metrics.z0gdk())
                {
                    // The same shaper instance goes to the z0ZzZzcsh encoding and to the PdfFont,
                    // so both share one shaper.
                    TextShaper gid1 = new z0ZzZzxoh(metrics, new z0ZzZzkqh());
                    z0ZzZzvsh gid2 = new z0ZzZzcsh(metrics, gid1);
                    return new PdfFont(gid2, metrics, gid1);
                }
                z0ZzZznah simple1 = new z0ZzZznah(metrics);
                // In the simple case the shaper gets a z0ZzZzjqh wrapping this same z0ZzZznah, so
                // Shape takes its glyph indices from that z0ZzZzjqh.
                return new PdfFont(simple1, metrics, new z0ZzZzxoh(metrics, new z0ZzZzjqh(simple1)));
            }
            // The last argument is true only when font.z0fdk() holds and this face's data equals
            // the data of the Regular face with the same z0edk and z0rdk.
            z0ZzZziah embedded = new z0ZzZzpah(font.z0edk, (z0ZzZzijh) font.z0tdk, fontData, z0zfk(font, fontData));
            if ((mode == z0ZzZzkah.z0fdk) && !restricted)
            {
                return new PdfFont(new EmbeddedFontResource(document, embedded, !fontData.z0adk()), embedded, new z0ZzZztah(fontData, new z0ZzZzwoh(font.z0gdk())));
            }
            if (((mode == z0ZzZzkah.z0hdk) || embedded.z0gdk()) && !restricted)
            {
                TextShaper gid6 = new z0ZzZzcwh(fontData, new z0ZzZzkqh(), new z0ZzZzwoh(font.z0gdk()));
                z0ZzZzvsh ets7 = new z0ZzZzcsh(embedded, gid6);
                return new PdfFont(ets7, embedded, gid6);
            }
            z0ZzZznah simple2 = new z0ZzZznah(embedded);
            return new PdfFont(simple2, embedded, new z0ZzZzcwh(fontData, new z0ZzZzjqh(simple2), new z0ZzZzwoh(font.z0gdk())));
        }


        /// <summary>
        /// Compares fontData with the Regular-style data of the same font name using
        /// z0ZzZzkth.z0hdk. Results are cached in z0jdk keyed by font.z0edk alone, so later calls
        /// with the same name reuse the first answer whatever their size or style. The lock is
        /// released while the regular data loads, so two threads can compute one entry at once; the
        /// later write overwrites the earlier.
        /// </summary>
        private static bool z0zfk(z0ZzZzxzj font, z0ZzZzkth fontData)
        {
            if (!font.z0fdk())
            {
                return false;
            }
            bool same = false;
            lock (z0jdk)
            {
                if (z0jdk.TryGetValue(font.z0edk, out same))
                {
                    return same;
                }
            }
            z0ZzZzxzj regular = new z0ZzZzxzj(font.z0edk, font.z0rdk, FontStyle.Regular, GraphicsUnit.Point);
            z0ZzZzkth regularData = z0zfk(regular);
            same = z0ZzZzkth.z0hdk(regularData, fontData);
            lock (z0jdk)
            {
                z0jdk[font.z0edk] = same;
            }
            return same;
        }

        /// <summary>
        /// Runs before any member of the class is used, so z0jdk exists before any thread can lock
        /// on it.
        /// </summary>
        static z0ZzZzpoh()
        {
            z0hdk = false;
            z0jdk = new Dictionary<string, bool>();
        }

        /// <summary>
        /// Uncached variant for System.Drawing fonts: only a bold font whose family offers a
        /// Regular style is compared, so a non-bold font returns false without loading anything.
        /// The temporary regular Font is disposed in finally even if loading or comparing throws.
        /// </summary>
        private static bool z0zfk(Font p0, z0ZzZzkth p1)
        {
            if (p0.Bold && p0.FontFamily.IsStyleAvailable(FontStyle.Regular))
            {
                Font c = new Font(p0, FontStyle.Regular);
                try
                {
                    return z0ZzZzkth.z0hdk(z0zfk(c), p1);
                }
                finally
                {
                    if (c != null)
                    {
                        c.Dispose();
                    }
                }
            }
            return false;
        }

        internal static PdfFont z0zfk(z0ZzZzadh document, Font font, z0ZzZzkah mode)
        {
            // Unlike the other overload, restricted is true here when z0vwj is zero.
            bool restricted = (z0ZzZzmvg.z0vwj == 0);
            bool trusted = z0ZzZztjh.z0zfk();
            z0ZzZzkth fontData = null;
            if (!z0ZzZznlh.z0ldk() && !restricted && trusted)
            {
                fontData = z0zfk(font);
            }
            if (fontData == null && !restricted)
            {
                GdiMeasuredFont metrics = new GdiMeasuredFont(font);
                if ((mode == z0ZzZzkah.z0hdk) || metrics.z0gdk())
                {
                    TextShaper gid10 = new z0ZzZzxoh(metrics, new z0ZzZzkqh());
                    z0ZzZzvsh gidv10 = new z0ZzZzcsh(metrics, gid10);
                    return new PdfFont(gidv10, metrics, gid10);
                }
                z0ZzZznah simple1 = new z0ZzZznah(metrics);
                return new PdfFont(simple1, metrics, new z0ZzZzxoh(metrics, new z0ZzZzjqh(simple1)));
            }
            // family.Name and font.Style fill the places that z0edk and z0tdk fill in the other
            // overload.
            FontFamily family = font.FontFamily;
            z0ZzZziah embedded = new z0ZzZzpah(family.Name, (z0ZzZzijh) font.Style, fontData, z0zfk(font, fontData));
            if ((mode == z0ZzZzkah.z0fdk) && !restricted)
            {
                return new PdfFont(new EmbeddedFontResource(document, embedded, !fontData.z0adk()), embedded, new z0ZzZztah(fontData, new z0ZzZzwoh(font)));
            }
            if (((mode == z0ZzZzkah.z0hdk) || embedded.z0gdk()) && !restricted)
            {
                TextShaper gid12 = new z0ZzZzcwh(fontData, new z0ZzZzkqh(), new z0ZzZzwoh(font));
                z0ZzZzvsh gidv12 = new z0ZzZzcsh(embedded, gid12);
                return new PdfFont(gidv12, embedded, gid12);
            }
            z0ZzZznah simple2 = new z0ZzZznah(embedded);
            return new PdfFont(simple2, embedded, new z0ZzZzcwh(fontData, new z0ZzZzjqh(simple2), new z0ZzZzwoh(font)));
        }

        /// <summary>
        /// Shared by all threads; every read and write goes through a lock on the dictionary
        /// itself.
        /// </summary>
        private static readonly Dictionary<string, bool> z0jdk;
    }

    /// <summary>
    /// Exposes a bitmap's pixel bytes for reading. The constructor locks the whole image read-only
    /// in its own pixel format, and the bits stay locked until disposal.
    /// </summary>
    class z0ZzZzmoh : z0ZzZzwih
    {
        private readonly int z0ldk;
        private readonly Bitmap z0kdk;
        private readonly BitmapData z0jdk;
        private int z0zfk = 0;

        [SecuritySafeCritical]
        internal z0ZzZzmoh(Bitmap p0, int p1)
        {
            z0kdk = p0;
            int width = p0.Width;
            int height = p0.Height;
            z0jdk = p0.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, p0.PixelFormat);
            // Total readable bytes: for an image 10 pixels high with a 40-byte stride this is 400.
            z0ldk = height * z0jdk.Stride;
        }

        /// <summary>
        /// Unlocks only on an explicit dispose; a call with disposing false leaves the bits locked.
        /// </summary>
        [SecuritySafeCritical]
        protected override void z0ij(bool disposing)
        {
            if (disposing)
            {
                z0kdk.UnlockBits(z0jdk);
            }
        }

        /// <summary>
        /// Copies up to p1 bytes from the current offset into p0 at index 0 and returns that count.
        /// The offset then moves on by one stride whatever the count, so with stride 40 successive
        /// calls start at offsets 0, 40, 80 and so on.
        /// </summary>
        [SecuritySafeCritical]
        internal override int z0fh(byte[] p0, int p1)
        {
            int remaining = this.z0ldk - this.z0zfk;
            int count = remaining > p1 ? p1 : remaining;
            IntPtr ptr = z0ZzZzalh.z0kdk(z0jdk.Scan0, z0zfk);
            Marshal.Copy(ptr, p0, 0, count);
            this.z0zfk += z0jdk.Stride;
            return count;
        }
    }
    
    partial class z0ZzZzboh
    {
        internal double z0hdk()
        {
            return this.z0ksk;
        }

        internal z0ZzZziih z0gdk()
        {
            return this.z0jsk;
        }

        internal void z0zfk(LineCap? value)
        {
            this.z0xdk = value;
        }

        internal void z0hdk(double[] value)
        {
            this.z0ndk = value;
        }

        /// <summary>
        /// Pen-style settings (cap, join, dash); the nullable ones stay null until set, and the
        /// defaults are z0odk = 1, z0ksk = 1 and z0hsk = -1.
        /// </summary>
        private double z0pdk;
        private double z0mdk;
        private double[] z0ndk;
        private double z0odk = 1;
        private DashStyle? z0bdk;
        private z0ZzZziih z0vdk;
        private z0ZzZzeoh z0cdk;
        private LineCap? z0xdk;
        private bool z0zdk;
        private DashCap? z0lsk;
        private z0ZzZziih z0jsk;
        private LineJoin? z0gsk;
        private double[] z0fsk;
        private double z0ksk = 1;

        internal void z0hdk(double value)
        {
            this.z0odk = value;
        }

        /// <summary>
        /// Returns -1 until z0fdk(double) sets z0hsk.
        /// </summary>
        internal double z0fdk()
        {
            return this.z0hsk;
        }

        internal double[] z0ddk()
        {
            return this.z0ndk;
        }

        internal double[] z0sdk()
        {
            return this.z0fsk;
        }

        internal void z0gdk(double value)
        {
            this.z0ksk = value;
        }

        internal void z0ldk(LineJoin? value)
        {
            this.z0gsk = value;
        }

        internal void z0fdk(double value)
        {
            this.z0hsk = value;
        }
        private double z0hsk = -1;
        /// <summary>
        /// A fresh state carries the defaults above; z0ZzZzvoh creates one when constructed and
        /// when restoring with an empty stack.
        /// </summary>
        internal z0ZzZzboh()
        {
        }
        /// <summary>
        /// A copy of a saved state: every value, the arrays and line ends by reference.
        /// </summary>
        internal z0ZzZzboh(z0ZzZzboh source)
        {
            // Nothing is deep-copied, so changing an element of a dash array through either object
            // changes both.
            this.z0pdk = source.z0pdk;
            this.z0mdk = source.z0mdk;
            this.z0ndk = source.z0ndk;
            this.z0odk = source.z0odk;
            this.z0bdk = source.z0bdk;
            this.z0vdk = source.z0vdk;
            this.z0cdk = source.z0cdk;
            this.z0xdk = source.z0xdk;
            this.z0zdk = source.z0zdk;
            this.z0lsk = source.z0lsk;
            this.z0jsk = source.z0jsk;
            this.z0gsk = source.z0gsk;
            this.z0fsk = source.z0fsk;
            this.z0ksk = source.z0ksk;
            this.z0hsk = source.z0hsk;
        }

        internal void z0ddk(double value)
        {
            this.z0mdk = value;
        }

        internal double z0adk()
        {
            return this.z0mdk;
        }

        internal LineJoin? z0qdk()
        {
            return this.z0gsk;
        }

        internal void z0gdk(double[] value)
        {
            this.z0fsk = value;
        }

        internal void z0sdk(double value)
        {
            this.z0pdk = value;
        }

        internal void z0hdk(z0ZzZzeoh value)
        {
            this.z0cdk = value;
        }

        internal DashStyle? z0wdk()
        {
            return this.z0bdk;
        }

        internal void z0hdk(z0ZzZziih value)
        {
            this.z0jsk = value;
        }

        internal void z0hdk(bool value)
        {
            this.z0zdk = value;
        }

        internal double z0edk()
        {
            return this.z0odk;
        }

        internal void z0gdk(z0ZzZziih value)
        {
            this.z0vdk = value;
        }

        internal double z0rdk()
        {
            return this.z0pdk;
        }

        internal z0ZzZziih z0tdk()
        {
            return this.z0vdk;
        }

        internal bool z0ydk()
        {
            return this.z0zdk;
        }

        internal void z0kdk(DashStyle? value)
        {
            this.z0bdk = value;
        }

        internal DashCap? z0udk()
        {
            return this.z0lsk;
        }

        internal z0ZzZzeoh z0idk()
        {
            return this.z0cdk;
        }

        internal void z0jdk(DashCap? value)
        {
            this.z0lsk = value;
        }
    }

    /// <summary>
    /// Keeps the current z0ZzZzboh plus a stack of saved copies.
    /// </summary>
    class z0ZzZzvoh
    {
        public z0ZzZzvoh()
        {
            this.z0gdk = new Stack<z0ZzZzboh>();
            this.z0hdk = new z0ZzZzboh();
        }

        /// <summary>
        /// Restores the most recent save, or resets to a new default state when nothing is saved.
        /// An object returned earlier by z0kdk or z0jdk is not updated, so callers fetch the
        /// current state again after restoring.
        /// </summary>
        internal void z0zfk()
        {
            if (this.z0gdk.Count == 0)
            {
                this.z0hdk = new z0ZzZzboh();
            }
            else
            {
                this.z0hdk = this.z0gdk.Pop();
            }
        }

        /// <summary>
        /// Pushes a copy, so later setter calls on the current state leave the saved one unchanged
        /// until a matching z0zfk() brings it back.
        /// </summary>
        internal void z0ldk()
        {
            this.z0gdk.Push(new z0ZzZzboh(this.z0hdk));
        }

        /// <summary>
        /// Both getters return the live current state, not a copy.
        /// </summary>
        internal z0ZzZzboh z0kdk()
        {
            return this.z0hdk;
        }

        internal z0ZzZzboh z0jdk()
        {
            return this.z0hdk;
        }
        private z0ZzZzboh z0hdk;
        private Stack<z0ZzZzboh> z0gdk;
    }

    /// <summary>
    /// z0zfk() returns byte p0 as a 0 to 1 fraction: 255 gives 1.0, 128 about 0.502, 0 gives 0.
    /// </summary>
    class z0ZzZzcoh : ColorValue
    {
        private readonly double z0ldk;

        internal double z0zfk()
        {
            return this.z0ldk;
        }

        internal z0ZzZzcoh(byte p0, z0ZzZzyhh p1, double[] p2) : base(p1, p2)
        {
            z0ldk = p0 / 255.0;
        }

        /// <summary>
        /// Passes null as the base constructor's first argument.
        /// </summary>
        internal z0ZzZzcoh(byte p0, double[] p1) : this(p0, null, p1)
        {
        }
    }

    /// <summary>
    /// Shaper that maps each UTF-16 char to exactly one glyph, without combining chars.
    /// </summary>
    class z0ZzZzxoh : TextShaper
    {
        private readonly z0ZzZzeah z0zfk;
        private readonly z0ZzZziah z0ldk;

        /// <summary>
        /// p2 is ignored, so this gives the same result as Shape(p0, p1).
        /// </summary>
        internal override z0ZzZzvwh Shape(string p0, z0ZzZzzah p1, z0ZzZzlqh p2)
        {
            return this.Shape(p0, p1);
        }

        /// <summary>
        /// For each char, the width comes from z0ldk.z0sf and the glyph index from z0zfk.z0ff(ch,
        /// width); the third glyph value is always 0. The dictionary keeps only the first char seen
        /// for each glyph index. Surrogate pairs are treated as two separate chars, and an empty
        /// string gives an empty list and map.
        /// </summary>
        internal override z0ZzZzvwh Shape(string p0, z0ZzZzzah p1)
        {
            IList<z0ZzZzzwh> list = new List<z0ZzZzzwh>();
            IDictionary<int, string> dictionary = new Dictionary<int, string>();
            string text = p0;
            int index = 0;
            while (index < text.Length)
            {
                char ch = text[index];
                double width = this.z0ldk.z0sf(ch);
                int glyphIndex = this.z0zfk.z0ff(ch, width);
                list.Add(new z0ZzZzzwh(glyphIndex, width, 0));
                if (!dictionary.ContainsKey(glyphIndex))
                {
                    dictionary.Add(glyphIndex, ch.ToString());
                }
                index++;
            }
            return new z0ZzZzvwh(new z0ZzZzxwh(list), dictionary);
        }

        internal override GlyphSequence CreateGlyphSequence()
        {
            return new z0ZzZzxwh();
        }

        internal z0ZzZzxoh(z0ZzZziah p0, z0ZzZzeah p1)
        {
            z0ldk = p0;
            z0zfk = p1;
        }

        /// <summary>
        /// Returns the char code itself, e.g. 'A' gives 65, without consulting z0zfk as Shape does.
        /// </summary>
        internal override int GetGlyphIndex(char p0)
        {
            return p0;
        }
    }

    /// <summary>
    /// C# structs default to sequential layout, so the field order is the interop layout. The
    /// string field is marshaled as a pointer to a string in the platform's default character set.
    /// </summary>
    internal struct z0ZzZzlph
    {
        internal int z0zfk()
        {
            return this.z0adk;
        }

        internal void z0zfk(int value)
        {
            this.z0adk = value;
        }

        internal string z0ldk()
        {
            return this.z0qdk;
        }

        internal void z0zfk(string value)
        {
            this.z0qdk = value;
        }

        internal IntPtr z0kdk()
        {
            return this.z0wdk;
        }

        internal void z0zfk(IntPtr value)
        {
            this.z0wdk = value;
        }

        internal IntPtr z0jdk()
        {
            return this.z0edk;
        }

        internal void z0ldk(IntPtr value)
        {
            this.z0edk = value;
        }

        internal IntPtr z0hdk()
        {
            return this.z0rdk;
        }

        internal void z0kdk(IntPtr value)
        {
            this.z0rdk = value;
        }

        internal IntPtr z0gdk()
        {
            return this.z0tdk;
        }

        internal void z0jdk(IntPtr value)
        {
            this.z0tdk = value;
        }

        internal IntPtr z0fdk()
        {
            return this.z0ydk;
        }

        internal void z0hdk(IntPtr value)
        {
            this.z0ydk = value;
        }

        internal uint z0ddk()
        {
            return this.z0udk;
        }

        internal void z0zfk(uint value)
        {
            this.z0udk = value;
        }

        internal int z0sdk()
        {
            return this.z0idk;
        }

        internal void z0ldk(int value)
        {
            this.z0idk = value;
        }
        private int z0adk;
        [MarshalAs(UnmanagedType.LPTStr)]
        private string z0qdk;
        private IntPtr z0wdk;
        private IntPtr z0edk;
        private IntPtr z0rdk;
        private IntPtr z0tdk;
        private IntPtr z0ydk;
        private uint z0udk;
        private int z0idk;
    }

    sealed class z0ZzZzjph
    {
        /// <summary>
        /// Hashes the string's UTF-16 chars. Starting from a fixed seed, it XORs each char into the
        /// value and then multiplies by a fixed constant in 32-bit unsigned arithmetic, which wraps
        /// on overflow in an unchecked context. Null gives 0, and an empty string gives the seed
        /// itself.
        /// </summary>
        internal static uint z0zfk(string p0)
        {
            uint result = 0;
            if (p0 != null)
            {
                result = 0x811c9dc5;
                int index = 0;
                while (index < p0.Length)
                {
                    result = (p0[index] ^ result) * 16777619;
                    index++;
                }
            }
            return result;
        }
    }
}
