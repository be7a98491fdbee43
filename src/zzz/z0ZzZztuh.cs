using System.Drawing;

namespace zzz
{
    /// <summary>
    /// Paints a two-colour linear gradient brush: one axial shading when both colours share their
    /// alpha and the blend has at most one point; otherwise a shading whose function follows the
    /// blend's factors, with a grey shading of the two alphas when they differ.
    /// </summary>
    internal class z0ZzZztuh : GradientShadingBuilder
    {
        internal z0ZzZztuh(z0ZzZzkjh brush, z0ZzZztfh transform)
            : base(brush, transform)
        {
        }

        private bool HasVaryingAlpha()
        {
            Color[] colors = Brush().z0kdk();
            return colors[0].A != colors[1].A;
        }

        internal override z0ZzZzyhh CreatePattern(z0ZzZzioh canvas)
        {
            z0ZzZzkjh brush = Brush();
            z0ZzZzvkh blend = brush.z0zfk();
            if (!HasVaryingAlpha() && (blend == null || blend.z0zfk().Length <= 1))
            {
                Color[] colors = brush.z0kdk();
                z0ZzZzrfh bounds = z0ZzZzddf.z0wek(brush.z0jdk());
                // The cached shading runs from (0,0) to (1,0); this matrix stretches it across the
                // rectangle: with left 10 and width 20, 0 maps to 10 and 1 to 30.
                return z0ZzZzpuh.z0zfk(((z0ZzZzfjh)brush).z0ldk(), Transform(), bounds, canvas.z0qdk().z0zfk(colors[0], colors[1]), null, canvas.z0ldk(), new z0ZzZztfh(bounds.z0qdk(), 0d, 0d, 1d, bounds.z0zfk(), bounds.z0jdk()));
            }
            return base.CreatePattern(canvas);
        }

        /// <summary>
        /// The shared alpha of the two colours, or 255 when they differ (the alpha shading then
        /// carries it).
        /// </summary>
        internal override byte ShadingKind()
        {
            return HasVaryingAlpha() ? (byte)255 : Brush().z0kdk()[0].A;
        }

        protected override ShadingFunctionBuilder GetColorFunctionBuilder()
        {
            return new BlendFunctionBuilder(Brush().z0kdk(), Brush().z0zfk());
        }

        /// <summary>
        /// Null when both colours share their alpha; otherwise the alphas as grey levels (alpha 128
        /// gives (128,128,128)) through the same blend.
        /// </summary>
        protected override ShadingFunctionBuilder GetAlphaFunctionBuilder()
        {
            if (!HasVaryingAlpha())
            {
                return null;
            }
            Color[] colors = Brush().z0kdk();
            Color[] greys = new Color[2];
            for (int index = 0; index < 2; index++)
            {
                byte alpha = colors[index].A;
                greys[index] = Color.FromArgb(alpha, alpha, alpha);
            }
            return new BlendFunctionBuilder(greys, Brush().z0zfk());
        }

        /// <summary>
        /// One two-colour function for every blend position; each segment samples the part of
        /// the ramp between the previous factor and its own.
        /// </summary>
        private class BlendFunctionBuilder : ShadingFunctionBuilder
        {
            private readonly Color[] colors;
            private readonly z0ZzZzvkh blend;

            internal BlendFunctionBuilder(Color[] colors, z0ZzZzvkh blend)
                : base(blend.z0zfk())
            {
                this.colors = colors;
                this.blend = blend;
            }

            /// <summary>
            /// Factors {0, 0.5, 1} give [0,0], [0,0.5] and [0.5,1].
            /// </summary>
            protected override z0ZzZzgfh[] GetRanges()
            {
                double[] factors = blend.z0ldk();
                z0ZzZzgfh[] ranges = new z0ZzZzgfh[factors.Length];
                double previous = 0d;
                for (int index = 0; index < factors.Length; index++)
                {
                    ranges[index] = new z0ZzZzgfh(previous, factors[index]);
                    previous = factors[index];
                }
                return ranges;
            }

            protected override ElementList<PdfBoundedFunction> CreateSegmentFunctions(z0ZzZzneh document)
            {
                PdfBoundedFunction function = new PdfExponentialFunction(z0ZzZzddf.z0eek(colors[0]).GetComponents(), z0ZzZzddf.z0eek(colors[1]).GetComponents(), 1d, SingleRange(), ColorRanges());
                ElementList<PdfBoundedFunction> functions = new ElementList<PdfBoundedFunction>(document.z0zfk());
                for (int index = 0; index < Positions().Length; index++)
                {
                    functions.Add(function);
                }
                return functions;
            }
        }
    }
}
