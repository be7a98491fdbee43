/*
 * A font variant that embeds font data into its descriptor dictionary. It writes trueTypeData as a
 * stream with a length entry or, when that is null, writes compactFontData through the inherited
 * helper. It then sets descriptorEntry on the same dictionary.
 */
using zzz;

namespace zzz
{
    internal class z0ZzZzkfh : z0ZzZzlfh
    {
        private readonly byte[] trueTypeData;
        private readonly byte[] compactFontData;
        private readonly PdfMetadataStream descriptorEntry;

        internal z0ZzZzkfh(string name, z0ZzZzdgh fontEncoding, PdfFontDescriptor descriptor, int first, double[] charWidths)
            : base(name, fontEncoding, descriptor, first, charWidths)
        {
        }

        /// <summary>
        /// fontData must not be null, since its Length is read. The stream records that length and
        /// goes under a different key from the one the inherited helper uses.
        /// </summary>
        internal static void z0zfk(PdfDictionary descriptorDict, byte[] fontData)
        {
            ObjectReferenceTable ctx = descriptorDict.Writer;
            PdfDictionary streamDict = new PdfDictionary(ctx);
            streamDict.Add(z0ZzZzmxg.z0hdk, fontData.Length);
            descriptorDict.Add(z0ZzZzojf.z0ysk, ctx.Add(streamDict, fontData));
        }

        protected internal override void z0bd(PdfDictionary descriptorDict)
        {
            base.z0bd(descriptorDict);
            if (trueTypeData != null)
            {
                z0zfk(descriptorDict, trueTypeData);
            }
            else
            {
                // The base prefix is needed because the static z0zfk here has the same parameter
                // list and hides the inherited instance helper. The inherited helper writes
                // nothing when compactFontData is null.
                base.z0zfk(descriptorDict, compactFontData);
            }
            descriptorDict.SetObject(z0ZzZzuff.z0yak, descriptorEntry);
        }

        [System.Runtime.CompilerServices.SpecialName]
        protected internal override string z0nd()
        {
            return z0ZzZzfff.z0hsk;
        }
    }
}
