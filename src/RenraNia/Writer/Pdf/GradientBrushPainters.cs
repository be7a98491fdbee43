/*
 * Linear-gradient painters built on GradientShadingBuilder. One handles multi-color interpolation
 * blends and the other two colors with blend factors. Each supplies a color function builder. Only
 * when its colors' alpha values differ does it also supply an alpha function builder made from
 * gray colors. ShadingKind returns the shared alpha when all alphas match, or 255 when they vary.
 * The two-color painter also has a direct pattern path for uniform alpha with a blend of at most
 * one entry.
 */
using System.Drawing;
using ColorBlendInfo = zzz.z0ZzZzxkh;
using LinearGradientBrushInfo = zzz.z0ZzZzkjh;
using LinearGradientPainter = zzz.GradientShadingBuilder;
using PdfCanvas = zzz.z0ZzZzioh;
using PdfMatrix = zzz.z0ZzZztfh;
using PdfPaint = zzz.z0ZzZzyhh;
using PdfRect = zzz.z0ZzZzrfh;
using ShadingBuilder = zzz.ShadingFunctionBuilder;

namespace RenraNia.Writer.Pdf
{
    /// <summary>
    /// 使用多色插值的线性渐变画刷绘制器
    /// </summary>
    internal class InterpolationGradientPainter : LinearGradientPainter
    {
        protected override ShadingBuilder GetColorFunctionBuilder()
        {
            // One exponential segment per color of the brush's interpolation blend, positioned by
            // the blend's z0ldk values.
            return new ColorBlendShadingBuilder(Brush().z0ldk());
        }

        internal InterpolationGradientPainter(LinearGradientBrushInfo brush, PdfMatrix transform)
            : base(brush, transform)
        {
        }

        /// <summary>
        /// 创建透明度渐变，透明度一致时返回空引用
        /// </summary>
        protected override ShadingBuilder GetAlphaFunctionBuilder()
        {
            ColorBlendInfo blend = Brush().z0ldk();
            Color[] colors = blend.z0zfk();
            // Uniform alpha needs no alpha shading; ShadingKind() then carries the shared value.
            if (!HasVaryingAlpha)
            {
                return null;
            }
            // Each alpha becomes a gray color with all channels equal to it, e.g. A=128 gives
            // (128,128,128), so opacity is encoded as a gray level in a color-style function.
            Color[] alphaColors = new Color[colors.Length];
            for (int index = 0; index < colors.Length; index++)
            {
                byte alpha = colors[index].A;
                alphaColors[index] = Color.FromArgb(alpha, alpha, alpha);
            }
            ColorBlendInfo alphaBlend = new ColorBlendInfo();
            alphaBlend.z0zfk(alphaColors);
            // Reuses the original blend's z0ldk values, the same ones ColorBlendShadingBuilder
            // takes as positions, so alpha stops line up with color stops.
            alphaBlend.z0zfk(blend.z0ldk());
            return new ColorBlendShadingBuilder(alphaBlend);
        }

        /// <summary>
        /// 判断各颜色的透明度是否不同
        /// </summary>
        private bool HasVaryingAlpha
        {
            get
            {
                Color[] colors = Brush().z0ldk().z0zfk();
                // Reads colors[0] unconditionally, so an empty color array throws; a single color
                // yields false.
                byte firstAlpha = colors[0].A;
                bool varying = false;
                // Compares every later color against the first, e.g. alphas 255,255,128 give true.
                for (int index = 1; index < colors.Length; index++)
                {
                    varying |= colors[index].A != firstAlpha;
                }
                return varying;
            }
        }

        internal override byte ShadingKind()
        {
            // E.g. all alphas 200 returns 200; any difference returns 255.
            return !HasVaryingAlpha ? Brush().z0ldk().z0zfk()[0].A : (byte)255;
        }
    }

    /// <summary>
    /// 使用两种颜色的线性渐变画刷绘制器
    /// </summary>
    internal class TwoColorGradientPainter : LinearGradientPainter
    {
        /// <summary>
        /// 判断两种颜色的透明度是否不同
        /// </summary>
        private bool HasVaryingAlpha
        {
            get
            {
                Color[] colors = Brush().z0kdk();
                // Only the first two colors are compared.
                return colors[0].A != colors[1].A;
            }
        }

        internal override PdfPaint CreatePattern(PdfCanvas canvas)
        {
            LinearGradientBrushInfo brush = Brush();
            // Direct path only when both alphas match and the blend array from z0zfk().z0zfk() has
            // at most one entry; otherwise the base pattern builder is used.
            if (!HasVaryingAlpha && brush.z0zfk().z0zfk().Length <= 1)
            {
                Color[] colors = brush.z0kdk();
                PdfRect bounds = zzz.z0ZzZzddf.z0wek(brush.z0jdk());
                // Wrap mode comes from the brush; the shading is built from the two colors and no
                // alpha shading is passed. The last matrix scales x by the bounds width and moves
                // the origin to (left, bottom), e.g. left 10, bottom 20, width 50 maps x 0→10 and
                // 1→60.
                return PatternBuilder.Create(
                    ((zzz.z0ZzZzfjh)brush).z0ldk(),
                    Transform(),
                    bounds,
                    canvas.z0qdk().z0zfk(colors[0], colors[1]),
                    null,
                    canvas.z0ldk(),
                    new PdfMatrix(bounds.GetWidth(), 0d, 0d, 1d, bounds.GetLeft(), bounds.GetBottom()));
            }
            return base.CreatePattern(canvas);
        }

        internal override byte ShadingKind()
        {
            return !HasVaryingAlpha ? Brush().z0kdk()[0].A : (byte)255;
        }

        protected override ShadingBuilder GetColorFunctionBuilder()
        {
            // Both colors plus the brush blend, so one start-to-end ramp is split by the blend
            // factors.
            return new BlendShadingBuilder(Brush().z0kdk(), Brush().z0zfk());
        }

        /// <summary>
        /// 创建透明度渐变，透明度一致时返回空引用
        /// </summary>
        protected override ShadingBuilder GetAlphaFunctionBuilder()
        {
            Color[] colors = Brush().z0kdk();
            if (!HasVaryingAlpha)
            {
                return null;
            }
            // Two gray colors carrying the alphas, reusing the same blend so alpha segments match
            // color segments.
            Color[] alphaColors = new Color[2];
            for (int index = 0; index < 2; index++)
            {
                byte alpha = colors[index].A;
                alphaColors[index] = Color.FromArgb(alpha, alpha, alpha);
            }
            return new BlendShadingBuilder(alphaColors, Brush().z0zfk());
        }

        internal TwoColorGradientPainter(LinearGradientBrushInfo brush, PdfMatrix transform)
            : base(brush, transform)
        {
        }
    }
}
