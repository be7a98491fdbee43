/*
 * Collects optional drawing parameters and writes them into one PdfDictionary when the resource is
 * serialized. The parameters are line width, cap and join style, miter limit, dash pattern,
 * rendering intent, overprint flags, font, black generation, undercolor removal, transfer
 * functions, flatness, smoothness, stroke adjustment and fill and stroke alpha. Each is held as a
 * nullable value or a reference that may be null. Serialize always writes one fixed name entry
 * first. It adds the enum, dash, font and function entries only when they are set, and hands the
 * numeric and boolean values to SetNullable. Functions and the font are written as references
 * registered in the same ObjectReferenceTable.
 */
using System.Collections.Generic;
using zzz;
using RenraNia;

namespace zzz
{
    internal class z0ZzZzffh : ResourceObject
    {
        private double? lineWidth;

        private PdfFunction undercolorRemoval;
        private z0ZzZzzgh font;
        private z0ZzZzafh? lineJoin;
        private double? smoothness;
        private double? miterLimit;
        private double? strokeAlpha;
        private PdfFunction blackGeneration;
        private PdfFunction[] transferFunctions;
        private z0ZzZzsfh? lineCap;
        private double? fontSize;
        private bool? overprintFill;
        private z0ZzZzdfh dashPattern;
        private z0ZzZzwfh? renderingIntent;
        private double? flatness;
        private bool? strokeAdjustment;
        private double? fillAlpha;
        private bool? overprintStroke;

        protected internal override object Serialize(ObjectReferenceTable context)
        {
            // The dictionary is created with the same context that registers the function and font
            // references added below.
            PdfDictionary dict = new PdfDictionary(context);
            dict.Add(z0ZzZzelf.z0uak, new PdfName(z0ZzZzjgf.z0tak));
            dict.SetNullable<double>(z0ZzZzbxg.z0hsk, lineWidth);

            bool hasLineCap = lineCap.HasValue;

            // Line cap and line join are written as the integer values of their enum members.
            if (hasLineCap)
                dict.Add(z0ZzZzwhf.z0csk, (int)lineCap.Value);
            if (lineJoin.HasValue)
                dict.Add(z0ZzZzfkf.z0psk, (int)lineJoin.Value);
            dict.SetNullable<double>(z0ZzZzvkf.z0sdk, miterLimit);
            // The dash entry holds whatever the pattern's z0kdk returns, and is written only when
            // a pattern is present.
            if (dashPattern != null)
                dict.Add(z0ZzZzwxg.z0uak, dashPattern.z0kdk());

            bool hasRenderingIntent = renderingIntent.HasValue;

            if (hasRenderingIntent)
            {
                // Each of the four handled intent members maps to its own name constant, and any
                // other value of the enum writes no entry.
                switch (renderingIntent.Value)
                {
                    case z0ZzZzwfh.z0tak:
                        dict.SetName(z0ZzZzelf.z0mak, z0ZzZzrxg.z0ldk_jiejie20250110151206);
                        break;
                    case z0ZzZzwfh.z0pak:
                        dict.SetName(z0ZzZzelf.z0mak, z0ZzZznjf.z0isk);
                        break;
                    case z0ZzZzwfh.z0qak:
                        dict.SetName(z0ZzZzelf.z0mak, z0ZzZzmkf.z0csk);
                        break;
                    case z0ZzZzwfh.z0rak:
                        dict.SetName(z0ZzZzelf.z0mak, z0ZzZzmff.z0cdk);
                        break;
                }
            }
            dict.SetNullable<bool>(z0ZzZzcff.z0mdk, overprintStroke);
            dict.SetNullable<bool>(z0ZzZzsjf.z0qsk, overprintFill);

            if (font != null)
            {
                // The font is written as a two-element list: its reference, then its size.
                // fontSize must have a value whenever font is set, because reading Value on an
                // empty nullable throws InvalidOperationException.
                dict.Add(z0ZzZzpkf.z0zsk, new List<object>()
                                {
                                    context.AddReference(font),
                                    fontSize.Value
                                });
            }
            if (blackGeneration != null)
                dict.Add(z0ZzZznff.z0xsk, blackGeneration.GetReference(context));

            if (undercolorRemoval != null)
            {
                dict.Add(z0ZzZzwjf.z0jdk, undercolorRemoval.GetReference(context));
            }
            if (transferFunctions != null)
            {
                // One transfer function is written as a bare reference. Zero or several are
                // written as an array with one reference per function, in array order.
                bool single = transferFunctions.Length == 1;
                if (single)
                {
                    dict.Add(z0ZzZzlff.z0jsk, transferFunctions[0].GetReference(context));
                }
                else
                    dict.SetArray<PdfFunction>(z0ZzZzlff.z0jsk, transferFunctions,
                        delegate (PdfFunction function) { return function.GetReference(context); });
            }
            dict.SetNullable<double>(z0ZzZzelf.z0zak, flatness);
            dict.SetNullable<double>(z0ZzZzgff.z0rdk, smoothness);
            dict.SetNullable<bool>(z0ZzZzoxg.z0lak, strokeAdjustment);
            dict.SetNullable<double>(z0ZzZzvff.z0ask, strokeAlpha);
            dict.SetNullable<double>(z0ZzZzixg.z0xsk, fillAlpha);
            return dict;
        }

        /// <summary>
        /// Starts with every parameter unset; only fill alpha and stroke alpha have setters in this
        /// class.
        /// </summary>
        internal z0ZzZzffh()
        {
        }

        /// <summary>
        /// Stores the fill alpha that Serialize passes to SetNullable; null clears a value set
        /// earlier.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal void z0zfk(double? value)
        {
            fillAlpha = value;
        }

        /// <summary>
        /// Stores the stroke alpha that Serialize passes to SetNullable; null clears a value set
        /// earlier.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal void z0ldk(double? value)
        {
            strokeAlpha = value;
        }
    }
}
