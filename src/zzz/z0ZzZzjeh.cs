namespace zzz
{
    /// <summary>
    /// A cmap subtable with the 32-bit header of formats 8, 10, 12 and 13: format, reserved,
    /// 32-bit length and 32-bit language.
    /// </summary>
    internal abstract class z0ZzZzjeh : CmapSubtable
    {
        private readonly int language;

        /// <summary>
        /// Reads the rest of the header from the stream positioned just after the format field.
        /// </summary>
        protected z0ZzZzjeh(z0ZzZztrh platformId, z0ZzZzwrh encodingId, z0ZzZzjth stream) : base(platformId, encodingId)
        {
            // reserved, then the length, which Length computes again on writing
            stream.z0sdk();
            stream.z0kdk();
            this.language = stream.z0kdk();
        }

        internal override void Write(z0ZzZzjth stream)
        {
            base.Write(stream);
            stream.z0zfk((short)0);
            stream.z0kdk(this.Length);
            stream.z0kdk(this.language);
        }
    }
}
