/*
 * Supplies encode ranges and per-segment linear functions for stitched gradients to
 * ShadingFunctionBuilder. The multi-color builder uses the blend positions, gives every segment a
 * full 0–1 encode, and builds one function per color. The two-color builder reuses a single
 * start-to-end function once per blend position. Its encode ranges come from the blend factors, so
 * each segment covers a slice of the same ramp.
 */
using System.Drawing;
using zzz;
using BlendInfo = zzz.z0ZzZzvkh;
using ColorBlendInfo = zzz.z0ZzZzxkh;
using PdfRange = zzz.z0ZzZzgfh;
using PdfResourceContext = zzz.z0ZzZzneh;
using ShadingBuilder = zzz.ShadingFunctionBuilder;

namespace RenraNia.Writer.Pdf
{
    /// <summary>
    /// 根据多色插值创建分段渐变函数
    /// </summary>
    internal class ColorBlendShadingBuilder : ShadingBuilder
    {
        private readonly ColorBlendInfo blend;

        internal ColorBlendShadingBuilder(ColorBlendInfo blend)
            : base(blend.z0ldk())
        {
            this.blend = blend;
        }

        protected override PdfRange[] GetRanges()
        {
            double[] positions = blend.z0ldk();
            PdfRange[] encode = new PdfRange[positions.Length];
            for (int index = 0; index < positions.Length; index++)
            {
                // Every segment interpolates its whole function from 0 to 1.
                encode[index] = new PdfRange(0d, 1d);
            }
            return encode;
        }

        protected override ElementList<PdfBoundedFunction> CreateSegmentFunctions(PdfResourceContext context)
        {
            Color[] colors = blend.z0zfk();
            // previous starts at the first color, so for colors A, B, C the functions are A→A, A→B
            // and B→C, one per color.
            double[] previous = z0ZzZzddf.z0eek(colors[0]).GetComponents();
            ElementList<PdfBoundedFunction> functions = new ElementList<PdfBoundedFunction>(context.z0zfk());
            PdfRange[] domain = SingleRange();
            PdfRange[] range = ColorRanges();
            for (int index = 0; index < colors.Length; index++)
            {
                double[] current = z0ZzZzddf.z0eek(colors[index]).GetComponents();
                // Exponent 1 makes each function a straight linear interpolation between the two
                // component arrays.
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
            : base(blend.z0zfk())
        {
            this.colors = colors;
            this.blend = blend;
        }

        protected override PdfRange[] GetRanges()
        {
            double[] factors = blend.z0ldk();
            PdfRange[] encode = new PdfRange[factors.Length];
            // Ranges run from the previous factor to the current one, e.g. factors 0, 0.5, 1 give
            // (0,0), (0,0.5), (0.5,1).
            double previous = 0d;
            for (int index = 0; index < factors.Length; index++)
            {
                encode[index] = new PdfRange(previous, factors[index]);
                previous = factors[index];
            }
            return encode;
        }

        protected override ElementList<PdfBoundedFunction> CreateSegmentFunctions(PdfResourceContext context)
        {
            double[] start = z0ZzZzddf.z0eek(colors[0]).GetComponents();
            double[] end = z0ZzZzddf.z0eek(colors[1]).GetComponents();
            PdfBoundedFunction function = new PdfExponentialFunction(start, end, 1d, SingleRange(), ColorRanges());
            double[] positions = blend.z0zfk();
            ElementList<PdfBoundedFunction> functions = new ElementList<PdfBoundedFunction>(context.z0zfk());
            for (int index = 0; index < positions.Length; index++)
            {
                // The same function object is added once per position; only the encode ranges from
                // GetRanges differ between segments.
                functions.Add(function);
            }
            return functions;
        }
    }
}
