using System.Drawing;

namespace RenraNia.Writer.Pdf
{
    /// <summary>
    /// 根据多色插值创建分段渐变函数
    /// </summary>
    internal class ColorBlendShadingBuilder : ShadingBuilder
    {
        private readonly ColorBlendInfo blend;

        internal ColorBlendShadingBuilder(ColorBlendInfo blend)
            : base(blend.Positions)
        {
            this.blend = blend;
        }

        /// <summary>
        /// Every segment encodes the full 0..1 input, so each function runs from its start colour
        /// to its end colour within its own interval.
        /// </summary>
        protected override PdfRange[] CreateEncode()
        {
            double[] positions = blend.Positions;
            PdfRange[] encode = new PdfRange[positions.Length];
            for (int index = 0; index < positions.Length; index++)
            {
                encode[index] = new PdfRange(0d, 1d);
            }
            return encode;
        }

        protected override PdfObjectList<PdfFunction> CreateFunctions(PdfResourceContext context)
        {
            Color[] colors = blend.Colors;
            // Seeding with colors[0] makes the first function start and end at that colour. Each
            // later function runs from the previous stop to the current one.
            double[] previous = PdfConvert.ToComponents(colors[0]);
            PdfObjectList<PdfFunction> functions = new PdfObjectList<PdfFunction>(context.Document);
            PdfRange[] domain = ShadingBuilder.DefaultDomain();
            PdfRange[] range = ShadingBuilder.DefaultRange();
            for (int index = 0; index < colors.Length; index++)
            {
                double[] current = PdfConvert.ToComponents(colors[index]);
                functions.Add(new PdfExponentialFunction(previous, current, 1d, domain, range));
                previous = current;
            }
            return functions;
        }
    }

    /// <summary>
    /// 根据两种颜色和混合因子创建分段渐变函数
    /// </summary>
    internal class BlendShadingBuilder : ShadingBuilder
    {
        private readonly BlendInfo blend;

        private readonly Color[] colors;

        internal BlendShadingBuilder(Color[] colors, BlendInfo blend)
            : base(blend.Positions)
        {
            this.colors = colors;
            this.blend = blend;
        }

        protected override PdfRange[] CreateEncode()
        {
            // Each entry spans from the previous factor to the current one, so one shared ramp is
            // sampled piecewise. Factors {0, 0.5, 1} give [0,0], [0,0.5] and [0.5,1].
            double[] factors = blend.Factors;
            PdfRange[] encode = new PdfRange[factors.Length];
            double previous = 0d;
            for (int index = 0; index < factors.Length; index++)
            {
                encode[index] = new PdfRange(previous, factors[index]);
                previous = factors[index];
            }
            return encode;
        }

        protected override PdfObjectList<PdfFunction> CreateFunctions(PdfResourceContext context)
        {
            double[] start = PdfConvert.ToComponents(colors[0]);
            double[] end = PdfConvert.ToComponents(colors[1]);
            // One function object is shared by all segments; only the encode ranges differ.
            PdfFunction function = new PdfExponentialFunction(start, end, 1d, ShadingBuilder.DefaultDomain(), ShadingBuilder.DefaultRange());
            double[] positions = blend.Positions;
            PdfObjectList<PdfFunction> functions = new PdfObjectList<PdfFunction>(context.Document);
            for (int index = 0; index < positions.Length; index++)
            {
                functions.Add(function);
            }
            return functions;
        }
    }
}
