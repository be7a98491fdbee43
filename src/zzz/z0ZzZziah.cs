using System.Collections.Generic;

namespace zzz
{
    /// <summary>
    /// A font as the PDF writer uses it (see PdfFont): its name, metrics and style, the widths of
    /// its characters, the descriptor values and the font program to embed for the characters used.
    /// GdiMeasuredFont measures through GDI+ and embeds nothing; z0ZzZzpah reads a TrueType file.
    /// </summary>
    internal abstract class z0ZzZziah : z0ZzZzhth
    {
        private readonly z0ZzZzpqh metrics;
        private readonly z0ZzZzijh style;
        private readonly bool symbolic;

        /// <summary>
        /// The font's name.
        /// </summary>
        internal abstract string z0ef();

        /// <summary>
        /// The values of the font descriptor.
        /// </summary>
        internal abstract z0ZzZzoah z0wf();

        /// <summary>
        /// The font program to embed for the used characters (code to text); empty when nothing
        /// is embedded.
        /// </summary>
        internal abstract byte[] z0qf(IDictionary<int, string> characters);

        /// <summary>
        /// True when the font program may be embedded.
        /// </summary>
        internal abstract bool z0af();

        /// <summary>
        /// The advance width of a character code in 1000ths of the em.
        /// </summary>
        internal abstract double z0sf(int code);

        /// <summary>
        /// True when bold is drawn by stroking the glyphs (the font file is the regular face).
        /// </summary>
        internal abstract bool z0df();

        protected z0ZzZziah(z0ZzZzpqh metrics, z0ZzZzijh style, bool symbolic)
        {
            this.metrics = metrics;
            this.style = style;
            this.symbolic = symbolic;
        }

        /// <summary>
        /// Ascent, descent, line spacing and em height.
        /// </summary>
        internal z0ZzZzpqh z0jdk()
        {
            return this.metrics;
        }

        /// <summary>
        /// True for a symbol font (no Latin character set): its text goes through a composite
        /// font, and its descriptor is flagged Symbolic.
        /// </summary>
        internal bool z0gdk()
        {
            return this.symbolic;
        }

        /// <summary>
        /// The style asks for bold.
        /// </summary>
        internal bool z0kdk()
        {
            return (this.style & z0ZzZzijh.Bold) != 0;
        }

        /// <summary>
        /// The style asks for italic.
        /// </summary>
        internal bool z0zfk()
        {
            return (this.style & z0ZzZzijh.Italic) != 0;
        }

        /// <summary>
        /// The descriptor's italic flag: the style asks for italic.
        /// </summary>
        internal bool z0fdk()
        {
            return this.z0zfk();
        }

        /// <summary>
        /// The descriptor's weight: 700 for bold, else 400.
        /// </summary>
        internal int z0hdk()
        {
            return this.z0kdk() ? 700 : 400;
        }
    }
}
