/*
 * Converts each of four brush kinds (solid, hatch, linear gradient, texture) into the matching
 * paint source and hands it to a canvas. Callers dispatch a brush through the IBrushVisitor
 * methods to whichever visitor they built. The fill visitor passes the unresolved source straight
 * to SetFill. The stroke visitor first resolves the source against its canvas. It then applies the
 * result as the stroke, and also as the fill when that was requested at construction.
 */
using HatchBrushInfo = zzz.z0ZzZzljh;
using HatchPaintSource = zzz.z0ZzZzroh;
using IBrushVisitor = zzz.z0ZzZzsjh;
using LinearGradientBrushInfo = zzz.z0ZzZzkjh;
using LinearGradientPaintSource = zzz.z0ZzZztoh;
using PaintSource = zzz.z0ZzZzeoh;
using PdfCanvas = zzz.z0ZzZzioh;
using ResolvedPaint = zzz.z0ZzZzcoh;
using SolidBrushInfo = zzz.z0ZzZzhjh;
using SolidPaintSource = zzz.z0ZzZzyoh;
using TextureBrushInfo = zzz.z0ZzZzgjh;
using TexturePaintSource = zzz.z0ZzZzuoh;

namespace RenraNia.Writer.Pdf
{
    /// <summary>
    /// 将画刷设置为填充色
    /// </summary>
    internal class FillBrushVisitor : IBrushVisitor
    {
        /// <summary>
        /// Target canvas shared by every visit; each call replaces its current fill rather than
        /// adding to it.
        /// </summary>
        private readonly PdfCanvas canvas;

        void IBrushVisitor.z0ih(SolidBrushInfo brush)
        {
            canvas.SetFill(new SolidPaintSource(brush));
        }

        void IBrushVisitor.z0ph(HatchBrushInfo brush)
        {
            canvas.SetFill(new HatchPaintSource(brush));
        }

        void IBrushVisitor.z0oh(LinearGradientBrushInfo brush)
        {
            canvas.SetFill(new LinearGradientPaintSource(brush));
        }

        internal FillBrushVisitor(PdfCanvas canvas)
        {
            this.canvas = canvas;
        }

        void IBrushVisitor.z0mh(TextureBrushInfo brush)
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
        /// Fixed at construction; when true every visited brush sets both fill and stroke from one
        /// resolved paint.
        /// </summary>
        private readonly bool alsoFill;

        private readonly PdfCanvas canvas;

        internal StrokeBrushVisitor(PdfCanvas canvas, bool alsoFill)
        {
            this.canvas = canvas;
            this.alsoFill = alsoFill;
        }

        void IBrushVisitor.z0ih(SolidBrushInfo brush)
        {
            Apply(new SolidPaintSource(brush));
        }

        void IBrushVisitor.z0mh(TextureBrushInfo brush)
        {
            Apply(new TexturePaintSource(brush));
        }

        void IBrushVisitor.z0oh(LinearGradientBrushInfo brush)
        {
            Apply(new LinearGradientPaintSource(brush));
        }

        /// <summary>
        /// Resolves the source once with z0oj against the same canvas, so fill and stroke receive
        /// the identical ResolvedPaint object. The fill, when wanted, is applied before the stroke.
        /// </summary>
        private void Apply(PaintSource source)
        {
            ResolvedPaint paint = source.z0oj(canvas);
            if (alsoFill)
            {
                canvas.ApplyFill(paint);
            }
            canvas.ApplyStroke(paint);
        }

        void IBrushVisitor.z0ph(HatchBrushInfo brush)
        {
            Apply(new HatchPaintSource(brush));
        }
    }
}
