/*
 * Turns a shading into PDF paint according to a GDI+ WrapMode. Create picks a builder and
 * immediately calls its CreatePattern. Clamp yields a shading pattern with combined matrices.
 * Every tiled mode yields a tiling pattern whose cell holds the tile plus any mirrored copies. A
 * tiled pattern's step equals the cell size, and its content comes from the subclass DrawTiles.
 */
using System.Drawing.Drawing2D;
using PdfContentWriter = zzz.z0ZzZzawh;
using PdfMatrix = zzz.z0ZzZztfh;
using PdfPaint = zzz.z0ZzZzyhh;
using PdfRect = zzz.z0ZzZzrfh;
using PdfResourceContext = zzz.z0ZzZzneh;
using PdfShading = zzz.z0ZzZznhh;
using PdfShadingPattern = zzz.z0ZzZzuhh;
using PdfTilingPattern = zzz.z0ZzZzohh;

namespace RenraNia.Writer.Pdf
{
    /// <summary>
    /// 根据渐变平铺方式创建图案 (rectangles are PdfRect = z0ZzZzrfh: bottom is the smaller y)
    /// </summary>
    internal abstract class PatternBuilder
    {
        private readonly PdfMatrix patternMatrix;

        private readonly PdfMatrix shadingMatrix;

        private readonly PdfShading shading;

        protected abstract PdfPaint CreatePattern(PdfResourceContext context);

        internal static PdfPaint Create(
            WrapMode wrapMode,
            PdfMatrix patternMatrix,
            PdfRect bounds,
            PdfShading shading,
            PdfShading alphaShading,
            PdfResourceContext context,
            PdfMatrix shadingMatrix)
        {
            // WrapMode.Tile and any unlisted value fall to TilePatternBuilder; Clamp does not
            // receive the bounds or the alpha shading.
            switch (wrapMode)
            {
                case WrapMode.Clamp:
                    return new ClampPatternBuilder(shading, patternMatrix, shadingMatrix).CreatePattern(context);
                case WrapMode.TileFlipX:
                    return new TileFlipXPatternBuilder(bounds, shading, alphaShading, patternMatrix, shadingMatrix).CreatePattern(context);
                case WrapMode.TileFlipXY:
                    return new TileFlipXYPatternBuilder(bounds, shading, alphaShading, patternMatrix, shadingMatrix).CreatePattern(context);
                case WrapMode.TileFlipY:
                    return new TileFlipYPatternBuilder(bounds, shading, alphaShading, patternMatrix, shadingMatrix).CreatePattern(context);
                default:
                    return new TilePatternBuilder(bounds, shading, alphaShading, patternMatrix, shadingMatrix).CreatePattern(context);
            }
        }

        protected PdfMatrix ShadingMatrix
        {
            get
            {
                return shadingMatrix;
            }
        }

        protected PdfMatrix PatternMatrix
        {
            get
            {
                return patternMatrix;
            }
        }

        protected PatternBuilder(PdfShading shading, PdfMatrix patternMatrix, PdfMatrix shadingMatrix)
        {
            this.shading = shading;
            this.patternMatrix = patternMatrix;
            this.shadingMatrix = shadingMatrix;
        }

        protected PdfShading Shading
        {
            get
            {
                return shading;
            }
        }
    }

    /// <summary>
    /// 不平铺，直接使用渐变图案
    /// </summary>
    internal class ClampPatternBuilder : PatternBuilder
    {
        protected override PdfPaint CreatePattern(PdfResourceContext context)
        {
            // Combines the shading matrix with the pattern matrix through Multiply in that
            // argument order.
            return new PdfShadingPattern(Shading, PdfMatrix.Multiply(this.ShadingMatrix, PatternMatrix));
        }

        internal ClampPatternBuilder(PdfShading shading, PdfMatrix patternMatrix, PdfMatrix shadingMatrix)
            : base(shading, patternMatrix, shadingMatrix)
        {
        }
    }

    /// <summary>
    /// 平铺图案的基础类
    /// </summary>
    internal abstract class TilingPatternBuilder : PatternBuilder
    {
        /// <summary>
        /// Area covered by one unmirrored copy of the shading.
        /// </summary>
        private readonly PdfRect tileBounds;

        private readonly PdfShading alphaShading;

        /// <summary>
        /// Full pattern cell, equal to the tile or the tile plus its mirrored copies; it sets the
        /// tiling step.
        /// </summary>
        private readonly PdfRect patternBounds;

        protected abstract void DrawTiles(PdfContentWriter writer);

        protected PdfRect TileBounds
        {
            get
            {
                return tileBounds;
            }
        }

        /// <summary>
        /// Each tile paints the one shared shading through ShadingMatrix combined with the tile's
        /// own matrix, so a mirrored tile only differs by its tileMatrix.
        /// </summary>
        protected void DrawTile(PdfContentWriter writer, PdfRect tile, PdfMatrix tileMatrix)
        {
            writer.z0adk();
            writer.z0ldk(PdfMatrix.Multiply(ShadingMatrix, tileMatrix));
            writer.z0ldk(Shading);
            writer.z0ldk();
        }

        protected PdfRect PatternBounds
        {
            get
            {
                return patternBounds;
            }
        }

        protected override PdfPaint CreatePattern(PdfResourceContext context)
        {
            PdfRect bounds = PatternBounds;
            // X and Y steps equal the cell width and height, so cells repeat edge to edge, e.g. a
            // flip-X cell 200 wide steps by 200.
            PdfTilingPattern pattern = new PdfTilingPattern(PatternMatrix, bounds, bounds.GetWidth(), bounds.GetHeight(), context);
            using (PdfContentWriter writer = new PdfContentWriter(pattern.z0ldk()))
            {
                DrawTiles(writer);
                // Written content is read from the writer and stored on the pattern before the
                // writer is disposed.
                pattern.z0zfk(writer.z0hdk());
            }
            return pattern;
        }

        protected TilingPatternBuilder(
            PdfRect tileBounds,
            PdfShading shading,
            PdfShading alphaShading,
            PdfMatrix patternMatrix,
            PdfRect patternBounds,
            PdfMatrix shadingMatrix)
            : base(shading, patternMatrix, shadingMatrix)
        {
            this.tileBounds = tileBounds;
            this.patternBounds = patternBounds;
            this.alphaShading = alphaShading;
        }
    }

    /// <summary>
    /// 水平和垂直方向都翻转平铺
    /// </summary>
    internal partial class TileFlipXYPatternBuilder : TilingPatternBuilder
    {
        protected override void DrawTiles(PdfContentWriter writer)
        {
            PdfRect bounds = TileBounds;
            // Mirrors about the right edge, x becoming 2*right - x, e.g. right 100 maps x 30 to
            // 170.
            PdfMatrix flipX = new PdfMatrix(-1d, 0d, 0d, 1d, bounds.GetRight() * 2d, 0d);
            // flipY likewise mirrors about the top edge (the larger y): y becomes 2*top - y.
            PdfMatrix flipY = new PdfMatrix(1d, 0d, 0d, -1d, 0d, bounds.GetTop() * 2d);
            PdfRect patternBounds = PatternBounds;
            // Four tiles: original, mirrored right, mirrored above, and mirrored both ways in the
            // upper-right quadrant.
            DrawTile(writer, new PdfRect(bounds.GetLeft(), bounds.GetBottom(), bounds.GetRight(), bounds.GetTop()), new PdfMatrix());
            DrawTile(writer, new PdfRect(bounds.GetRight(), bounds.GetBottom(), patternBounds.GetRight(), bounds.GetTop()), flipX);
            DrawTile(writer, new PdfRect(bounds.GetLeft(), bounds.GetTop(), bounds.GetRight(), patternBounds.GetTop()), flipY);
            // The combined matrix applies both mirrors, so a point (x, y) lands at (2*right - x,
            // 2*top - y).
            DrawTile(writer, new PdfRect(bounds.GetRight(), bounds.GetTop(), patternBounds.GetRight(), patternBounds.GetTop()), PdfMatrix.Multiply(flipY, flipX));
        }
    }

    /// <summary>
    /// 水平方向翻转平铺
    /// </summary>
    internal class TileFlipXPatternBuilder : TilingPatternBuilder
    {
        protected override void DrawTiles(PdfContentWriter writer)
        {
            PdfRect bounds = TileBounds;
            // Same mirror as the XY case: x becomes 2*right - x, placing the copy just right of
            // the tile.
            PdfMatrix flipX = new PdfMatrix(-1d, 0d, 0d, 1d, bounds.GetRight() * 2d, 0d);
            DrawTile(writer, new PdfRect(bounds.GetLeft(), bounds.GetBottom(), bounds.GetRight(), bounds.GetTop()), new PdfMatrix());
            DrawTile(writer, new PdfRect(bounds.GetRight(), bounds.GetBottom(), PatternBounds.GetRight(), bounds.GetTop()), flipX);
        }

        /// <summary>
        /// Cell right edge becomes width + right, doubling the width, e.g. left 20, right 100 gives
        /// right 180 and width 160.
        /// </summary>
        internal TileFlipXPatternBuilder(PdfRect bounds, PdfShading shading, PdfShading alphaShading, PdfMatrix patternMatrix, PdfMatrix shadingMatrix)
            : base(bounds, shading, alphaShading, patternMatrix, new PdfRect(bounds.GetLeft(), bounds.GetBottom(), bounds.GetWidth() + bounds.GetRight(), bounds.GetTop()), shadingMatrix)
        {
        }
    }

    /// <summary>
    /// 直接平铺
    /// </summary>
    internal class TilePatternBuilder : TilingPatternBuilder
    {
        protected override void DrawTiles(PdfContentWriter writer)
        {
            // One unmirrored tile; the cell equals the tile bounds, so the shading simply repeats.
            DrawTile(writer, TileBounds, new PdfMatrix());
        }

        internal TilePatternBuilder(PdfRect bounds, PdfShading shading, PdfShading alphaShading, PdfMatrix patternMatrix, PdfMatrix shadingMatrix)
            : base(bounds, shading, alphaShading, patternMatrix, bounds, shadingMatrix)
        {
        }
    }

    /// <summary>
    /// 垂直方向翻转平铺
    /// </summary>
    internal class TileFlipYPatternBuilder : TilingPatternBuilder
    {
        protected override void DrawTiles(PdfContentWriter writer)
        {
            PdfRect bounds = TileBounds;
            // Mirrors about the top edge, y becoming 2*top - y, e.g. top 50 maps y 10 to 90.
            PdfMatrix flipY = new PdfMatrix(1d, 0d, 0d, -1d, 0d, bounds.GetTop() * 2d);
            DrawTile(writer, new PdfRect(bounds.GetLeft(), bounds.GetBottom(), bounds.GetRight(), bounds.GetTop()), new PdfMatrix());
            DrawTile(writer, new PdfRect(bounds.GetLeft(), bounds.GetTop(), bounds.GetRight(), PatternBounds.GetTop()), flipY);
        }

        /// <summary>
        /// The pattern bounds double the height, with the top becoming top + height, to hold
        /// the tile and its vertical mirror.
        /// </summary>
        internal TileFlipYPatternBuilder(PdfRect bounds, PdfShading shading, PdfShading alphaShading, PdfMatrix patternMatrix, PdfMatrix shadingMatrix)
            : base(bounds, shading, alphaShading, patternMatrix, new PdfRect(bounds.GetLeft(), bounds.GetBottom(), bounds.GetRight(), bounds.GetTop() + bounds.GetHeight()), shadingMatrix)
        {
        }
    }
}
