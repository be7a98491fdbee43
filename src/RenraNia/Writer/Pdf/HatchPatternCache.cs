using System.Collections.Generic;
using System.Drawing.Drawing2D;

namespace RenraNia.Writer.Pdf
{
    /// <summary>
    /// 阴影画刷图案缓存
    /// </summary>
    internal class HatchPatternCache
    {
        private readonly PdfResourceContext context;

        internal PdfPaint GetPattern(HatchBrushInfo brush, PdfRect bounds)
        {
            // Colours are keyed as ARGB integers. Differing bounds give separate patterns even for
            // the same brush.
            CacheKey<int, int, HatchStyle, PdfRect> key = new CacheKey<int, int, HatchStyle, PdfRect>(
                brush.ForegroundColor.ToArgb(),
                brush.BackgroundColor.ToArgb(),
                brush.HatchStyle,
                bounds);
            PdfPaint pattern;
            if (!patterns.TryGetValue(key, out pattern))
            {
                // Each pattern is built once per key in this cache's context and reused
                // afterwards.
                pattern = HatchPatternFactory.FromBrush(brush).CreatePattern(bounds, context);
                patterns.Add(key, pattern);
            }
            return pattern;
        }

        private readonly IDictionary<CacheKey<int, int, HatchStyle, PdfRect>, PdfPaint> patterns
            = new Dictionary<CacheKey<int, int, HatchStyle, PdfRect>, PdfPaint>();

        internal HatchPatternCache(PdfResourceContext context)
        {
            this.context = context;
        }
    }
}
