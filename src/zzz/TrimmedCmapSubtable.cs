/*
 * Maps characters to glyph ids through one array that starts at firstCode. The constructor reads
 * firstCode, entryCount and the ids in the same order z0eg writes them.
 */
namespace zzz
{
    using System.Drawing.Drawing2D;
    using System.Runtime.CompilerServices;

    internal class TrimmedCmapSubtable : z0ZzZzreh
    {
        private readonly ushort firstCode;
        private readonly short[] glyphIds;
        private readonly short entryCount;

        internal override void z0eg(z0ZzZzjth p0)
        {
            base.z0eg(p0);
            p0.z0zfk((short) this.firstCode);
            p0.z0zfk(this.entryCount);
            p0.z0zfk(this.glyphIds);
        }

        internal TrimmedCmapSubtable(z0ZzZztrh p0, z0ZzZzwrh p1, z0ZzZzjth p2) : base(p0, p1, p2)
        {
            this.firstCode = (ushort) p2.z0adk();
            this.entryCount = p2.z0sdk();
            this.glyphIds = p2.z0fdk(entryCount);
        }

        internal override int z0qg(char p0)
        {
            ushort code = p0;
            // If base z0kdk() is true and firstCode is at least 0xF000, the code is shifted up by
            // 0xF000: with firstCode 0xF020, 0x41 becomes 0xF041, giving index 0x21.
            if (this.z0kdk() && (this.firstCode >= 0xF000))
            {
                code = (ushort) (code + 0xF000);
            }
            int num = code - this.firstCode;
            // Codes outside the range give 0; ids are read back as ushort, so stored values above
            // 32767 stay positive.
            return (((num < 0) || (num >= this.entryCount)) ? 0 : ((ushort) this.glyphIds[num]));
        }

        internal override int z0wg()
        {
            // Ten fixed bytes plus two per id, so five ids give 10 + 5 * 2 = 20.
            return (10 + (this.glyphIds.Length * 2));
        }

        protected override z0ZzZzqrh z0ag()
        {
            return (z0ZzZzqrh) 6;
        }
    }
}
