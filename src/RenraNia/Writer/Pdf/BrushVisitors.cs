namespace RenraNia.Writer.Pdf
{
    /// <summary>
    /// 将画刷设置为填充色
    /// </summary>
    internal class FillBrushVisitor : IBrushVisitor
    {
        private readonly PdfCanvas canvas;

        /// <summary>
        /// Unlike the stroke visitor, this visitor hands fill sources to the canvas unresolved.
        /// </summary>
        public void VisitSolidBrush(SolidBrushInfo brush)
        {
            canvas.SetFill(new SolidPaintSource(brush));
        }

        public void VisitHatchBrush(HatchBrushInfo brush)
        {
            canvas.SetFill(new HatchPaintSource(brush));
        }

        public void VisitLinearGradientBrush(LinearGradientBrushInfo brush)
        {
            canvas.SetFill(new LinearGradientPaintSource(brush));
        }

        internal FillBrushVisitor(PdfCanvas canvas)
        {
            this.canvas = canvas;
        }

        public void VisitTextureBrush(TextureBrushInfo brush)
        {
            canvas.SetFill(new TexturePaintSource(brush));
        }
    }

    /// <summary>
    /// 将画刷设置为描边色，可同时设置为填充色
    /// </summary>
    internal class StrokeBrushVisitor : IBrushVisitor
    {
        /// <summary>
        /// When set, the same paint is applied as the fill as well as the stroke.
        /// </summary>
        private readonly bool alsoFill;

        private readonly PdfCanvas canvas;

        internal StrokeBrushVisitor(PdfCanvas canvas, bool alsoFill)
        {
            this.canvas = canvas;
            this.alsoFill = alsoFill;
        }

        public void VisitSolidBrush(SolidBrushInfo brush)
        {
            Apply(new SolidPaintSource(brush));
        }

        public void VisitTextureBrush(TextureBrushInfo brush)
        {
            Apply(new TexturePaintSource(brush));
        }

        public void VisitLinearGradientBrush(LinearGradientBrushInfo brush)
        {
            Apply(new LinearGradientPaintSource(brush));
        }

        private void Apply(PaintSource source)
        {
            // The source is resolved once so fill and stroke share one paint; the fill is applied
            // before the stroke.
            ResolvedPaint paint = source.Resolve(canvas);
            if (alsoFill)
            {
                canvas.ApplyFill(paint);
            }
            canvas.ApplyStroke(paint);
        }

        public void VisitHatchBrush(HatchBrushInfo brush)
        {
            Apply(new HatchPaintSource(brush));
        }
    }
}
