using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Text;

namespace zzz
{
    /// <summary>
    /// Writes the content stream of one PDF page. Coordinates come in the drawing unit with y
    /// growing downward; the page starts with a flip to PDF's upward y, and every drawing step
    /// (z0hdk ... z0wdk) scales the unit to points.
    /// </summary>
    internal partial class z0ZzZzioh : IDisposable
    {
        /// <summary>
        /// Control-point distance of a quarter ellipse drawn as one Bezier curve.
        /// </summary>
        private const double Kappa = 0.5522847498;
        private readonly z0ZzZzulh owner;
        private readonly SizeF pageSize;
        private readonly StringBuilder content = new StringBuilder();
        private readonly Dictionary<string, z0ZzZztqh> fonts = new Dictionary<string, z0ZzZztqh>();
        private readonly Dictionary<string, int> images = new Dictionary<string, int>();
        private readonly Dictionary<string, int> states = new Dictionary<string, int>();
        private readonly Dictionary<string, int> shadings = new Dictionary<string, int>();
        private LinearGradientBrush gradient;
        private TextureBrush texture;
        private float scaleX;
        private float scaleY;

        /// <summary>
        /// pageSize is in points; unitsPerInch is the resolution of the drawing unit.
        /// </summary>
        internal z0ZzZzioh(z0ZzZzulh owner, SizeF pageSize, float unitsPerInch)
        {
            this.owner = owner;
            this.pageSize = pageSize;
            this.scaleX = 72f / unitsPerInch;
            this.scaleY = this.scaleX;
            Append("1 0 0 -1 0 ").Number(pageSize.Height).Line(" cm");
            Concat(new z0ZzZztfh(1.0, 0.0, 0.0, -1.0, 0.0, pageSize.Height));
        }

        /// <summary>
        /// Page size in points.
        /// </summary>
        internal SizeF PageSize
        {
            get { return pageSize; }
        }

        internal string Content
        {
            get { return content.ToString(); }
        }

        internal IDictionary<string, z0ZzZztqh> Fonts
        {
            get { return fonts; }
        }

        internal IDictionary<string, int> Images
        {
            get { return images; }
        }

        internal IDictionary<string, int> States
        {
            get { return states; }
        }

        internal IDictionary<string, int> Shadings
        {
            get { return shadings; }
        }

        /// <summary>
        /// Sets the resolution of the drawing unit (units per inch) for later steps.
        /// </summary>
        internal void z0ldk(float unitsPerInchX, float unitsPerInchY)
        {
            scaleX = 72f / unitsPerInchX;
            scaleY = 72f / unitsPerInchY;
        }

        /// <summary>
        /// Begins a drawing step: saves the graphics state and scales the unit to points.
        /// </summary>
        internal void z0hdk()
        {
            Line("q");
            Number(scaleX).Append(" 0 0 ").Number(scaleY).Line(" 0 0 cm");
            SaveTransform();
            Concat(new z0ZzZztfh(scaleX, 0.0, 0.0, scaleY, 0.0, 0.0));
        }

        /// <summary>
        /// Ends a drawing step.
        /// </summary>
        internal void z0wdk()
        {
            Line("Q");
            RestoreTransform();
        }

        /// <summary>
        /// Multiplies the world transform into the current one.
        /// </summary>
        internal void z0ldk(z0ZzZztfh matrix)
        {
            Number(matrix.GetM11()).Append(' ').Number(matrix.GetM12()).Append(' ')
                .Number(matrix.GetM21()).Append(' ').Number(matrix.GetM22()).Append(' ')
                .Number(matrix.GetOffsetX()).Append(' ').Number(matrix.GetOffsetY()).Line(" cm");
            Concat(matrix);
        }

        /// <summary>
        /// Clips to a polygon given in the drawing unit.
        /// </summary>
        internal void z0ldk(PointF[] points, byte[] texts, bool readOnly)
        {
            if (points == null || points.Length < 3)
            {
                return;
            }
            Path(points, true);
            Line("W n");
        }

        /// <summary>
        /// Stroke colour, width, dashes, caps and joins of a pen.
        /// </summary>
        internal void z0ldk(Pen pen)
        {
            Color color = BrushColor(pen.Brush);
            Rgb(color).Line(" RG");
            Alpha(color.A, true);
            Number(pen.Width).Line(" w");
            switch (pen.StartCap)
            {
                case LineCap.Round:
                    Line("1 J");
                    break;
                case LineCap.Square:
                    Line("2 J");
                    break;
            }
            switch (pen.LineJoin)
            {
                case LineJoin.Round:
                    Line("1 j");
                    break;
                case LineJoin.Bevel:
                    Line("2 j");
                    break;
            }
            float[] dashes = Dashes(pen);
            if (dashes != null)
            {
                Append('[');
                for (int i = 0; i < dashes.Length; i++)
                {
                    if (i > 0) Append(' ');
                    Number(dashes[i] * Math.Max(pen.Width, 1f));
                }
                Line("] 0 d");
            }
        }

        private static float[] Dashes(Pen pen)
        {
            switch (pen.DashStyle)
            {
                case DashStyle.Dash:
                    return new float[] { 3, 1 };
                case DashStyle.Dot:
                    return new float[] { 1, 1 };
                case DashStyle.DashDot:
                    return new float[] { 3, 1, 1, 1 };
                case DashStyle.DashDotDot:
                    return new float[] { 3, 1, 1, 1, 1, 1 };
                case DashStyle.Custom:
                    return pen.DashPattern;
            }
            return null;
        }

        /// <summary>
        /// Fill colour of a brush.
        /// </summary>
        internal void z0ldk(Brush brush)
        {
            gradient = brush as LinearGradientBrush;
            texture = brush as TextureBrush;
            Color color = BrushColor(brush);
            Rgb(color).Line(" rg");
            Alpha(color.A, false);
        }

        /// <summary>
        /// Outline colour and width for text drawn bold by stroking.
        /// </summary>
        internal void z0ldk(Color color, double width)
        {
            Rgb(color).Line(" RG");
            Number(width / scaleX).Line(" w");
        }

        /// <summary>
        /// The one colour PDF gets for a brush: its colour for a solid brush, the mean of the two
        /// end colours of a linear gradient (which fills as a shading, strokes in this colour), the
        /// centre of a path gradient, the fore colour of a hatch, black otherwise (a texture fills
        /// with its image).
        /// </summary>
        internal static Color BrushColor(Brush brush)
        {
            SolidBrush solid = brush as SolidBrush;
            if (solid != null)
            {
                return solid.Color;
            }
            LinearGradientBrush linear = brush as LinearGradientBrush;
            if (linear != null)
            {
                Color[] colors = linear.LinearColors;
                return Color.FromArgb((colors[0].A + colors[1].A) / 2, (colors[0].R + colors[1].R) / 2, (colors[0].G + colors[1].G) / 2, (colors[0].B + colors[1].B) / 2);
            }
            PathGradientBrush path = brush as PathGradientBrush;
            if (path != null)
            {
                return path.CenterColor;
            }
            HatchBrush hatch = brush as HatchBrush;
            if (hatch != null)
            {
                return hatch.ForegroundColor;
            }
            return Color.Black;
        }

        /// <summary>
        /// Strokes a polyline.
        /// </summary>
        internal void z0ldk(PointF[] points)
        {
            if (points == null || points.Length < 2)
            {
                return;
            }
            Path(points, false);
            Line("S");
        }

        /// <summary>
        /// Strokes a line.
        /// </summary>
        internal void z0ldk(float x1, float y1, float x2, float y2)
        {
            Number(x1).Append(' ').Number(y1).Line(" m");
            Number(x2).Append(' ').Number(y2).Line(" l S");
        }

        /// <summary>
        /// Strokes the outline of a rectangle.
        /// </summary>
        internal void z0jdk_jiejie20250110151206(RectangleF rect)
        {
            Rect(rect).Line(" re S");
        }

        /// <summary>
        /// Fills a rectangle.
        /// </summary>
        internal void z0fdk(RectangleF rect)
        {
            Rect(rect).Append(" re");
            Fill(rect);
        }

        /// <summary>
        /// Fills the path just written, whose bounds are given: with the fill colour, with a linear
        /// gradient brush as an axial shading clipped to the path, with a texture brush as its image
        /// clipped to the path.
        /// </summary>
        private void Fill(RectangleF bounds)
        {
            if (texture != null)
            {
                Line(" W n");
                FillTexture(bounds);
                return;
            }
            if (gradient == null)
            {
                Line(" f");
                return;
            }
            int number = owner.AddShading(gradient);
            string name = "Sh" + number.ToString(CultureInfo.InvariantCulture);
            shadings[name] = number;
            Line(" W n");
            Append('/').Append(name).Line(" sh");
        }

        /// <summary>
        /// Strokes an ellipse.
        /// </summary>
        internal void z0hdk(RectangleF rect)
        {
            Ellipse(rect);
            Line("S");
        }

        /// <summary>
        /// Fills an ellipse.
        /// </summary>
        internal void z0ldk(RectangleF rect)
        {
            Ellipse(rect);
            Fill(rect);
        }

        /// <summary>
        /// Paints a texture brush's image over the bounds, at its natural size (96 pixels an inch)
        /// from the brush's offset: tiled, or once when the brush clamps.
        /// </summary>
        private void FillTexture(RectangleF bounds)
        {
            Image image = texture.Image;
            float unitsPerPixel = 72f / scaleX / 96f;
            float tileWidth = image.Width * unitsPerPixel;
            float tileHeight = image.Height * unitsPerPixel;
            float[] elements;
            using (Matrix transform = texture.Transform)
            {
                elements = transform.Elements;
            }
            float originX = elements[4], originY = elements[5];
            object pdfImage = owner.z0zfk(image, null);
            if (texture.WrapMode == WrapMode.Clamp || tileWidth <= 0f || tileHeight <= 0f)
            {
                z0ldk(pdfImage, new RectangleF(originX, originY, tileWidth, tileHeight));
                return;
            }
            float startX = originX + (float)Math.Floor((bounds.Left - originX) / tileWidth) * tileWidth;
            float startY = originY + (float)Math.Floor((bounds.Top - originY) / tileHeight) * tileHeight;
            int tiles = 0;
            for (float y = startY; y < bounds.Bottom && tiles < 10000; y += tileHeight)
            {
                for (float x = startX; x < bounds.Right && tiles < 10000; x += tileWidth)
                {
                    z0ldk(pdfImage, new RectangleF(x, y, tileWidth, tileHeight));
                    tiles++;
                }
            }
        }

        /// <summary>
        /// Draws an image made by z0ZzZzulh into the rectangle.
        /// </summary>
        internal void z0ldk(object image, RectangleF rect)
        {
            z0ZzZzulh.PdfImage pdfImage = image as z0ZzZzulh.PdfImage;
            if (pdfImage == null)
            {
                return;
            }
            string name = "Im" + pdfImage.ObjectNumber.ToString(CultureInfo.InvariantCulture);
            images[name] = pdfImage.ObjectNumber;
            Line("q");
            Number(rect.Width).Append(" 0 0 ").Number(-rect.Height).Append(' ')
                .Number(rect.X).Append(' ').Number(rect.Bottom).Line(" cm");
            Append('/').Append(name).Line(" Do");
            Line("Q");
        }

        /// <summary>
        /// Writes lines of text in the box, aligned as the layout says. The fill colour is set
        /// before; the Color overload sets the outline of a bold font drawn by stroking and of
        /// underline and strike-out, which are drawn under each line after the text.
        /// </summary>
        internal void z0ldk(string[] lines, z0ZzZzhqh metrics, RectangleF rect, z0ZzZznjh layout, RectangleF clip)
        {
            z0ZzZztqh source = metrics.z0kdk();
            Font font = source.Font;
            float sizeInPoints = (float)metrics.z0jdk();
            float size = sizeInPoints / scaleY;
            float lineHeight = font.GetHeight(72f) * sizeInPoints / font.SizeInPoints / scaleY;
            FontFamily family = font.FontFamily;
            float ascent = size * family.GetCellAscent(font.Style) / family.GetEmHeight(font.Style);
            float total = lineHeight * lines.Length;
            float top = rect.Top;
            switch (layout.z0sdk())
            {
                case z0ZzZzmjh.z0mdk:
                    top = rect.Top + (rect.Height - total) / 2f;
                    break;
                case z0ZzZzmjh.z0odk:
                    top = rect.Bottom - total;
                    break;
            }
            Line("BT");
            if (source.z0ldk())
            {
                Line("2 Tr");
            }
            List<float[]> decorations = source.z0sdk() ? new List<float[]>() : null;
            for (int i = 0; i < lines.Length; i++)
            {
                List<KeyValuePair<z0ZzZztqh, string>> runs = Runs(source, lines[i].Replace("\t", "    "));
                float[] widths = new float[runs.Count];
                float width = 0f;
                for (int r = 0; r < runs.Count; r++)
                {
                    z0ZzZztqh runSource = runs[r].Key;
                    float glyphWidth = runSource.MeasureWidth(runs[r].Value);
                    widths[r] = glyphWidth >= 0f
                        ? glyphWidth * sizeInPoints / 1000f / scaleX
                        : owner.MeasureWidth(runs[r].Value, runSource.Font) * sizeInPoints / runSource.Font.SizeInPoints / scaleX;
                    width += widths[r];
                }
                float x = rect.Left;
                switch (layout.z0fdk())
                {
                    case z0ZzZzmjh.z0mdk:
                        x = rect.Left + (rect.Width - width) / 2f;
                        break;
                    case z0ZzZzmjh.z0odk:
                        x = rect.Right - width;
                        break;
                }
                float baseline = top + lineHeight * i + ascent;
                if (decorations != null && width > 0f)
                {
                    // Underline a tenth of the size below the baseline, strike-out at about half
                    // the height of small letters.
                    if ((source.Style & FontStyle.Underline) != 0)
                    {
                        decorations.Add(new float[] { x, baseline + size * 0.1f, x + width });
                    }
                    if ((source.Style & FontStyle.Strikeout) != 0)
                    {
                        decorations.Add(new float[] { x, baseline - size * 0.28f, x + width });
                    }
                }
                for (int r = 0; r < runs.Count; r++)
                {
                    z0ZzZztqh runSource = runs[r].Key;
                    string runFont = owner.GetFontName(runSource);
                    fonts[runFont] = runSource;
                    Append('/').Append(runFont).Append(' ').Number(size).Line(" Tf");
                    // A slanted italic leans the glyphs' upright by about 12 degrees.
                    Append(runSource.z0kdk() ? "1 0 0.21 -1 " : "1 0 0 -1 ").Number(x).Append(' ').Number(baseline).Line(" Tm");
                    byte[] codes = runSource.Encode(runs[r].Value);
                    if (runSource.FontFile != null)
                    {
                        HexString(codes).Line(" Tj");
                    }
                    else
                    {
                        LiteralString(codes).Line(" Tj");
                    }
                    x += widths[r];
                }
            }
            Line("ET");
            if (decorations != null)
            {
                foreach (float[] line in decorations)
                {
                    Number(line[0]).Append(' ').Number(line[1]).Append(" m ").Number(line[2]).Append(' ').Number(line[1]).Line(" l S");
                }
            }
        }

        /// <summary>
        /// The line cut into runs of one font each: characters the font lacks go to the fallback
        /// font that has them.
        /// </summary>
        private List<KeyValuePair<z0ZzZztqh, string>> Runs(z0ZzZztqh source, string text)
        {
            List<KeyValuePair<z0ZzZztqh, string>> runs = new List<KeyValuePair<z0ZzZztqh, string>>();
            StringBuilder run = new StringBuilder();
            z0ZzZztqh current = source;
            foreach (char c in text)
            {
                z0ZzZztqh font = source;
                if (source.FontFile != null && c != ' ' && source.z0zfk(c) == 0)
                {
                    font = owner.GetFallbackSource(source, c) ?? source;
                }
                if (font != current && run.Length > 0)
                {
                    runs.Add(new KeyValuePair<z0ZzZztqh, string>(current, run.ToString()));
                    run.Length = 0;
                }
                current = font;
                run.Append(c);
            }
            if (run.Length > 0 || runs.Count == 0)
            {
                runs.Add(new KeyValuePair<z0ZzZztqh, string>(current, run.ToString()));
            }
            return runs;
        }

        private z0ZzZzioh Ellipse(RectangleF rect)
        {
            double rx = rect.Width / 2.0, ry = rect.Height / 2.0;
            double cx = rect.X + rx, cy = rect.Y + ry;
            double kx = rx * Kappa, ky = ry * Kappa;
            Number(cx + rx).Append(' ').Number(cy).Line(" m");
            Curve(cx + rx, cy + ky, cx + kx, cy + ry, cx, cy + ry);
            Curve(cx - kx, cy + ry, cx - rx, cy + ky, cx - rx, cy);
            Curve(cx - rx, cy - ky, cx - kx, cy - ry, cx, cy - ry);
            Curve(cx + kx, cy - ry, cx + rx, cy - ky, cx + rx, cy);
            return Line("h");
        }

        private void Curve(double x1, double y1, double x2, double y2, double x3, double y3)
        {
            Number(x1).Append(' ').Number(y1).Append(' ').Number(x2).Append(' ').Number(y2).Append(' ')
                .Number(x3).Append(' ').Number(y3).Line(" c");
        }

        private void Path(PointF[] points, bool close)
        {
            Number(points[0].X).Append(' ').Number(points[0].Y).Line(" m");
            for (int i = 1; i < points.Length; i++)
            {
                Number(points[i].X).Append(' ').Number(points[i].Y).Line(" l");
            }
            if (close)
            {
                Line("h");
            }
        }

        private z0ZzZzioh Rect(RectangleF rect)
        {
            return Number(rect.X).Append(' ').Number(rect.Y).Append(' ').Number(rect.Width).Append(' ').Number(rect.Height);
        }

        private z0ZzZzioh Rgb(Color color)
        {
            return Number(color.R / 255.0).Append(' ').Number(color.G / 255.0).Append(' ').Number(color.B / 255.0);
        }

        /// <summary>
        /// A colour with alpha below 255 selects a graphics state with that opacity.
        /// </summary>
        private void Alpha(int alpha, bool stroke)
        {
            if (alpha >= 255)
            {
                return;
            }
            string name = (stroke ? "GS" : "Gs") + alpha.ToString(CultureInfo.InvariantCulture);
            states[name] = stroke ? alpha : -1 - alpha;
            Append('/').Append(name).Line(" gs");
        }

        private z0ZzZzioh HexString(byte[] bytes)
        {
            Append('<');
            foreach (byte b in bytes)
            {
                Append(b.ToString("X2"));
            }
            return Append('>');
        }

        private z0ZzZzioh LiteralString(byte[] bytes)
        {
            Append('(');
            foreach (byte b in bytes)
            {
                if (b == '(' || b == ')' || b == '\\')
                {
                    Append('\\').Append((char)b);
                }
                else if (b < 32 || b > 126)
                {
                    Append('\\').Append(Convert.ToString(b, 8).PadLeft(3, '0'));
                }
                else
                {
                    Append((char)b);
                }
            }
            return Append(')');
        }

        private z0ZzZzioh Number(double value)
        {
            content.Append(z0ZzZztwh.FormatNumber(value));
            return this;
        }

        private z0ZzZzioh Append(string text)
        {
            content.Append(text);
            return this;
        }

        private z0ZzZzioh Append(char c)
        {
            content.Append(c);
            return this;
        }

        private z0ZzZzioh Line(string text)
        {
            content.Append(text).Append('\n');
            return this;
        }

        /// <summary>
        /// Nothing to release: the page context took the content when the page was committed.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
