namespace zzz
{
    /// <summary>
    /// A cmap subtable with the 16-bit header (ShortCmapSubtable) under the member names the
    /// format 0, 2 and 6 subtables override: z0eg writes, z0qg maps a character, z0wg is the
    /// length, z0ag the format.
    /// </summary>
    internal abstract class z0ZzZzreh : ShortCmapSubtable
    {
        protected z0ZzZzreh(z0ZzZztrh p0, z0ZzZzwrh p1, z0ZzZzjth p2) : base(p0, p1, p2)
        {
        }

        /// <summary>
        /// Writes the subtable; the base writes the header.
        /// </summary>
        internal virtual void z0eg(z0ZzZzjth p0)
        {
            base.Write(p0);
        }

        internal sealed override void Write(z0ZzZzjth stream)
        {
            this.z0eg(stream);
        }

        /// <summary>
        /// The glyph index of a character.
        /// </summary>
        internal virtual int z0qg(char p0)
        {
            return base.MapCharacter(p0);
        }

        internal sealed override int MapCharacter(char character)
        {
            return this.z0qg(character);
        }

        /// <summary>
        /// The length of the subtable in bytes.
        /// </summary>
        internal virtual int z0wg()
        {
            return base.Length;
        }

        internal sealed override int Length
        {
            get
            {
                return this.z0wg();
            }
        }

        /// <summary>
        /// The subtable's format.
        /// </summary>
        protected abstract z0ZzZzqrh z0ag();

        protected sealed override z0ZzZzqrh Format
        {
            get
            {
                return this.z0ag();
            }
        }

        /// <summary>
        /// The length of the data after the 6-byte header.
        /// </summary>
        internal int z0zfk()
        {
            return this.DataLength;
        }

        /// <summary>
        /// True for a Windows symbol-encoded subtable.
        /// </summary>
        internal bool z0kdk()
        {
            return this.IsSymbol;
        }
    }
}
