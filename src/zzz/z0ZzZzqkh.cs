/*
 * Measures text for layout through one Graphics that each measurer owns from construction until
 * Dispose. The abstract base builds that Graphics from GraphicsHelper.CreateMeasureGraphics and
 * turns width-only requests into full measurements by fixing the layout height at 999999.
 * Subclasses supply the actual Measure, MeasureCustom, MeasureFromPoint, MeasureRanges and
 * GetBounds. z0ZzZzwkh implements them with Graphics.MeasureString: it sets PageUnit on each call,
 * converts through pixels where the platform ignores the page unit, and widens multi-line results
 * to their widest line.
 */
using System;
using System.Drawing;
using System.Drawing.Text;

namespace zzz
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class z0ZzZzqkh : IDisposable
    {
        private Graphics graphics;
        /// <summary>
        /// For Pixel on a Graphics whose DpiX differs from 96 by more than 0.01, the width is
        /// passed through z0ZzZzddf.z0lak with 96 and the DPI, the text is measured, and the result
        /// is passed through z0ZzZzddf.z0zsk with the two in reverse order. Otherwise, and for
        /// every other unit, the width goes straight to MeasureWidth. The Font overload below does
        /// the same.
        /// </summary>
        public SizeF MeasureWidthScaled(string text, z0ZzZzxzj font, float width, StringFormat format, GraphicsUnit unit)
        {
            switch (unit)
            {
                case GraphicsUnit.Pixel:
                    float dpi = graphics.DpiX;
                    if (Math.Abs(dpi - 96f) > 0.01)
                    {
                        width = z0ZzZzddf.z0lak(width, 96f, dpi);
                        SizeF measured = MeasureWidth(text, font, width, format, unit);
                        SizeF scaled = z0ZzZzddf.z0zsk(measured, dpi, 96f);
                        return scaled;
                    }
                    else
                    {
                        return MeasureWidth(text, font, width, format, unit);
                    }
                default:
                    return MeasureWidth(text, font, width, format, unit);
            }
        }
        /// <summary>MeasureWidth(text, font, width, format, unit).</summary>
        public SizeF z0ldk(string text, Font font, float width, StringFormat format, GraphicsUnit unit)
        {
            return MeasureWidth(text, font, width, format, unit);
        }
        /// <summary>MeasureWidth(text, font, width, format, unit).</summary>
        public SizeF z0zfk(string text, z0ZzZzxzj font, float width, StringFormat format, GraphicsUnit unit)
        {
            return MeasureWidth(text, font, width, format, unit);
        }
        public SizeF MeasureWidth(string text, Font font, float width, StringFormat format, GraphicsUnit unit)
        {
            // A height of 999999 leaves only the width to bound wrapping, so the returned height
            // is that of all the wrapped lines.
            return Measure(text, font, new SizeF(width, 999999), format, unit);
        }
        public SizeF MeasureWidth(string text, z0ZzZzxzj font, float width, StringFormat format, GraphicsUnit unit)
        {
            return MeasureCustom(text, font, new SizeF(width, 999999), format, unit);
        }
        public SizeF MeasureWidthScaled(string text, Font font, float width, StringFormat format, GraphicsUnit unit)
        {
            switch (unit)
            {
                case GraphicsUnit.Pixel:
                    float dpi = graphics.DpiX;
                    if (Math.Abs(dpi - 96f) > 0.01)
                    {
                        width = z0ZzZzddf.z0lak(width, 96f, dpi);
                        SizeF measured = MeasureWidth(text, font, width, format, unit);
                        SizeF scaled = z0ZzZzddf.z0zsk(measured, dpi, 96f);

                        return scaled;
                    }
                    else
                    {
                        return MeasureWidth(text, font, width, format, unit);
                    }
                default:
                    return MeasureWidth(text, font, width, format, unit);
            }
        }
        public abstract SizeF MeasureFromPoint(string text, Font font, PointF origin, StringFormat format, GraphicsUnit unit);
        public virtual void Dispose()
        {
            // Setting the field to null makes a second Dispose do nothing; a measuring call after
            // Dispose reaches a null Graphics.
            if (graphics != null)
            {
                graphics.Dispose();
                graphics = null;
            }
        }
        /// <summary>
        /// The Graphics wraps the creating thread's bitmap from GraphicsHelper, which is set to 96
        /// dpi.
        /// </summary>
        protected z0ZzZzqkh() { graphics = GraphicsHelper.CreateMeasureGraphics(); }
        protected Graphics GetGraphics() { return graphics; }
        [System.Runtime.CompilerServices.SpecialName]
        protected Graphics GetCurrentGraphics() { return graphics; }
        public abstract SizeF MeasureCustom(string text, z0ZzZzxzj font, SizeF layoutArea, StringFormat format, GraphicsUnit unit);
        public abstract System.Drawing.RectangleF GetBounds(System.Drawing.Region region, GraphicsUnit unit);
        public abstract Region[] MeasureRanges(string text, Font font, RectangleF layoutRect, StringFormat format, GraphicsUnit unit);
        public abstract SizeF Measure(string text, Font font, SizeF layoutArea, StringFormat format, GraphicsUnit unit);
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class z0ZzZzwkh : z0ZzZzqkh
    {
        public z0ZzZzwkh()
        {
        }

        /// <summary>
        /// libgdiplus (Mono) measures in pixels whatever PageUnit says, where GDI+ on Windows
        /// honours it. Found once by measuring the same text in two units.
        /// </summary>
        internal static readonly bool measuresInPixels = MeasuresInPixels();

        /// <summary>
        /// Measures "MMMM" in a 12 point sans serif font with PageUnit set to Pixel and then to
        /// Inch. Where the unit is honoured, the two widths differ by the resolution, for example
        /// 48 pixels against 0.5 inch at 96 dpi; near-equal widths mean the unit was ignored.
        /// </summary>
        private static bool MeasuresInPixels()
        {
            using (Bitmap bitmap = new Bitmap(1, 1))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            using (Font font = new Font(FontFamily.GenericSansSerif, 12f, GraphicsUnit.Point))
            {
                graphics.PageUnit = GraphicsUnit.Pixel;
                float pixels = graphics.MeasureString("MMMM", font).Width;
                graphics.PageUnit = GraphicsUnit.Inch;
                float inches = graphics.MeasureString("MMMM", font).Width;
                return Math.Abs(pixels - inches) < 0.01f;
            }
        }

        /// <summary>
        /// Graphics.MeasureString in the given unit: the layout area is in that unit and so is the
        /// size returned. Where the platform measures in pixels, both are converted here.
        /// </summary>
        private SizeF MeasureIn(string text, Font font, SizeF layoutArea, StringFormat format, GraphicsUnit unit)
        {
            Graphics graphics = GetGraphics();
            // Pixel needs no conversion, and a platform that honours PageUnit can measure in the
            // requested unit directly.
            if (!measuresInPixels || unit == GraphicsUnit.Pixel)
            {
                graphics.PageUnit = unit;
                return graphics.MeasureString(text, font, layoutArea, format);
            }
            // Example: Point is 72 per inch, so at 96 dpi a pixel is 0.75 points; a 150 point wide
            // layout becomes 200 pixels, and a measured 100 by 20 pixels comes back as 75 by 15
            // points. An empty layout area stays 0 by 0 after the division, so it still means no
            // limit.
            float unitsPerPixel = DpiHelper.z0ldk(unit) / graphics.DpiX;
            graphics.PageUnit = GraphicsUnit.Pixel;
            SizeF size = graphics.MeasureString(text, font, new SizeF(layoutArea.Width / unitsPerPixel, layoutArea.Height / unitsPerPixel), format);
            return new SizeF(size.Width * unitsPerPixel, size.Height * unitsPerPixel);
        }
        public override SizeF MeasureFromPoint(string text, Font font, PointF origin, StringFormat format, GraphicsUnit unit)
        {
            // PageUnit is set on every call because one Graphics serves calls that use different
            // units. An empty layout area measures without limits, as a point origin does.
            SizeF size = MeasureIn(text, font, SizeF.Empty, format, unit);
            // Null or empty text returns the size MeasureIn gave, without looking at lines.
            if (string.IsNullOrEmpty(text))
            {
                return size;
            }
            // The height stays that of the whole text, while the width grows to that of the widest
            // piece z0ZzZzokh.z0zfk returns, each piece measured without limits.
            foreach (string line in z0ZzZzokh.z0zfk(text))
            {
                size.Width = Math.Max(size.Width, MeasureIn(line, font, SizeF.Empty, format, unit).Width);
            }
            return size;
        }

        public override RectangleF GetBounds(Region region, GraphicsUnit unit)
        {
            // PageUnit decides the unit of the rectangle that Region.GetBounds returns.
            GetGraphics().PageUnit = unit;
            return region.GetBounds(GetGraphics());
        }

        public override SizeF MeasureCustom(string text, z0ZzZzxzj font, SizeF layoutArea, StringFormat format, GraphicsUnit unit)
        {
            SizeF measuredSize;
            // Null or empty text gives a zero size without touching the Graphics.
            if (string.IsNullOrEmpty(text))
                measuredSize = new SizeF();
            else
            {
                measuredSize = MeasureIn(text, font.z0gdk(), layoutArea, format, unit);
                // The text goes through z0ZzZzokh.z0zfk and then z0ZzZzalh.z0zfk. With one piece
                // the whole-text size stands; with more, each piece is measured in the same layout
                // area and the width is raised to the widest, while the height stays that of the
                // whole text. Example: a whole text 30 wide with a piece 42 wide gives width 42.
                string[] splitStrs = z0ZzZzalh.z0zfk(z0ZzZzokh.z0zfk(text));
                bool singleStr = splitStrs.Length == 1;
                if (!singleStr)
                {
                    foreach (string line in splitStrs)
                    {
                        var prev = measuredSize.Width;
                        SizeF lineSize = MeasureIn(line, font.z0gdk(), layoutArea, format, unit);
                        measuredSize.Width = Math.Max(prev, lineSize.Width);
                    }
                }
            }
            return measuredSize;
        }
        public override SizeF Measure(string text, Font font, SizeF layoutArea, StringFormat format, GraphicsUnit unit)
        {
            SizeF result;
            if (string.IsNullOrEmpty(text))
                result = new SizeF();
            else
            {
                SizeF returnedSize;
                returnedSize = MeasureIn(text, font, layoutArea, format, unit);
                // Same piece handling as MeasureCustom, but with the Font given directly, and a
                // single piece returns at once.
                string[] splitStrs = z0ZzZzalh.z0zfk(z0ZzZzokh.z0zfk(text));
                bool singleStr = splitStrs.Length == 1;
                if (singleStr)
                    return returnedSize;
                else
                {
                    foreach (string line in splitStrs)
                    {
                        var prev = returnedSize.Width;
                        SizeF measuredSize = MeasureIn(line, font, layoutArea, format, unit);
                        returnedSize.Width = Math.Max(prev, measuredSize.Width);
                    }
                    result = returnedSize;
                }
            }
            return result;
        }
        public override Region[] MeasureRanges(string text, Font font, RectangleF layoutRect, StringFormat format, GraphicsUnit unit)
        {
            // Regions come back in this unit; MeasureCharacterRanges measures the character ranges
            // already set on format and returns one region per range.
            GetGraphics().PageUnit = unit;
            return GetGraphics().MeasureCharacterRanges(text, font, layoutRect, format);
        }
    }
}
