using System.Drawing;

namespace zzz
{
    /// <summary>
    /// Paints a linear gradient brush with interpolation colours: a shading of one function per
    /// colour stop, with a grey shading of the stops' alphas when they differ.
    /// </summary>
    internal class z0ZzZzeuh : GradientShadingBuilder
    {
        internal z0ZzZzeuh(z0ZzZzkjh brush, z0ZzZztfh transform)
            : base(brush, transform)
        {
        }

        private bool HasVaryingAlpha()
        {
            Color[] colors = Brush().z0ldk().z0zfk();
            bool varying = false;
            for (int index = 1; index < colors.Length; index++)
            {
                varying |= colors[index].A != colors[0].A;
            }
            return varying;
        }

        /// <summary>
        /// The stops' shared alpha, or 255 when they differ (the alpha shading then carries it).
        /// </summary>
        internal override byte ShadingKind()
        {
            return HasVaryingAlpha() ? (byte)255 : Brush().z0ldk().z0zfk()[0].A;
        }

        protected override ShadingFunctionBuilder GetColorFunctionBuilder()
        {
            return new ColorBlendFunctionBuilder(Brush().z0ldk().z0zfk(), Brush().z0ldk().z0ldk());
        }

        /// <summary>
        /// Null when every stop has the same alpha; otherwise the alphas as grey levels at the same
        /// positions.
        /// </summary>
        protected override ShadingFunctionBuilder GetAlphaFunctionBuilder()
        {
            if (!HasVaryingAlpha())
            {
                return null;
            }
            Color[] colors = Brush().z0ldk().z0zfk();
            Color[] greys = new Color[colors.Length];
            for (int index = 0; index < colors.Length; index++)
            {
                byte alpha = colors[index].A;
                greys[index] = Color.FromArgb(alpha, alpha, alpha);
            }
            return new ColorBlendFunctionBuilder(greys, Brush().z0ldk().z0ldk());
        }

        /// <summary>
        /// One function per stop, from the previous stop's colour to its own (the first one stays
        /// at the first colour); each covers its whole 0-1 input.
        /// </summary>
        private class ColorBlendFunctionBuilder : ShadingFunctionBuilder
        {
            private readonly Color[] colors;

            internal ColorBlendFunctionBuilder(Color[] colors, double[] positions)
                : base(positions)
            {
                this.colors = colors;
            }

            protected override z0ZzZzgfh[] GetRanges()
            {
                z0ZzZzgfh[] ranges = new z0ZzZzgfh[Positions().Length];
                for (int index = 0; index < ranges.Length; index++)
                {
                    ranges[index] = new z0ZzZzgfh(0d, 1d);
                }
                return ranges;
            }

            protected override ElementList<PdfBoundedFunction> CreateSegmentFunctions(z0ZzZzneh document)
            {
                double[] previous = z0ZzZzddf.z0eek(colors[0]).GetComponents();
                ElementList<PdfBoundedFunction> functions = new ElementList<PdfBoundedFunction>(document.z0zfk());
                for (int index = 0; index < colors.Length; index++)
                {
                    double[] current = z0ZzZzddf.z0eek(colors[index]).GetComponents();
                    functions.Add(new PdfExponentialFunction(previous, current, 1d, SingleRange(), ColorRanges()));
                    previous = current;
                }
                return functions;
            }
        }
    }
}
