/*
 * An abstract single-byte font covering codes from firstChar up to a last code of 255, with one
 * width per code. Widths come from the array given to the constructor. Failing that, they are
 * built from metrics looked up by base font name, with each code's glyph name taken from the
 * encoding, and the result is cached in widthsCache. z0cd maps a code into that array and falls
 * back to the descriptor's average width. z0vd adds the code range, the widths and the descriptor
 * reference to the base font dictionary.
 */
using System.Collections.Generic;
using zzz;
using RenraNia;

namespace zzz
{
    internal abstract class z0ZzZzlfh : z0ZzZzzgh
    {
        private readonly int? firstChar;
        private readonly int? lastChar;
        private readonly double[] explicitWidths;
        private readonly PdfFontDescriptor descriptorOverride;
        private readonly z0ZzZzdgh encoding;
        private double[] widthsCache;

        protected z0ZzZzlfh(string name, z0ZzZzdgh fontEncoding, PdfFontDescriptor descriptor, int first, double[] charWidths)
            : base(name, descriptor)
        {
            encoding = fontEncoding;
            firstChar = first;
            lastChar = 255;
            explicitWidths = charWidths;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal z0ZzZzdgh z0zfk()
        {
            return encoding;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal int z0ldk()
        {
            return firstChar.GetValueOrDefault();
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal override PdfFontDescriptor z0ls()
        {
            // A non-null descriptorOverride takes precedence over the descriptor given to the base
            // constructor.
            return descriptorOverride ?? base.z0ls();
        }

        [System.Runtime.CompilerServices.SpecialName]
        protected internal override IEnumerable<double> z0zd()
        {
            return z0jdk();
        }

        internal override double z0cd(int code)
        {
            // Codes are offset by firstChar: with firstChar 32, code 65 reads index 33. Codes
            // outside the array give AverageWidth, or 0 when there is no descriptor.
            int index = code - (firstChar.HasValue ? firstChar.Value : 0);
            double[] charWidths = z0jdk();
            return (charWidths != null && index >= 0 && index < charWidths.Length) ?
                charWidths[index] : ((z0ls() == null) ? 0 : z0ls().AverageWidth);
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal int z0kdk()
        {
            // Returns lastChar only when it is not below firstChar, and otherwise 255.
            int result = 255;
            if (lastChar.HasValue)
            {
                int last = lastChar.Value;
                if (last >= z0ldk())
                {
                    result = last;
                }
            }
            return result;
        }

        [System.Runtime.CompilerServices.SpecialName]
        protected internal override z0ZzZzcgh z0xd()
        {
            return encoding;
        }

        protected override PdfDictionary z0vd(ObjectReferenceTable context)
        {
            PdfDictionary dict;
            dict = base.z0vd(context);
            dict.SetNullable<int>(z0ZzZzezg.z0odk, firstChar);
            dict.SetNullable<int>(z0ZzZzhzg.z0qsk, lastChar);
            // Writes the array passed to the constructor, not the widths computed by z0jdk.
            dict.SetNumbers(z0ZzZznff.z0msk, explicitWidths);
            // base.z0kdk() returns the descriptor given to the constructor, so descriptorOverride
            // does not change this reference.
            dict.Set(z0ZzZzpzg.z0hdk, context.AddReference(base.z0kdk()));
            return dict;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal double[] z0jdk()
        {
            if (widthsCache == null)
            {
                widthsCache = explicitWidths;
                if (widthsCache == null)
                {
                    int startToken = z0ldk();
                    // The count includes both ends: firstChar 32 and a last code of 255 give 224
                    // widths.
                    int count = z0kdk() - startToken + 1;
                    z0ZzZzpsh metrics = z0ZzZzosh.z0zfk(base.z0jdk());
                    // When no metrics are found, the cache stays null and the lookup is tried
                    // again on the next call.
                    if (metrics != null)
                    {
                        widthsCache = new double[count];
                        // The byte code advances together with i, so each array slot gets the
                        // glyph name of its own code.
                        byte code = (byte)startToken;
                        for (int i = 0; i < count; i++, code++)
                        {
                            string name = encoding.z0zfk(code);
                            widthsCache[i] = metrics.z0hd(name);
                        }
                    }
                }
            }
            return widthsCache;
        }
    }
}
