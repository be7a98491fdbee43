namespace zzz
{
    /// <summary>
    /// Holds the glyph run and the character map by reference.
    /// </summary>
    internal struct EncodedText
    {
        private readonly z0ZzZzleh glyphs;
        private readonly System.Collections.Generic.IDictionary<int, string> characterMap;
        internal z0ZzZzleh Glyphs
        {
            get
            {
                return glyphs;
            }
        }
        internal System.Collections.Generic.IDictionary<int, string> CharacterMap
        {
            get
            {
                return characterMap;
            }
        }
        internal EncodedText(z0ZzZzleh glyphs, System.Collections.Generic.IDictionary<int, string> characterMap)
        {
            this.glyphs = glyphs;
            this.characterMap = characterMap;
        }
    }
    internal class SingleByteEncoder : z0ZzZzbwh
    {
        private readonly z0ZzZzeah encoding;
        protected override z0ZzZzleh z0if(System.Collections.Generic.IList<GlyphInfo> glyphs)
        {
            return new SingleByteGlyphRun(glyphs);
        }
        protected override GlyphInfo z0uf(int index, char character, double width, double adjustment)
        {
            return new GlyphInfo(encoding.z0ff(character, width), width, adjustment);
        }
        internal override z0ZzZzleh z0yg()
        {
            return new SingleByteGlyphRun();
        }
        internal SingleByteEncoder(z0ZzZzkth font, z0ZzZzeah encoding, z0ZzZzrah options) : base(font, options)
        {
            this.encoding = encoding;
        }
        internal override EncodedText z0tg(string text, z0ZzZzzah style, z0ZzZzlqh source)
        {
            return this.z0zfk(source.z0hdk(), style);
        }
    }
    internal class SingleByteGlyphRun : z0ZzZzleh
    {
        internal SingleByteGlyphRun(System.Collections.Generic.IList<GlyphInfo> glyphs) : base(glyphs)
        {
        }
        internal SingleByteGlyphRun()
        {
        }
        internal override byte[] z0kf()
        {
            System.Collections.Generic.IList<GlyphInfo> glyphs = z0kdk();
            int count = glyphs.Count;
            byte[] codes = new byte[count];
            // In an unchecked context the cast keeps only the low 8 bits, so a code of 0x141 is
            // written as 0x41.
            for (int index = 0; index < count; index++) codes[index] = (byte)glyphs[index].Code;
            return codes;
        }
        protected override int z0lf()
        {
            return 1;
        }
    }
    internal class GlyphInfo
    {
        private readonly int code;
        private readonly double adjustment;
        private readonly double width;
        /// <summary>
        /// Width less the adjustment: a width of 500 with an adjustment of 20 gives 480.
        /// </summary>
        internal double AdjustedWidth
        {
            get
            {
                return width - adjustment;
            }
        }
        internal double Adjustment
        {
            get
            {
                return adjustment;
            }
        }
        internal GlyphInfo(int code, double width, double adjustment)
        {
            this.code = code;
            this.width = width;
            this.adjustment = adjustment;
        }
        internal int Code
        {
            get
            {
                return code;
            }
        }
        internal double Width
        {
            get
            {
                return width;
            }
        }
    }
    internal static class TextNormalizer
    {
        private static readonly string specialCharacters;
        private static readonly System.Text.RegularExpressions.Regex thirdPattern;
        private static readonly System.Text.RegularExpressions.Regex secondPattern;
        private static readonly System.Text.RegularExpressions.Regex firstPattern;
        /// <summary>
        /// The patterns and the character string are built once when the type is first used.
        /// </summary>
        static TextNormalizer()
        {
            firstPattern = new System.Text.RegularExpressions.Regex(z0ZzZzsjf.z0rsk);
            secondPattern = new System.Text.RegularExpressions.Regex(z0ZzZzxzg.z0aqk);
            thirdPattern = new System.Text.RegularExpressions.Regex(z0ZzZzgdf.z0edk);
            char[] characters = new char[3];
            z0ZzZzpvg.z0zfk(characters, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0ksj), z0ZzZzmvg.z0vwj);
            specialCharacters = new string(characters);
        }
        /// <summary>
        /// Compatibility decomposition turns forms like the "ﬁ" ligature into "fi"; a null text
        /// throws NullReferenceException.
        /// </summary>
        internal static string NormalizeCompatibility(string text)
        {
            return text.Normalize(System.Text.NormalizationForm.FormKD);
        }
    }
    internal abstract class ValueRecord : z0ZzZzgrh
    {
        private readonly int value;
        internal int Value
        {
            get
            {
                return value;
            }
        }
        internal override void z0eg(z0ZzZzjth writer)
        {
            base.z0eg(writer);
            // A zero short and z0wg() go ahead of Value; keep this order in step with the
            // constructor's reads.
            writer.z0zfk((short)0);
            writer.z0kdk(z0wg());
            writer.z0kdk(Value);
        }
        /// <summary>
        /// The first two reads are discarded and Value comes from the third, so this read order has
        /// to match the order z0eg writes in.
        /// </summary>
        protected ValueRecord(z0ZzZztrh header, z0ZzZzwrh parent, z0ZzZzjth reader) : base(header, parent)
        {
            reader.z0sdk();
            reader.z0kdk();
            value = reader.z0kdk();
        }
    }
}
