using PdfMatrix = zzz.z0ZzZztfh;
using PdfRect = zzz.z0ZzZzrfh;
using PdfShading = zzz.z0ZzZznhh;

namespace RenraNia.Writer.Pdf
{
    internal partial class TileFlipXYPatternBuilder
    {
        /// <summary>
        /// The pattern bounds double both the width and the height, to hold the tile, its two
        /// mirrors and the corner tile mirrored both ways.
        /// </summary>
        internal TileFlipXYPatternBuilder(PdfRect bounds, PdfShading shading, PdfShading alphaShading, PdfMatrix patternMatrix, PdfMatrix shadingMatrix)
            : base(bounds, shading, alphaShading, patternMatrix, new PdfRect(bounds.GetLeft(), bounds.GetBottom(), bounds.GetRight() + bounds.GetWidth(), bounds.GetTop() + bounds.GetHeight()), shadingMatrix)
        {
        }
    }
}
