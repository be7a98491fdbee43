namespace zzz
{
    /// <summary>
    /// A CID font (CIDFontType2) whose TrueType program is embedded: the program's bytes go into
    /// the font descriptor as its font file stream.
    /// </summary>
    internal abstract class z0ZzZzvgh : z0ZzZzjfh
    {
        private byte[] fontData;

        protected z0ZzZzvgh(string name, z0ZzZzxhh descriptor)
            : base(name, descriptor)
        {
        }

        /// <summary>
        /// The embedded font program.
        /// </summary>
        internal byte[] z0zfk()
        {
            return fontData;
        }

        internal void z0zfk(byte[] value)
        {
            fontData = value;
        }

        protected override string z0js()
        {
            return "CIDFontType2";
        }

        protected internal override void z0bd(PdfDictionary descriptorDict)
        {
            base.z0bd(descriptorDict);
            if (fontData != null)
            {
                z0ZzZzkfh.z0zfk(descriptorDict, fontData);
            }
        }
    }
}
