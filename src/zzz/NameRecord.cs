/*
 * Carries one name entry: its platform, encoding, language and name ids, its decoded text and its
 * raw bytes. NameTable reads these through the accessors to search and serialize its records.
 */
namespace zzz
{
    using System.Drawing.Drawing2D;
    using System.Runtime.CompilerServices;

    internal class NameRecord
    {
        private readonly z0ZzZztrh platformId;
        private readonly z0ZzZzwrh encodingId;
        private readonly z0ZzZzerh languageId;
        private readonly byte[] data;
        private readonly string text;
        private readonly z0ZzZzrrh nameId;

        public override string ToString()
        {
            return this.text;
        }

        /// <summary>
        /// Returns the platform id as its underlying integer, so NameTable can compare it against
        /// plain numbers such as 1 and 3.
        /// </summary>
        internal int PlatformNumber()
        {
            z0ZzZztrh nrh = this.platformId;
            return (int) nrh;
        }

        /// <summary>
        /// Returns the stored array itself; NameTable treats a null here as a zero-length entry.
        /// </summary>
        internal byte[] Data()
        {
            return this.data;
        }

        internal z0ZzZzwrh EncodingId()
        {
            return this.encodingId;
        }

        internal string Value()
        {
            return this.text;
        }

        internal int NameNumber()
        {
            z0ZzZzrrh nrh = this.nameId;
            return (int) nrh;
        }

        internal z0ZzZzerh LanguageId()
        {
            return this.languageId;
        }

        internal z0ZzZzrrh NameId()
        {
            return this.nameId;
        }

        internal z0ZzZztrh PlatformId()
        {
            return this.platformId;
        }

        internal string Text()
        {
            return this.text;
        }
    }
}
