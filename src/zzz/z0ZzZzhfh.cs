/*
 * A font variant whose descriptor dictionary receives embedded data from one of two byte arrays.
 * The primary data is tried first through the inherited helper. The fallback stream is written
 * only when the primary data is null and fallback data exists.
 */
using zzz;

namespace zzz
{
    internal class z0ZzZzhfh : z0ZzZzlfh
    {
        private readonly byte[] fallbackFontData;
        private readonly byte[] primaryFontData;

        /// <summary>
        /// The fallback stream goes under the same key as the primary one but carries a different
        /// name constant. This override does not call the base hook.
        /// </summary>
        protected internal override void z0bd(PdfDictionary descriptorDict)
        {
            ObjectReferenceTable ctx;
            PdfDictionary streamDict;
            if (!z0zfk(descriptorDict, primaryFontData))
                if (fallbackFontData != null)
                {
                    ctx = descriptorDict.Writer;
                    streamDict = new PdfDictionary(ctx);
                    streamDict.SetName(z0ZzZzwhf.z0zak, z0ZzZzvhf.z0esk);
                    descriptorDict.Add(z0ZzZzlff.z0jdk, ctx.Add(streamDict, fallbackFontData));
                }
        }

        internal z0ZzZzhfh(string name, z0ZzZzdgh fontEncoding, PdfFontDescriptor descriptor, int first, double[] charWidths)
            : base(name, fontEncoding, descriptor, first, charWidths)
        {
        }

        /// <summary>
        /// Supplies the name that the base z0vd writes under z0ZzZzwhf.z0zak.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        protected internal override string z0nd()
        {
            return z0ZzZzvjf.z0udk;
        }
    }
}
