using System.Drawing;
using PdfMatrix = zzz.z0ZzZztfh;

namespace RenraNia.Writer.Pdf
{
    /// <summary>
    /// 使用多色插值的线性渐变画刷绘制器
    /// </summary>
    internal class InterpolationGradientPainter : LinearGradientPainter
    {
        /// <summary>
        /// Colours and positions are taken straight from the brush's InterpolationColors.
        /// </summary>
        protected override ShadingBuilder CreateColorShading()
        {
            return new ColorBlendShadingBuilder(Brush.InterpolationColors);
        }

        internal InterpolationGradientPainter(LinearGradientBrushInfo brush, PdfMatrix transform)
            : base(brush, transform)
        {
        }

        /// <summary>
        /// 创建透明度渐变，透明度一致时返回空引用
        /// </summary>
        protected override ShadingBuilder CreateAlphaShading()
        {
            ColorBlendInfo blend = Brush.InterpolationColors;
            Color[] colors = blend.Colors;
            // Uniform alpha needs no alpha shading; ConstantAlpha then carries the shared value.
            if (!HasVaryingAlpha)
            {
                return null;
            }
            // Alpha is encoded as a grey level, so a colour shading can carry transparency: alpha
            // 128 becomes (128,128,128). Positions are reused so alpha stops line up with colour
            // stops.
            Color[] alphaColors = new Color[colors.Length];
            for (int index = 0; index < colors.Length; index++)
            {
                byte alpha = colors[index].A;
                alphaColors[index] = Color.FromArgb(alpha, alpha, alpha);
            }
            ColorBlendInfo alphaBlend = new ColorBlendInfo();
            alphaBlend.Colors = alphaColors;
            alphaBlend.Positions = blend.Positions;
            return new ColorBlendShadingBuilder(alphaBlend);
        }

        /// <summary>
        /// 判断各颜色的透明度是否不同
        /// </summary>
        private bool HasVaryingAlpha
        {
            get
            {
                Color[] colors = Brush.InterpolationColors.Colors;
                // At least one colour is needed. A single colour counts as uniform.
                byte firstAlpha = colors[0].A;
                bool varying = false;
                for (int index = 1; index < colors.Length; index++)
                {
                    varying |= colors[index].A != firstAlpha;
                }
                return varying;
            }
        }

        /// <summary>
        /// This is 255 when alpha varies, because transparency then comes from the alpha shading
        /// instead.
        /// </summary>
        internal override byte ConstantAlpha
        {
            get
            {
                return !HasVaryingAlpha ? Brush.InterpolationColors.Colors[0].A : (byte)255;
            }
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
                Color[] colors = Brush.LinearColors;
                return colors[0].A != colors[1].A;
            }
        }

        internal override PdfPaint CreatePaint(PdfCanvas canvas)
        {
            LinearGradientBrushInfo brush = Brush;
            // Fast path: uniform alpha and no multi-point blend fit one axial shading with no
            // alpha shading.
            if (!HasVaryingAlpha && brush.Blend.Positions.Length <= 1)
            {
                Color[] colors = brush.LinearColors;
                PdfRect bounds = PdfConvert.ToPdfRect(brush.Rectangle);
                // The shading matrix stretches the unit axis across the rectangle and leaves y
                // unscaled. With left 10 and width 20, t=0 maps to x=10 and t=1 to x=30.
                return PatternBuilder.Create(
                    brush.WrapMode,
                    Transform,
                    bounds,
                    canvas.Shadings.CreateAxialShading(colors[0], colors[1]),
                    null,
                    canvas.Context,
                    new PdfMatrix(bounds.Width, 0d, 0d, 1d, bounds.Left, bounds.Top));
            }
            return base.CreatePaint(canvas);
        }

        internal override byte ConstantAlpha
        {
            get
            {
                return !HasVaryingAlpha ? Brush.LinearColors[0].A : (byte)255;
            }
        }

        protected override ShadingBuilder CreateColorShading()
        {
            // Blend factors reshape the two-colour ramp through the encode ranges.
            return new BlendShadingBuilder(Brush.LinearColors, Brush.Blend);
        }

        /// <summary>
        /// 创建透明度渐变，透明度一致时返回空引用
        /// </summary>
        protected override ShadingBuilder CreateAlphaShading()
        {
            Color[] colors = Brush.LinearColors;
            if (!HasVaryingAlpha)
            {
                return null;
            }
            Color[] alphaColors = new Color[2];
            for (int index = 0; index < 2; index++)
            {
                byte alpha = colors[index].A;
                alphaColors[index] = Color.FromArgb(alpha, alpha, alpha);
            }
            return new BlendShadingBuilder(alphaColors, Brush.Blend);
        }

        internal TwoColorGradientPainter(LinearGradientBrushInfo brush, PdfMatrix transform)
            : base(brush, transform)
        {
        }
    }
}
