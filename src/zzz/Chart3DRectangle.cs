/*
 * Draws a chart's plot area, bars, lines and grid lines, either flat or with a pseudo-3D depth. A
 * single depth and angle give a horizontal and vertical offset (OffsetX, OffsetY), and every
 * extruded shape and back face is shifted by that offset. A depth of zero makes most drawing
 * methods take a separate flat branch, and it makes the offsets zero for the rest. Bounds must be
 * set before DrawBackground, DrawBorder, the grid-line methods, GetX or GetY are called, because
 * all of them measure from it. The Color-taking overloads build a brush and an outline pen and
 * then call the float-coordinate versions, and the short internal members at the end forward to
 * the named members.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using RenraNia.Chart;
using RenraNia.Drawing;
namespace zzz
{


/// <summary>
/// Keeps only styles and geometry in fields, so the same instance can draw many bars with each call
/// getting its own rectangle and color.
/// </summary>
[System.Serializable()]
[ComVisible(false)]
internal class Chart3DRectangle
{
        /// <summary>
        /// The FillStyle setter can make this null, and the getter then recreates it.
        /// DrawBackground and DrawBorder read the field directly, so a null here makes them skip
        /// the fill or fall back to the flat border.
        /// </summary>
        private XBrushStyle fillStyle = new XBrushStyle();
        /// <summary>
        /// DrawLine only checks this for null before outlining. The outline pens themselves are
        /// built from lineStyle.
        /// </summary>
        private XPenStyle borderStyle = new XPenStyle();
        /// <summary>
        /// Zero selects the flat branch, and OffsetX and OffsetY return 0.
        /// </summary>
        private float depth = 0;
        protected RectangleF bounds = Rectangle.Empty;
        private XPenStyle lineStyle = new XPenStyle();
        /// <summary>
        /// In degrees. With the default 45, the back face moves right and up by equal amounts.
        /// </summary>
        private float angle = 45;

        public XPenStyle BorderStyle
        {
                get
                {
                        return this.borderStyle;
                }
                set
                {
                        this.borderStyle = value;
                }
        }

        public float Depth
        {
                get
                {
                        return this.depth;
                }
                set
                {
                        this.depth = value;
                }
        }

        public float Angle
        {
                get
                {
                        return this.angle;
                }
                set
                {
                        this.angle = value;
                }
        }

        /// <summary>
        /// Negative because screen y grows downward, so the back face is drawn above the front. For
        /// depth 10 and angle 45 this is about -7.07; for angle 90 it is -10.
        /// </summary>
        public float OffsetY
        {
                get
                {
                        if (this.depth == 0f)
                        {
                                return 0f;
                        }
                        return -(float)(this.depth * System.Math.Sin(this.angle * System.Math.PI / 180.0));
                }
        }

        /// <summary>
        /// For depth 10 and angle 45 this is about 7.07. For angle 90 the double cosine is only
        /// nearly zero, so the result is a tiny value instead of exactly 0.
        /// </summary>
        public float OffsetX
        {
                get
                {
                        if (this.depth == 0f)
                        {
                                return 0f;
                        }
                        return (float)(this.depth * System.Math.Cos(this.angle * System.Math.PI / 180.0));
                }
        }

        public XBrushStyle FillStyle
        {
                get
                {
                        // Recreates the style when it was set to null, so callers of the getter
                        // never receive null.
                        if (this.fillStyle == null)
                        {
                                this.fillStyle = new XBrushStyle();
                        }
                        return this.fillStyle;
                }
                set
                {
                        this.fillStyle = value;
                }
        }

        public XPenStyle LineStyle
        {
                get
                {
                        return this.lineStyle;
                }
                set
                {
                        // A null value is replaced by a new style, so the clone calls in the
                        // drawing methods always have an object to work on.
                        if (value == null)
                        {
                                this.lineStyle = new XPenStyle();
                                return;
                        }
                        this.lineStyle = value;
                }
        }

        public RectangleF Bounds
        {
                get
                {
                        return this.bounds;
                }
                set
                {
                        this.bounds = value;
                }
        }

        /// <summary>
        /// Example: bounds (0,20,100,50), depth 10, angle 45. The offsets truncate to (7,-7), the
        /// back rectangle is (7,13,100,50), and the union is (0,13,107,57).
        /// </summary>
        public RectangleF TotalBounds
        {
                get
                {
                        if (this.depth == 0f)
                        {
                                return this.bounds;
                        }
                        RectangleF back = this.bounds;
                        // The offsets are cast to int here, as DrawBorder and DrawBackground do
                        // for their back rectangle, so this area matches the back face they draw.
                        back.Offset((int)this.OffsetX, (int)this.OffsetY);
                        return RectangleF.Union(back, this.bounds);
                }
        }

        /// <summary>
        /// Draws one bar. It is a plain rectangle when depth is 0, and otherwise a Brick3D extruded
        /// by the current offsets. An empty clip means no culling.
        /// </summary>
        public void DrawBox(float x, float y, float width, float height, DCGraphics g, Pen pen, SolidBrush brush, RectangleF clip)
        {
            RectangleF rect = new RectangleF(x, y, width, height);
            if (!clip.IsEmpty)
            {
                // clip is a struct passed by value, so the 3-unit inflation stays inside this
                // call. Shapes within 3 units of the clip edge are still drawn.
                clip.Inflate(3f, 3f);
            }
            if (this.depth == 0f)
            {
                // With an empty clip the test is skipped and the rectangle is always drawn.
                if (!(clip.IsEmpty ? true : clip.IntersectsWith(rect)))
                {
                    return;
                }
                if (brush != null)
                {
                    g.z0ry(brush, x, y, width, height);
                }
                if (pen != null)
                {
                    g.z0uo(pen, x, y, width, height, 0f);
                }
                return;
            }
            // Culls against front plus back face. Example: rect (0,50,20,30) with offsets
            // (7.07,-7.07) gives a union of (0,42.93,27.07,37.07), which is widened by 3 on every
            // side before the intersection test.
            if (!clip.IsEmpty)
            {
                RectangleF total = rect;
                total.Offset(this.OffsetX, this.OffsetY);
                total = RectangleF.Union(rect, total);
                total.Inflate(3f, 3f);
                if (!clip.IntersectsWith(total))
                {
                    return;
                }
            }
            // Brick3D receives OffsetY negated, so it gets the upward shift as a positive number
            // (7.07 for depth 10, angle 45).
            Brick3D shape = new Brick3D(rect, this.OffsetX, -this.OffsetY);
            // In the extruded branch nothing is drawn when brush is null. The pen is passed only
            // together with the brush and a second brush derived from its color.
            if (brush != null)
            {
                SolidBrush darkBrush = new SolidBrush(ColorUtils.ChangeBrightness(brush.Color, -0.3f));
                try
                {
                        shape.Draw(g, pen, brush, darkBrush);
                }
                finally
                {
                        // The derived brush is handed to z0ZzZzpvg.z0zfk in finally, so that call
                        // happens even if Draw throws.
                        if (darkBrush != null) z0ZzZzpvg.z0zfk(darkBrush);
                }
            }
        }
        public void DrawLine(PointF p0, PointF p1, DCGraphics g, Color color)
        {
            this.DrawLine(p0.X, p0.Y, p1.X, p1.Y, g, color);
        }
        /// <summary>
        /// Passes three points to g.z0zo: the front-left point, the same point shifted by the
        /// offsets, and the right end on the back plane. For y=50, bounds 0..100 and offsets
        /// (7.07,-7.07) these are (0,50), (7.07,42.93) and (107.07,42.93). With depth 0 the first
        /// two points coincide.
        /// </summary>
        public void DrawHorizontalGridLine(int y, DCGraphics g, Pen pen)
        {
                float a = this.OffsetX;
                float b = this.OffsetY;
                g.z0zo(pen, new PointF[]
                {
                        new PointF(this.bounds.Left, y),
                        new PointF(this.bounds.Left + a, y + b),
                        new PointF(this.bounds.Right + a, y + b)
                });
        }
        /// <summary>
        /// Maps a value to screen y, measured up from Bounds.Bottom. For bottom 70, height 50,
        /// value 0.5 and scale 1 this gives 70-25=45; value*scale=1 gives Bounds.Top.
        /// </summary>
        public double GetY(double value, double scale)
        {
                return this.bounds.Bottom - this.bounds.Height * value * scale;
        }
        /// <summary>
        /// Same pattern as the horizontal grid line, running along the bottom edge and then up the
        /// back plane to the shifted top.
        /// </summary>
        public void DrawVerticalGridLine(int x, DCGraphics g, Pen pen)
        {
                float a = this.OffsetX;
                float b = this.OffsetY;
                g.z0zo(pen, new PointF[]
                {
                        new PointF(x, this.bounds.Bottom),
                        new PointF(x + a, this.bounds.Bottom + b),
                        new PointF(x + a, this.bounds.Top + b)
                });
        }
        /// <summary>
        /// Draws a bar face as a Cylinder3D, either to the right of rect (rightSide) or on top of
        /// it. With depth 0 it draws only the flat rectangle with a fill and an outline.
        /// </summary>
        public void DrawBoxSide(RectangleF rect, DCGraphics g, Color color, RectangleF clip, float sideAngle, bool rightSide)
        {
            if (!clip.IsEmpty)
            {
                clip.Inflate(3f, 3f);
            }
            if (this.depth == 0f)
            {
                if (!clip.IsEmpty && !clip.IntersectsWith(rect))
                {
                    return;
                }
                SolidBrush solidBrush = new SolidBrush(color);
                try
                {
                        g.z0ry(solidBrush, rect.Left, rect.Top, rect.Width, rect.Height);
                }
                finally
                {
                        if (solidBrush != null) z0ZzZzpvg.z0zfk(solidBrush);
                }
                // A transparent LineStyle color is replaced by a shade derived from the bar color
                // with ChangeBrightness(-0.3), so the outline stays visible.
                XPenStyle borderPenStyle = this.LineStyle.Clone();
                if (borderPenStyle.Color == Color.Transparent)
                {
                    borderPenStyle.Color = ColorUtils.ChangeBrightness(color, -0.3f);
                }
                Pen borderPen = borderPenStyle.z0qdk();
                try
                {
                        g.z0uo(borderPen, rect.Left, rect.Top, rect.Width, rect.Height, 0f);
                }
                finally
                {
                        if (borderPen != null) z0ZzZzpvg.z0zfk(borderPen);
                }
                return;
            }
            Cylinder3D side = null;
            if (rightSide)
            {
                // The side width is the bar height projected by sideAngle, capped at the depth's
                // horizontal offset. Example: height 40 and sideAngle 60 give 20; depth 10 at
                // angle 45 caps it to 7.07.
                float sideWidth = (float)(rect.Height * System.Math.Cos(sideAngle * System.Math.PI / 180.0));
                float maxWidth = (float)(this.depth * System.Math.Cos(this.angle * System.Math.PI / 180.0));
                if (sideWidth > maxWidth)
                {
                    sideWidth = maxWidth;
                }
                // The side strip starts at rect.Right, spans the bar's full height, and gets
                // rect.Width as the Cylinder3D's second argument.
                RectangleF sideRect = new RectangleF(rect.Right, rect.Top, sideWidth, rect.Height);
                side = new Cylinder3D(sideRect, rect.Width);
                side.HorizontalShade = true;
            }
            else
            {
                // Same cap on the vertical axis. Width 30 and sideAngle 30 give 15, which depth 10
                // at angle 45 caps to 7.07.
                float topHeight = (float)(rect.Width * System.Math.Sin(sideAngle * System.Math.PI / 180.0));
                float maxHeight = (float)(this.depth * System.Math.Sin(this.angle * System.Math.PI / 180.0));
                if (topHeight > maxHeight)
                {
                    topHeight = maxHeight;
                }
                // The strip sits directly above rect, with its bottom on rect.Top.
                RectangleF topRect = new RectangleF(rect.Left, rect.Top - topHeight, rect.Width, topHeight);
                side = new Cylinder3D(topRect, rect.Height);
                side.HorizontalShade = false;
            }
            // Culling uses the strip's own bounds, because the bar rectangle itself is not drawn
            // in this branch.
            if (!clip.IsEmpty && !clip.IntersectsWith(side.Bounds))
            {
                return;
            }
            XPenStyle penStyle = this.LineStyle.Clone();
            bool transparent = penStyle.Color == Color.Transparent;
            if (transparent)
            {
                penStyle.Color = ColorUtils.ChangeBrightness(color, -0.3f);
            }
            // The face gets the given color plus a second color from ChangeBrightness(-0.15), a
            // smaller change than the -0.3 used for outlines.
            side.Draw(g, penStyle, color, ColorUtils.ChangeBrightness(color, -0.15f));
        }
        /// <summary>
        /// Outlines the plot area. With depth, it draws the left-edge and bottom-edge paths built
        /// with the offsets, then the back rectangle shifted by the truncated offsets. A null pen
        /// or graphics draws nothing.
        /// </summary>
        public void DrawBorder(DCGraphics g, RectangleF clip, Pen pen)
        {
            if (pen == null || g == null)
            {
                return;
            }
            // A null fill field also forces the flat outline, matching DrawBackground, which draws
            // no 3D walls without a fill.
            if (this.depth == 0f || this.fillStyle == null)
            {
                RectangleF visible = this.bounds;
                if (!clip.IsEmpty)
                {
                    visible = RectangleF.Intersect(this.bounds, clip);
                }
                // The clipped rectangle only decides whether to draw; the outline itself uses the
                // full bounds.
                if (!visible.IsEmpty)
                {
                    g.z0zfk(pen, this.bounds);
                }
                return;
            }
            float dx = this.OffsetX;
            float dy = this.OffsetY;
            z0ZzZzcij path = z0ZzZzjcj.z0zfk(this.bounds.Left, this.bounds.Top, this.bounds.Left, this.bounds.Bottom, dx, dy);
            g.DrawPath(pen, path);
            path = z0ZzZzjcj.z0zfk(this.bounds.Left, this.bounds.Bottom, this.bounds.Right, this.bounds.Bottom, dx, dy);
            g.DrawPath(pen, path);
            RectangleF back = this.bounds;
            // The int truncation matches TotalBounds and DrawBackground, so the outline lines up
            // with the filled back face.
            back.Offset((int)dx, (int)dy);
            g.z0zfk(pen, back);
        }
        internal RectangleF GetBounds()
        {
                return this.bounds;
        }
        public double GetX(double value, double scale)
        {
                return this.bounds.Left + this.bounds.Width * value * scale;
        }
        /// <summary>
        /// Fills the plot area. Flat, it fills bounds limited to clip. With depth and a solid
        /// style, it fills the left and bottom walls, then the back rectangle.
        /// </summary>
        public void DrawBackground(DCGraphics g, RectangleF clip)
        {
            if (this.fillStyle == null)
            {
                return;
            }
            if (this.depth == 0f)
            {
                RectangleF r = this.bounds;
                if (!clip.IsEmpty)
                {
                    r = RectangleF.Intersect(this.bounds, clip);
                }
                if (r.IsEmpty)
                {
                    return;
                }
                // The brush is built from the full bounds while only r is passed to the fill call.
                // The flat branch passes this brush to Dispose directly.
                Brush fillBrush = this.fillStyle.z0zfk(this.bounds, g.z0po());
                if (fillBrush != null)
                {
                    g.z0zfk(fillBrush, r);
                    fillBrush.Dispose();
                }
                return;
            }
            float dx = this.OffsetX;
            float dy = this.OffsetY;
            z0ZzZzcij path = null;
            if (this.fillStyle.IsSolid)
            {
                Brush brush2 = this.fillStyle.z0zfk(this.bounds, g.z0po());
                try
                {
                        // The left wall is built from the left edge (Left,Top)-(Left,Bottom) plus
                        // the offsets.
                        path = z0ZzZzjcj.z0zfk(this.bounds.Left, this.bounds.Top, this.bounds.Left, this.bounds.Bottom, dx, dy);
                        g.FillPath(brush2, path);
                }
                finally
                {
                        if (brush2 != null) z0ZzZzpvg.z0zfk(brush2);
                }
            }
            if (this.fillStyle.IsSolid)
            {
                // The bottom wall uses the bottom edge and a color from z0ZzZzmvj applied to the
                // fill style's z0zfk() value with 30.
                path = z0ZzZzjcj.z0zfk(this.bounds.Left, this.bounds.Bottom, this.bounds.Right, this.bounds.Bottom, dx, dy);
                SolidBrush bottomBrush = new SolidBrush(z0ZzZzmvj.z0zfk_jiejie20250110151206(this.fillStyle.z0zfk(), 30f));
                try
                {
                        g.FillPath(bottomBrush, path);
                }
                finally
                {
                        if (bottomBrush != null) z0ZzZzpvg.z0zfk(bottomBrush);
                }
            }
            RectangleF back = this.bounds;
            back.Offset((int)dx, (int)dy);
            // Only a solid fill is cut to the clip. Other styles get their brush built from the
            // whole back rectangle.
            if (!clip.IsEmpty && this.fillStyle.IsSolid)
            {
                back = RectangleF.Intersect(back, clip);
            }
            // Zero or negative sizes after the intersection skip drawing, as does a style without
            // HasContent.
            if (!back.IsEmpty && back.Width > 0f && back.Height > 0f)
            {
                if (this.fillStyle.HasContent)
                {
                    Brush brush = this.fillStyle.z0zfk(back, g.z0po());
                    try
                    {
                            g.z0zfk(brush, back);
                    }
                    finally
                    {
                            if (brush != null) z0ZzZzpvg.z0zfk(brush);
                    }
                }
            }
        }
        /// <summary>
        /// Draws a bar whose free end is rounded. In Bar view the top is rounded; in any other view
        /// the right end is rounded. roundRate scales the bar's thickness into a radius. With depth
        /// the rounding is not applied and a Brick3D is drawn instead, as in DrawBox.
        /// </summary>
        public void DrawRoundBar(float x, float y, float width, float height, DCGraphics g, Pen pen, SolidBrush brush, RectangleF clip, float roundRate, ChartViewStyle viewStyle)
        {
            RectangleF rect = new RectangleF(x, y, width, height);
            if (!clip.IsEmpty)
            {
                clip.Inflate(3f, 3f);
            }
            if (this.depth != 0f)
            {
                if (!clip.IsEmpty)
                {
                    RectangleF total = rect;
                    total.Offset(this.OffsetX, this.OffsetY);
                    total = RectangleF.Union(rect, total);
                    total.Inflate(3f, 3f);
                    if (!clip.IntersectsWith(total))
                    {
                        return;
                    }
                }
                Brick3D shape = new Brick3D(rect, this.OffsetX, -this.OffsetY);
                if (brush == null)
                {
                    return;
                }
                SolidBrush darkBrush = new SolidBrush(ColorUtils.ChangeBrightness(brush.Color, -0.3f));
                try
                {
                        shape.Draw(g, pen, brush, darkBrush);
                }
                finally
                {
                        if (darkBrush != null) z0ZzZzpvg.z0zfk(darkBrush);
                }
                return;
            }
            if (!(clip.IsEmpty ? true : clip.IntersectsWith(rect)))
            {
                return;
            }
            z0ZzZzcij path = new z0ZzZzcij();
            float radius = 0f;
            if (viewStyle == ChartViewStyle.Bar)
            {
                // Example: rect (0,0,20,100) with roundRate 0.5 gives radius 10. The height
                // becomes 90 and the rectangle moves down to y=10, so the straight run at
                // Top-radius lies on the original top y=0.
                radius = rect.Width * roundRate;
                // The radius is capped to the bar's length, so a short bar loses its straight body
                // instead of producing a negative height.
                if (radius > rect.Height)
                {
                    radius = rect.Height;
                }
                rect.Height -= radius;
                rect.Offset(0f, radius);
                if (radius > 0f)
                {
                    path.z0zfk(rect.Left, rect.Top - radius, radius * 2f, radius * 2f, 180f, 90f);
                }
                path.z0ldk(rect.Left + radius, rect.Top - radius, rect.Right - radius, rect.Top - radius);
                if (radius > 0f)
                {
                    path.z0zfk(rect.Right - radius * 2f, rect.Top - radius, radius * 2f, radius * 2f, 270f, 90f);
                }
                path.z0ldk(rect.Right, rect.Top, rect.Right, rect.Bottom);
                path.z0ldk(rect.Right, rect.Bottom, rect.Left, rect.Bottom);
                path.z0ldk(rect.Left, rect.Bottom, rect.Left, rect.Top);
            }
            else
            {
                // Example: rect (0,0,100,20) with roundRate 0.25 gives radius 5 and width 95. The
                // right vertical run is at x=100, the original right edge, from y=5 to y=15.
                radius = rect.Height * roundRate;
                if (radius > rect.Width)
                {
                    radius = rect.Width;
                }
                rect.Width -= radius;
                if (radius > 0f)
                {
                    path.z0zfk(rect.Right - radius, rect.Top, radius * 2f, radius * 2f, 270f, 90f);
                }
                path.z0ldk(rect.Right + radius, rect.Top + radius, rect.Right + radius, rect.Bottom - radius);
                if (radius > 0f)
                {
                    path.z0zfk(rect.Right - radius, rect.Bottom - radius * 2f, radius * 2f, radius * 2f, 0f, 90f);
                }
                path.z0ldk(rect.Right, rect.Bottom, rect.Left, rect.Bottom);
                path.z0ldk(rect.Left, rect.Bottom, rect.Left, rect.Top);
                path.z0ldk(rect.Left, rect.Top, rect.Right, rect.Top);
            }
            // Closes the path before the fill and the outline, and both use the same path.
            path.z0gdk();
            if (brush != null)
            {
                g.FillPath(brush, path);
            }
            if (pen != null)
            {
                g.DrawPath(pen, path);
            }
        }
        /// <summary>
        /// Flat, this draws a single line. With depth, it fills a path built from the segment and
        /// the offsets in color, then outlines that path.
        /// </summary>
        public void DrawLine(float x1, float y1, float x2, float y2, DCGraphics g, Color color)
        {
            if (this.depth == 0f)
            {
                g.DrawLine(color, x1, y1, x2, y2);
                return;
            }
            SolidBrush brush = new SolidBrush(color);
            try
            {
                z0ZzZzcij path = z0ZzZzjcj.z0zfk(new PointF(x1, y1), new PointF(x2, y2), this.OffsetX, this.OffsetY);
                try
                {
                    g.FillPath(brush, path);
                    if (this.borderStyle != null)
                    {
                        // The outline comes from LineStyle even though the guard tests
                        // borderStyle. A transparent color falls back to the -0.3 shade.
                        XPenStyle penStyle = this.LineStyle.Clone();
                        if (penStyle.Color == Color.Transparent)
                        {
                            penStyle.Color = ColorUtils.ChangeBrightness(color, -0.3f);
                        }
                        Pen pen = penStyle.z0qdk();
                        try
                        {
                            g.DrawPath(pen, path);
                        }
                        finally
                        {
                            if (pen != null) z0ZzZzpvg.z0zfk(pen);
                        }
                    }
                }
                finally
                {
                    // The nested finally blocks hand the path and then the brush to
                    // z0ZzZzpvg.z0zfk even when filling or outlining throws.
                    if (path != null) z0ZzZzpvg.z0zfk(path);
                }
            }
            finally
            {
                if (brush != null) z0ZzZzpvg.z0zfk(brush);
            }
        }
        /// <summary>
        /// Builds a brush from color and an outline pen from LineStyle (a transparent color becomes
        /// the -0.3 shade), then delegates to the float-coordinate DrawBox.
        /// </summary>
        public void DrawBox(RectangleF rect, DCGraphics g, Color color, RectangleF clip)
        {
            SolidBrush brush = new SolidBrush(color);
            try
            {
                XPenStyle penStyle = this.LineStyle.Clone();
                if (penStyle.Color == Color.Transparent)
                {
                    penStyle.Color = ColorUtils.ChangeBrightness(color, -0.3f);
                }
                Pen pen = penStyle.z0qdk();
                try
                {
                    this.DrawBox(rect.Left, rect.Top, rect.Width, rect.Height, g, pen, brush, clip);
                }
                finally
                {
                    if (pen != null) z0ZzZzpvg.z0zfk(pen);
                }
            }
            finally
            {
                if (brush != null) z0ZzZzpvg.z0zfk(brush);
            }
        }
        /// <summary>
        /// Same brush and pen setup as the Color overload of DrawBox, forwarded to the
        /// float-coordinate DrawRoundBar.
        /// </summary>
        public void DrawRoundBar(RectangleF rect, DCGraphics g, Color color, RectangleF clip, float roundRate, ChartViewStyle viewStyle)
        {
            SolidBrush brush = new SolidBrush(color);
            try
            {
                XPenStyle penStyle = this.LineStyle.Clone();
                if (penStyle.Color == Color.Transparent)
                {
                    penStyle.Color = ColorUtils.ChangeBrightness(color, -0.3f);
                }
                Pen pen = penStyle.z0qdk();
                try
                {
                    this.DrawRoundBar(rect.Left, rect.Top, rect.Width, rect.Height, g, pen, brush, clip, roundRate, viewStyle);
                }
                finally
                {
                    if (pen != null) z0ZzZzpvg.z0zfk(pen);
                }
            }
            finally
            {
                if (brush != null) z0ZzZzpvg.z0zfk(brush);
            }
        }
        // The members below are the names the bar and line chart (z0ZzZzphj) calls them by.

        internal void z0zfk(float p0) { this.Depth = p0; }

        /// <summary>
        /// The aliases are resolved only by their parameter types. z0zfk(float) sets Depth while
        /// z0ldk(float) sets Angle, and z0zfk(double,double) returns GetY while
        /// z0ldk(double,double) returns GetX.
        /// </summary>
        internal void z0ldk(float p0) { this.Angle = p0; }

        internal void z0zfk(XBrushStyle p0) { this.FillStyle = p0; }

        internal void z0ldk(XPenStyle p0) { this.LineStyle = p0; }

        /// <summary>
        /// z0gdk and z0jdk return the computed OffsetX and OffsetY, not stored values.
        /// </summary>
        internal float z0gdk() { return this.OffsetX; }

        internal float z0jdk() { return this.OffsetY; }

        internal void z0zfk(RectangleF p0) { this.Bounds = p0; }

        internal RectangleF z0fdk() { return this.GetBounds(); }

        internal void z0zfk(DCGraphics p0, RectangleF p1) { this.DrawBackground(p0, p1); }

        internal void z0zfk(DCGraphics p0, RectangleF p1, Pen p2) { this.DrawBorder(p0, p1, p2); }

        internal void z0zfk(RectangleF p0, DCGraphics p1, Color p2, RectangleF p3) { this.DrawBox(p0, p1, p2, p3); }

        /// <summary>
        /// The float plus bool overload reaches DrawBoxSide, and the float plus ChartViewStyle
        /// overload below reaches DrawRoundBar.
        /// </summary>
        internal void z0zfk(RectangleF p0, DCGraphics p1, Color p2, RectangleF p3, float p4, bool p5) { this.DrawBoxSide(p0, p1, p2, p3, p4, p5); }

        internal void z0zfk(RectangleF p0, DCGraphics p1, Color p2, RectangleF p3, float p4, ChartViewStyle p5) { this.DrawRoundBar(p0, p1, p2, p3, p4, p5); }

        internal void z0zfk(PointF p0, PointF p1, DCGraphics p2, Color p3) { this.DrawLine(p0, p1, p2, p3); }

        internal double z0zfk(double p0, double p1) { return this.GetY(p0, p1); }

        internal double z0ldk(double p0, double p1) { return this.GetX(p0, p1); }

        /// <summary>
        /// The int overloads split by name: z0zfk draws the horizontal grid line and z0ldk the
        /// vertical one.
        /// </summary>
        internal void z0zfk(int p0, DCGraphics p1, Pen p2) { this.DrawHorizontalGridLine(p0, p1, p2); }

        internal void z0ldk(int p0, DCGraphics p1, Pen p2) { this.DrawVerticalGridLine(p0, p1, p2); }
}
}
