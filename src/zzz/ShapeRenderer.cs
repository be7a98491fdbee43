/*
 * Renders one shape, chosen from the ShapeTypes values, inside a bounding rectangle using an
 * optional border pen and fill brush. Callers set Pen, Brush, Bounds, ShapeType and RoundRadius,
 * then call Draw, which fills first and outlines second, against either a Graphics or a DCGraphics
 * target. The four cross-based types are drawn directly as lines and ellipses. Other types are
 * built as z0ZzZzcij paths by CreateShapePath and its static helpers, converted to a GraphicsPath
 * for drawing, and disposed afterwards. Circle-based types use a square centred in the bounds, and
 * Dispose releases the pen and brush the instance holds.
 */
using System;
using System.ComponentModel;
using System.Drawing;
namespace zzz {
    /// <summary>
    /// Hidden from editor member lists and not exposed to COM; the instance is mutable state, so
    /// each property change affects the next Draw call.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ShapeRenderer
    {
		/// <summary>
		/// Null means no outline; DrawBorder and Draw skip the outline entirely in that case.
		/// </summary>
		private Pen borderPen = null;
		/// <summary>
		/// Starts as Rectangle, which with a zero RoundRadius gives a plain four-cornered path.
		/// </summary>
		private RenraNia.Drawing.ShapeTypes shapeType = RenraNia.Drawing.ShapeTypes.Rectangle;
		/// <summary>
		/// Null means no fill; FillShape and Draw skip filling in that case.
		/// </summary>
		private Brush fillBrush = null;
		/// <summary>
		/// Starts empty, so a fresh renderer draws a zero-sized shape until Bounds is set.
		/// </summary>
		private RectangleF bounds = RectangleF.Empty;
		/// <summary>
		/// Zero or negative makes CreateRoundRectanglePath take its square-corner branch; the value
		/// is not checked against the size of the bounds.
		/// </summary>
		private float roundRadius = 0f;

        public ShapeRenderer() {
        }

        /// <summary>
        /// Dispose disposes whatever pen was assigned here, so a pen handed to the renderer is
        /// released along with it.
        /// </summary>
        public Pen Pen
        {
            get { return borderPen; }
            set { borderPen = value; }
        }

        public Brush Brush
        {
            get { return fillBrush; }
            set { fillBrush = value; }
        }

        public RectangleF Bounds
        {
            get { return bounds; }
            set { bounds = value; }
        }

        /// <summary>
        /// Used only by the Default, Rectangle and Square shape types.
        /// </summary>
        public float RoundRadius
        {
            get { return roundRadius; }
            set { roundRadius = value; }
        }

        public RenraNia.Drawing.ShapeTypes ShapeType
        {
            get { return shapeType; }
            set { shapeType = value; }
        }

		/// <summary>
		/// Disposes and clears both drawing objects; after this, Draw does nothing until a new pen
		/// or brush is assigned.
		/// </summary>
		public void Dispose()
		{
			if (borderPen != null)
			{
                borderPen.Dispose();
                borderPen = null;
            }
            if (fillBrush != null)
			{
                fillBrush.Dispose();
                fillBrush = null;
            }
        }

        /// <summary>
        /// With a positive radius, the path goes counter-clockwise from the top-left corner. For
        /// each corner a radius-by-radius box is passed to z0zfk with start angles 270, 180, 90 and
        /// 0, each with a sweep of -90. Between corners, z0ldk receives the straight edge, inset by
        /// radius / 2 from both ends.
        /// </summary>
        public static z0ZzZzcij CreateRoundRectanglePath(Rectangle rect, int radius) {
            z0ZzZzcij path = new z0ZzZzcij();
            // Zero or negative radius hands all four corners as one point array and returns early,
            // so the closing z0gdk call below is not reached on this branch.
            if (radius <= 0)
            {
                path.z0ldk(new PointF[] { new PointF(rect.Left, rect.Top), new PointF(rect.Right, rect.Top), new PointF(rect.Right, rect.Bottom), new PointF(rect.Left, rect.Bottom) });
                return path;
            }
            path.z0zfk(rect.Left, rect.Top, radius, radius, 270f, -90f);
            // radius / 2 is integer division here, so radius 5 insets by 2, not 2.5; the float
            // overload below keeps the fraction.
            path.z0ldk(rect.Left, rect.Top + radius / 2, rect.Left, rect.Bottom - radius / 2);
            path.z0zfk(rect.Left, rect.Bottom - radius, radius, radius, 180f, -90f);
            path.z0ldk(rect.Left + radius / 2, rect.Bottom, rect.Right - radius / 2, rect.Bottom);
            path.z0zfk(rect.Right - radius, rect.Bottom - radius, radius, radius, 90f, -90f);
            path.z0ldk(rect.Right, rect.Bottom - radius / 2, rect.Right, rect.Top + radius / 2);
            path.z0zfk(rect.Right - radius, rect.Top, radius, radius, 0f, -90f);
            path.z0ldk(rect.Right - radius / 2, rect.Top, rect.Left + radius / 2, rect.Top);
            path.z0gdk();
            return path;
        }

        /// <summary>
        /// Same corner and edge sequence as the integer overload, but every offset uses float
        /// division, so radius 5 gives a 2.5 inset.
        /// </summary>
        public static z0ZzZzcij CreateRoundRectanglePath(RectangleF rect, float radius) {
            z0ZzZzcij path = new z0ZzZzcij();
            if (radius <= 0f)
            {
                path.z0ldk(new PointF[] { new PointF(rect.Left, rect.Top), new PointF(rect.Right, rect.Top), new PointF(rect.Right, rect.Bottom), new PointF(rect.Left, rect.Bottom) });
                return path;
            }
            path.z0zfk(rect.Left, rect.Top, radius, radius, 270f, -90f);
            path.z0ldk(rect.Left, rect.Top + radius / 2f, rect.Left, rect.Bottom - radius / 2f);
            path.z0zfk(rect.Left, rect.Bottom - radius, radius, radius, 180f, -90f);
            path.z0ldk(rect.Left + radius / 2f, rect.Bottom, rect.Right - radius / 2f, rect.Bottom);
            path.z0zfk(rect.Right - radius, rect.Bottom - radius, radius, radius, 90f, -90f);
            path.z0ldk(rect.Right, rect.Bottom - radius / 2f, rect.Right, rect.Top + radius / 2f);
            path.z0zfk(rect.Right - radius, rect.Top, radius, radius, 0f, -90f);
            path.z0ldk(rect.Right - radius / 2f, rect.Top, rect.Left + radius / 2f, rect.Top);
            path.z0gdk();
            return path;
        }

        /// <summary>
        /// Returns the largest square centred in bounds. For bounds (0,0,100,40) the width is
        /// larger, so the result is (30,0,40,40). For (0,0,40,100) it is (0,30,40,40), and equal
        /// sides return the bounds unchanged through the second branch.
        /// </summary>
        private RectangleF GetSquareBounds() {
            if (bounds.Width > bounds.Height)
            {
                return new RectangleF(bounds.Left + (bounds.Width - bounds.Height) / 2f, bounds.Top, bounds.Height, bounds.Height);
            }
            return new RectangleF(bounds.Left, bounds.Top + (bounds.Height - bounds.Width) / 2f, bounds.Width, bounds.Width);
        }

        /// <summary>
        /// Cross-type shapes are stroked line by line here instead of through CreateShapePath.
        /// Every other type goes through the path in the default branch, and a null path from an
        /// unlisted type draws nothing.
        /// </summary>
        public void DrawBorder(Graphics g) {
            if (borderPen == null || g == null)
            {
                return;
            }
            switch (shapeType)
            {
                case RenraNia.Drawing.ShapeTypes.CircleXCross:
                    {
                        RectangleF rect = this.GetSquareBounds();
                        float halfWidth = rect.Width / 2f;
                        // The (int) cast truncates the diagonal half-length to a whole number, so
                        // the X's end points can fall slightly inside the circle rather than on
                        // it.
                        float offset = (int)(halfWidth * Math.Sin(0.78539816339744828));
                        // The centre comes from bounds, not rect; since GetSquareBounds centres
                        // the square in bounds, both give the same point.
                        float centerX = bounds.Left + (bounds.Width / 2f);
                        float centerY = bounds.Top + (bounds.Height / 2f);
                        g.DrawLine(borderPen, centerX - offset, centerY - offset, centerX + offset, centerY + offset);
                        g.DrawLine(borderPen, centerX + offset, centerY - offset, centerX - offset, centerY + offset);
                        g.DrawEllipse(borderPen, rect);
                        return;
                    }
                case RenraNia.Drawing.ShapeTypes.Cross:
                    // Horizontal line through the vertical middle, then a vertical line through
                    // the horizontal middle, both spanning the full bounds rather than the square.
                    g.DrawLine(borderPen, bounds.Left, bounds.Top + (bounds.Height / 2f), bounds.Right, bounds.Top + (bounds.Height / 2f));
                    g.DrawLine(borderPen, bounds.Left + (bounds.Width / 2f), bounds.Top, bounds.Left + (bounds.Width / 2f), bounds.Bottom);
                    return;
                case RenraNia.Drawing.ShapeTypes.XCross:
                    // The two diagonals run corner to corner across the full bounds, so a
                    // non-square bounds gives a stretched X.
                    g.DrawLine(borderPen, bounds.Left, bounds.Top, bounds.Right, bounds.Bottom);
                    g.DrawLine(borderPen, bounds.Right, bounds.Top, bounds.Left, bounds.Bottom);
                    return;
                case RenraNia.Drawing.ShapeTypes.CircleCross:
                    {
                        RectangleF rect = this.GetSquareBounds();
                        // Unlike Cross, these lines span only the centred square, so they end on
                        // the circle drawn next.
                        g.DrawLine(borderPen, rect.Left, rect.Top + (rect.Height / 2f), rect.Right, rect.Top + (rect.Height / 2f));
                        g.DrawLine(borderPen, rect.Left + (rect.Width / 2f), rect.Top, rect.Left + (rect.Width / 2f), rect.Bottom);
                        g.DrawEllipse(borderPen, rect);
                        return;
                    }
                default:
                    {
                        z0ZzZzcij shapePath = this.CreateShapePath();
                        if (shapePath != null)
                        {
                            // The GraphicsPath from shapePath.z0zfk() is disposed in the finally
                            // block even if DrawPath throws; shapePath itself is disposed after
                            // that block.
                            System.Drawing.Drawing2D.GraphicsPath path = shapePath.z0zfk();
                            try
                            {
                                g.DrawPath(borderPen, path);
                            }
                            finally
                            {
                                if (path != null) path.Dispose();
                            }
                            shapePath.Dispose();
                        }
                        return;
                    }
            }            
        }

        /// <summary>
        /// Open line shapes have no interior, so Cross and XCross fill nothing. Both circle-cross
        /// types fill just the circle in the centred square, and every other type fills the path
        /// from CreateShapePath.
        /// </summary>
        public void FillShape(Graphics g) {
            if (fillBrush == null || g == null)
            {
                return;
            }
            switch (shapeType)
            {
                case RenraNia.Drawing.ShapeTypes.Cross:
                case RenraNia.Drawing.ShapeTypes.XCross:
                    return;
                case RenraNia.Drawing.ShapeTypes.CircleCross:
                case RenraNia.Drawing.ShapeTypes.CircleXCross:
                    {
                        RectangleF rect = this.GetSquareBounds();
                        g.FillEllipse(fillBrush, rect);
                        return;
                    }
                default:
                    {
                        z0ZzZzcij shapePath = this.CreateShapePath();
                        if (shapePath != null)
                        {
                            System.Drawing.Drawing2D.GraphicsPath path = shapePath.z0zfk();
                            try
                            {
                                g.FillPath(fillBrush, path);
                            }
                            finally
                            {
                                if (path != null) path.Dispose();
                            }
                            shapePath.Dispose();
                        }
                        return;
                    }
            }            
        }

        /// <summary>
        /// Mirrors DrawBorder(Graphics) case for case, with lines going through g.z0bo on the
        /// DCGraphics target. Any change to the shape geometry needs to be made in both overloads
        /// to keep the two targets matching.
        /// </summary>
        public void DrawBorder(RenraNia.Drawing.DCGraphics g) {
            if (borderPen == null || g == null)
            {
                return;
            }
            switch (shapeType)
            {
                case RenraNia.Drawing.ShapeTypes.CircleXCross:
                    {
                        RectangleF rect = this.GetSquareBounds();
                        float halfWidth = rect.Width / 2f;
                        // Same truncation to a whole number as in the Graphics overload, so both
                        // targets place the X at identical points.
                        float offset = (int)(halfWidth * Math.Sin(0.78539816339744828));
                        float centerX = bounds.Left + (bounds.Width / 2f);
                        float centerY = bounds.Top + (bounds.Height / 2f);
                        g.z0bo(borderPen, centerX - offset, centerY - offset, centerX + offset, centerY + offset);
                        g.z0bo(borderPen, centerX + offset, centerY - offset, centerX - offset, centerY + offset);
                        g.DrawEllipse(borderPen, rect);
                        return;
                    }
                case RenraNia.Drawing.ShapeTypes.Cross:
                    g.z0bo(borderPen, bounds.Left, bounds.Top + (bounds.Height / 2f), bounds.Right, bounds.Top + (bounds.Height / 2f));
                    g.z0bo(borderPen, bounds.Left + (bounds.Width / 2f), bounds.Top, bounds.Left + (bounds.Width / 2f), bounds.Bottom);
                    return;
                case RenraNia.Drawing.ShapeTypes.XCross:
                    g.z0bo(borderPen, bounds.Left, bounds.Top, bounds.Right, bounds.Bottom);
                    g.z0bo(borderPen, bounds.Right, bounds.Top, bounds.Left, bounds.Bottom);
                    return;
                case RenraNia.Drawing.ShapeTypes.CircleCross:
                    {
                        RectangleF rect = this.GetSquareBounds();
                        g.z0bo(borderPen, rect.Left, rect.Top + (rect.Height / 2f), rect.Right, rect.Top + (rect.Height / 2f));
                        g.z0bo(borderPen, rect.Left + (rect.Width / 2f), rect.Top, rect.Left + (rect.Width / 2f), rect.Bottom);
                        g.DrawEllipse(borderPen, rect);
                        return;
                    }
                default:
                    {
                        z0ZzZzcij shapePath = this.CreateShapePath();
                        if (shapePath != null)
                        {
                            System.Drawing.Drawing2D.GraphicsPath path = shapePath.z0zfk();
                            try
                            {
                                g.DrawPath(borderPen, path);
                            }
                            finally
                            {
                                if (path != null) path.Dispose();
                            }
                            shapePath.Dispose();
                        }
                        return;
                    }
            }            
        }

        /// <summary>
        /// Mirrors FillShape(Graphics): nothing for Cross and XCross, the centred circle for the
        /// circle-cross types, and the shape path otherwise.
        /// </summary>
        public void FillShape(RenraNia.Drawing.DCGraphics g) {
            if (fillBrush == null || g == null)
            {
                return;
            }
            switch (shapeType)
            {
                case RenraNia.Drawing.ShapeTypes.Cross:
                case RenraNia.Drawing.ShapeTypes.XCross:
                    return;
                case RenraNia.Drawing.ShapeTypes.CircleCross:
                case RenraNia.Drawing.ShapeTypes.CircleXCross:
                    {
                        RectangleF rect = this.GetSquareBounds();
                        g.FillEllipse(fillBrush, rect);
                        return;
                    }
                default:
                    {
                        z0ZzZzcij shapePath = this.CreateShapePath();
                        if (shapePath != null)
                        {
                            System.Drawing.Drawing2D.GraphicsPath path = shapePath.z0zfk();
                            try
                            {
                                g.FillPath(fillBrush, path);
                            }
                            finally
                            {
                                if (path != null) path.Dispose();
                            }
                            shapePath.Dispose();
                        }
                        return;
                    }
            }            
        }

        /// <summary>
        /// Filling happens before outlining so the border is painted over the fill's edge rather
        /// than being partly covered by it.
        /// </summary>
        public void Draw(Graphics g) {
            if (g != null)
            {
                if (fillBrush != null)
                {
                    this.FillShape(g);
                }
                if (borderPen != null)
                {
                    this.DrawBorder(g);
                }
            }
        }

        /// <summary>
        /// Same fill-then-outline order as the Graphics overload, for a DCGraphics target.
        /// </summary>
        public void Draw(RenraNia.Drawing.DCGraphics g) {
            if (g != null)
            {
                if (fillBrush != null)
                {
                    this.FillShape(g);
                }
                if (borderPen != null)
                {
                    this.DrawBorder(g);
                }
            }
        }

        /// <summary>
        /// Direction 0 puts the apex at the top centre, 1 at the right middle, 2 at the bottom
        /// centre and 3 at the left middle. Each branch passes three segments that end where the
        /// first began. Values outside 0 to 3 throw before any path is created.
        /// </summary>
        public static z0ZzZzcij CreateTrianglePath(RectangleF rect, int direction) {
            if (direction < 0 || direction > 3)
            {
                throw new ArgumentOutOfRangeException(z0ZzZzolf.z0wdk, z0ZzZzcgf.z0odk);
            }
            z0ZzZzcij path = new z0ZzZzcij();
            float halfWidth = rect.Width / 2f;
            float halfHeight = rect.Height / 2f;
            if (direction == 0)
            {
                // For rect (0,0,20,10): (10,0) to (20,10), (20,10) to (0,10), then (0,10) back to
                // (10,0).
                path.z0ldk(rect.Left + halfWidth, rect.Top, rect.Right, rect.Bottom);
                path.z0ldk(rect.Right, rect.Bottom, rect.Left, rect.Bottom);
                path.z0ldk(rect.Left, rect.Bottom, rect.Left + halfWidth, rect.Top);
            }
            else if (direction == 1)
            {
                // Apex at the right middle: for rect (0,0,20,10) the segments are (0,0) to (20,5),
                // (20,5) to (0,10), and the left edge back up to (0,0).
                path.z0ldk(rect.Left, rect.Top, rect.Right, rect.Top + halfHeight);
                path.z0ldk(rect.Right, rect.Top + halfHeight, rect.Left, rect.Bottom);
                path.z0ldk(rect.Left, rect.Bottom, rect.Left, rect.Top);
            }
            else if (direction == 2)
            {
                // The top edge is the base; for rect (0,0,20,10) the apex is (10,10).
                path.z0ldk(rect.Left, rect.Top, rect.Right, rect.Top);
                path.z0ldk(rect.Right, rect.Top, rect.Left + halfWidth, rect.Bottom);
                path.z0ldk(rect.Left + halfWidth, rect.Bottom, rect.Left, rect.Top);
            }
            else if (direction == 3)
            {
                // Apex at the left middle; for rect (0,0,20,10) the segments run (0,5) to (20,0),
                // down the right edge to (20,10), and back to (0,5).
                path.z0ldk(rect.Left, rect.Top + halfHeight, rect.Right, rect.Top);
                path.z0ldk(rect.Right, rect.Top, rect.Right, rect.Bottom);
                path.z0ldk(rect.Right, rect.Bottom, rect.Left, rect.Top + halfHeight);
            }
            return path;
        }

        /// <summary>
        /// Maps the current shapeType to a new z0ZzZzcij path that the caller must dispose. Types
        /// without a case return null, which DrawBorder and FillShape treat as nothing to draw.
        /// </summary>
        public z0ZzZzcij CreateShapePath() {
            z0ZzZzcij result;
			switch (shapeType)
            {
                case RenraNia.Drawing.ShapeTypes.TriangleDown:
                    // TriangleUp, TriangleRight, TriangleDown and TriangleLeft map to directions
                    // 0, 1, 2 and 3 of CreateTrianglePath.
                    result = CreateTrianglePath(bounds, 2);
                    break;
                case RenraNia.Drawing.ShapeTypes.TriangleLeft:
                    result = CreateTrianglePath(bounds, 3);
                    break;
                case RenraNia.Drawing.ShapeTypes.Cross:
                    {
                        z0ZzZzcij crossPath = new z0ZzZzcij();
                        crossPath.z0ldk(bounds.Left, bounds.Top + (bounds.Height / 2f), bounds.Right, bounds.Top + (bounds.Height / 2f));
                        crossPath.z0ldk(bounds.Left + (bounds.Width / 2f), bounds.Top, bounds.Left + (bounds.Width / 2f), bounds.Bottom);
                        result = crossPath;
                        break;
                    }
                // Default and Rectangle build the same path from the full bounds; Square uses the
                // same builder on the centred square.
                case RenraNia.Drawing.ShapeTypes.Default:
                    result = CreateRoundRectanglePath(bounds, this.roundRadius);
                    break;
                case RenraNia.Drawing.ShapeTypes.Rectangle:
                    result = CreateRoundRectanglePath(bounds, this.roundRadius);
                    break;
                case RenraNia.Drawing.ShapeTypes.CircleXCross:
                    {
                        RectangleF rect = this.GetSquareBounds();
                        float halfWidth = rect.Width / 2f;
                        // Same truncated diagonal as in DrawBorder, so the path matches what is
                        // stroked directly.
                        float offset = (int)(halfWidth * Math.Sin(0.78539816339744828));
                        z0ZzZzcij circlePath = new z0ZzZzcij();
                        float centerX = bounds.Left + (bounds.Width / 2f);
                        float centerY = bounds.Top + (bounds.Height / 2f);
                        circlePath.z0ldk(centerX - offset, centerY - offset, centerX + offset, centerY + offset);
                        circlePath.z0ldk(centerX + offset, centerY - offset, centerX - offset, centerY + offset);
                        // The centred square is passed to z0zfk after the two diagonals, in the
                        // same way the Ellipse and Circle cases pass their rectangles.
                        circlePath.z0zfk(rect);
                        result = circlePath;
                        break;
                    }
                case RenraNia.Drawing.ShapeTypes.Square:
                    result = CreateRoundRectanglePath(GetSquareBounds(), this.roundRadius);
                    break;
                case RenraNia.Drawing.ShapeTypes.Ellipse:
                    {
                        z0ZzZzcij ellipsePath = new z0ZzZzcij();
                        ellipsePath.z0zfk(bounds);
                        result = ellipsePath;
                        break;
                    }
                case RenraNia.Drawing.ShapeTypes.Circle:
                    {
                        z0ZzZzcij circlePath = new z0ZzZzcij();
                        circlePath.z0zfk(GetSquareBounds());
                        result = circlePath;
                        break;
                    }
                case RenraNia.Drawing.ShapeTypes.CircleCross:
                    {
                        RectangleF rect = this.GetSquareBounds();
                        z0ZzZzcij circlePath = new z0ZzZzcij();
                        circlePath.z0ldk(rect.Left, rect.Top + (rect.Height / 2f), rect.Right, rect.Top + (rect.Height / 2f));
                        circlePath.z0ldk(rect.Left + (rect.Width / 2f), rect.Top, rect.Left + (rect.Width / 2f), rect.Bottom);
                        circlePath.z0zfk(rect);
                        result = circlePath;
                        break;
                    }
                case RenraNia.Drawing.ShapeTypes.XCross:
                    {
                        z0ZzZzcij crossPath = new z0ZzZzcij();
                        crossPath.z0ldk(bounds.Left, bounds.Top, bounds.Right, bounds.Bottom);
                        crossPath.z0ldk(bounds.Right, bounds.Top, bounds.Left, bounds.Bottom);
                        result = crossPath;
                        break;
                    }
                case RenraNia.Drawing.ShapeTypes.Diamond:
                    result = CreateDiamondPath(bounds);
                    break;
                case RenraNia.Drawing.ShapeTypes.TriangleUp:
                    result = CreateTrianglePath(bounds, 0);
                    break;
                case RenraNia.Drawing.ShapeTypes.TriangleRight:
                    result = CreateTrianglePath(bounds, 1);
                    break;
                // Returning null here is what makes an unrecognised type draw and fill nothing.
                default:
                    result = null;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Joins the midpoints of the four edges clockwise from the top. For rect (0,0,20,10) the
        /// segments run (10,0) to (20,5), then to (10,10), then to (0,5), and back to (10,0).
        /// </summary>
        public static z0ZzZzcij CreateDiamondPath(RectangleF rect) {
            float halfWidth = rect.Width / 2f;
            float halfHeight = rect.Height / 2f;
            z0ZzZzcij path = new z0ZzZzcij();
            path.z0ldk(rect.Left + halfWidth, rect.Top, rect.Right, rect.Top + halfHeight);
            path.z0ldk(rect.Right, rect.Top + halfHeight, rect.Left + halfWidth, rect.Bottom);
            path.z0ldk(rect.Left + halfWidth, rect.Bottom, rect.Left, rect.Top + halfHeight);
            path.z0ldk(rect.Left, rect.Top + halfHeight, rect.Left + halfWidth, rect.Top);
            return path;
        }

	}
}
