/*
 * Holds a polyline as an array of PointF and serves it to the editor. The points round-trip
 * through a comma-separated invariant-culture string for XML, and are scaled or shifted in place.
 * They are drawn after being moved so their minimum X and Y land on the element's absolute
 * location, and turned into one handle per point. When z0fdk() is 1 or 2, z0nk registers
 * OnDragMouseMove to redraw segments in view coordinates while dragging, then writes new
 * coordinates into the array if args.z0kdk().z0kdk(false) returns true. Every member reads the
 * same array through RawPoints, GetPoints and SetPoints, with no copy made.
 */
namespace RenraNia.ShapeEditor.Dom
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using zzz;

    [Serializable, ComVisible(false)]
    public class ShapeLinesElement : ShapeElement
    {
        /// <summary>
        /// Stored relative to the parent's z0kdk rectangle offset by the parent's AbsLocation, as
        /// the drag code shows; null until SetPoints or PointsString assigns it.
        /// </summary>
        private PointF[] points;

        public ShapeLinesElement()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void z0uk(float scaleX, float scaleY)
        {
            // Scales each point in place and needs points to be non-null; for example (10, 4) with
            // scaleX 2 and scaleY 0.5 becomes (20, 2).
            for (int i = 0; i < this.RawPoints().Length; i++)
            {
                this.RawPoints()[i].X *= scaleX;
                this.RawPoints()[i].Y *= scaleY;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override RectangleF z0xk()
        {
            return z0ZzZzddf.z0qtk(this.RawPoints());
        }

        [Browsable(false), XmlElement("Points")]
        public string PointsString
        {
            get
            {
                // A null or empty array serializes as null rather than an empty string.
                if ((this.points != null) && (this.points.Length != 0))
                {
                    StringBuilder builder = new StringBuilder();
                    for (int i = 0; i < this.RawPoints().Length; i++)
                    {
                        // A comma goes before every value except the first, so points (1.5, 2) and
                        // (3, 4) yield "1.5,2,3,4" with no separate pair delimiter.
                        if (builder.Length > 0)
                        {
                            builder.Append(',');
                        }
                        // InvariantCulture keeps '.' as the decimal mark, which matters because
                        // ',' is the list separator.
                        builder.Append(this.RawPoints()[i].X.ToString(CultureInfo.InvariantCulture));
                        builder.Append(',');
                        builder.Append(this.RawPoints()[i].Y.ToString(CultureInfo.InvariantCulture));
                    }
                    return builder.ToString();
                }
                return null;
            }
            set
            {
                // Clearing first means a null or empty string leaves points null instead of
                // keeping the old array.
                this.SetPoints(null);
                if (!string.IsNullOrEmpty(value))
                {
                    string[] strArray = value.Split(new char[] { ',' });
                    List<PointF> list = new List<PointF>();
                    // Values are read two at a time, so an odd trailing value is dropped: "1,2,3"
                    // gives the single point (1, 2).
                    for (int i = 0; i + 1 < strArray.Length; i += 2)
                    {
                        float x = 0f;
                        float y = 0f;
                        // A token that fails to parse becomes NaN instead of aborting, so "1,x"
                        // yields (1, NaN) and the pair count is kept.
                        if (!float.TryParse(strArray[i], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out x))
                        {
                            x = float.NaN;
                        }
                        if (!float.TryParse(strArray[i + 1], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out y))
                        {
                            y = float.NaN;
                        }
                        list.Add(new PointF(x, y));
                    }
                    this.SetPoints(list.ToArray());
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override z0ZzZzavg z0ck()
        {
            // Fewer than two points, or none, produce null instead of a handle list.
            if ((this.RawPoints() != null) && (this.RawPoints().Length > 1))
            {
                z0ZzZzavg handles = new z0ZzZzavg();
                RectangleF bounds = z0ZzZzddf.z0qtk(this.RawPoints());
                for (int i = 0; i < this.RawPoints().Length; i++)
                {
                    // Handle positions are taken relative to the origin of the z0qtk rectangle; if
                    // it sits at (5, 2), points (5, 8) and (9, 2) give handles at (0, 6) and (4,
                    // 0).
                    z0ZzZzdvg handle = new z0ZzZzdvg(this.RawPoints()[i].X - bounds.X, this.RawPoints()[i].Y - bounds.Y, Cursors.Cross);
                    handle.z0zfk_jiejie20250110151206(i);
                    handles.Add(handle);
                }
                return handles;
            }
            return null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public float GetTop()
        {
            // Seeded from the first point rather than left at 0, so all-positive coordinates are
            // not clamped to 0; an empty array returns 0.
            float top = 0f;
            for (int i = 0; i < this.RawPoints().Length; i++)
            {
                if (i == 0)
                {
                    top = this.RawPoints()[i].Y;
                }
                else
                {
                    top = Math.Min(this.RawPoints()[i].Y, top);
                }
            }
            return top;
        }

        /// <summary>
        /// Does nothing with the given rectangle, so this override never changes the points.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void z0zk(RectangleF value)
        {
        }

        private void OnDragMouseMove(object sender, z0ZzZzpmh args)
        {
            z0ZzZzsvg p = (z0ZzZzsvg) args.z0zfk().z0jdk();
            // Builds the same anchor that z0nk subtracts, so raw points become absolute before
            // z0ldk().z0zfk maps each into the integer view points that get redrawn.
            RectangleF anchor = base.Parent.z0kdk();
            anchor.Offset(base.Parent.AbsLocation);
            PointF[] absolutePoints = new PointF[this.RawPoints().Length];
            Point[] viewPoints = new Point[this.RawPoints().Length];
            for (int i = 0; i < absolutePoints.Length; i++)
            {
                absolutePoints[i].X = this.RawPoints()[i].X + anchor.X;
                absolutePoints[i].Y = this.RawPoints()[i].Y + anchor.Y;
                viewPoints[i] = p.z0ldk().z0zfk(absolutePoints[i]);
            }
            if (p.z0fdk() == 1)
            {
                // Value 1 moves only the dragged point to the mouse and redraws the one or two
                // segments touching it; the bounds checks mean dragging point 0 of a three-point
                // line redraws only segment 0-1.
                int index = p.z0hdk().z0jdk();
                viewPoints[index] = args.z0jdk();
                if (index > 0)
                {
                    p.z0gdk().z0zfk(viewPoints[index - 1], viewPoints[index]);
                }
                if (index < viewPoints.Length - 1)
                {
                    p.z0gdk().z0zfk(viewPoints[index], viewPoints[index + 1]);
                }
            }
            else if (p.z0fdk() == 2)
            {
                Point point = args.z0jdk();
                int x = point.X;
                point = args.z0ldk_jiejie20250110151206();
                // Value 2 shifts every view point by the mouse delta; a current position of (120,
                // 80) against (100, 70) gives dx 20 and dy 10.
                int dx = x - point.X;
                point = args.z0jdk();
                int y = point.Y;
                point = args.z0ldk_jiejie20250110151206();
                int dy = y - point.Y;
                // The first point is offset before the loop so every segment j-1 to j is drawn
                // between two already shifted points.
                viewPoints[0].Offset(dx, dy);
                for (int j = 1; j < viewPoints.Length; j++)
                {
                    viewPoints[j].Offset(dx, dy);
                    p.z0gdk().z0zfk(viewPoints[j - 1], viewPoints[j]);
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void z0ik(z0ZzZzzbg args)
        {
            // With no array there is nothing to test, and a single point skips the loop.
            if (this.RawPoints() == null)
            {
                return;
            }
            // Segments are measured after subtracting the minimum X and Y, the same corner z0ok
            // moves onto AbsLocation, against the position from args.z0hdk() and args.z0jdk().
            float x = this.GetLeft();
            float y = this.GetTop();
            for (int i = 1; i < this.RawPoints().Length; i++)
            {
                double distance = z0ZzZzddf.z0gyk((RawPoints()[i - 1].X - x), (RawPoints()[i - 1].Y - y), (RawPoints()[i].X - x), (RawPoints()[i].Y - y), args.z0hdk(), args.z0jdk(), true);
                // The first segment within RuntimeControlPointSize stops the scan and reports 2
                // through args.z0zfk; if none is close, args is left untouched.
                if (distance <= base.OwnerDocument.Options.ViewOptions.RuntimeControlPointSize)
                {
                    args.z0zfk(2);
                    return;
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetPoints(PointF[] value)
        {
            // Keeps the caller's array reference without copying, so later edits to that array
            // change this element.
            this.points = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void z0nk(z0ZzZzsvg args)
        {
            // Only values 1 and 2 are handled here; any other value goes to the base
            // implementation.
            if (args.z0fdk() == 1 || args.z0fdk() == 2)
            {
                // OnDragMouseMove is registered before z0kdk(false) runs, and that call's boolean
                // result decides whether any coordinates are committed.
                args.z0kdk().z0ldk(args);
                args.z0kdk().z0ldk(new z0ZzZzomh(this.OnDragMouseMove));
                if (args.z0kdk().z0kdk(false))
                {
                    if (args.z0fdk() == 1)
                    {
                        // Subtracting the parent's offset rectangle undoes the anchor added in
                        // OnDragMouseMove, giving parent-relative coordinates.
                        PointF tf = args.z0ldk().z0zfk(args.z0kdk().z0adk());
                        RectangleF bounds = base.Parent.z0kdk();
                        bounds.Offset(base.Parent.AbsLocation);
                        tf.X -= bounds.X;
                        tf.Y -= bounds.Y;
                        // The single point indexed by args.z0hdk().z0jdk() is changed between two
                        // z0ldk calls, so z0ldk runs once with the old and once with the new
                        // points.
                        this.z0ldk();
                        this.RawPoints()[args.z0hdk().z0jdk()].X = tf.X;
                        this.RawPoints()[args.z0hdk().z0jdk()].Y = tf.Y;
                        this.z0ldk();
                    }
                    else if (args.z0fdk() == 2)
                    {
                        // Value 2 adds the mapped size to every point; a size of (4, -3) moves
                        // (10, 10) to (14, 7).
                        SizeF size = args.z0ldk().z0zfk(args.z0kdk().z0ldk());
                        this.z0ldk();
                        for (int i = 0; i < this.RawPoints().Length; i++)
                        {
                            this.RawPoints()[i].X += size.Width;
                            this.RawPoints()[i].Y += size.Height;
                        }
                        this.z0ldk();
                    }
                }
            }
            else
            {
                base.z0nk(args);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public float GetLeft()
        {
            // Same as GetTop but for X: seeded from the first point, and 0 for an empty array.
            float left = 0f;
            for (int i = 0; i < this.RawPoints().Length; i++)
            {
                if (i == 0)
                {
                    left = this.RawPoints()[i].X;
                }
                else
                {
                    left = Math.Min(this.RawPoints()[i].X, left);
                }
            }
            return left;
        }

        /// <summary>
        /// Returns the live field, the same reference GetPoints gives out.
        /// </summary>
        internal PointF[] RawPoints()
        {
            return this.points;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void z0ok(z0ZzZzfvg args)
        {
            // Nothing is drawn for fewer than two points.
            if ((this.RawPoints() != null) && (this.RawPoints().Length > 1))
            {
                PointF location = base.AbsLocation;
                // Moves the points so their minimum X and Y land on AbsLocation; (3, 5) and (7, 9)
                // at AbsLocation (100, 50) draw at (100, 50) and (104, 54).
                float dx = location.X - this.GetLeft();
                float dy = location.Y - this.GetTop();
                PointF[] drawPoints = new PointF[this.RawPoints().Length];
                for (int i = 0; i < drawPoints.Length; i++)
                {
                    drawPoints[i].X = this.RawPoints()[i].X + dx;
                    drawPoints[i].Y = this.RawPoints()[i].Y + dy;
                }
                // The pen built by z0ZzZzmvj is disposed by the using block once args.z0adk().z0zo
                // has drawn the lines.
                using (Pen pen = z0ZzZzmvj.z0zfk_jiejie20250110151206(this.z0hdk().z0usk(), this.z0hdk().z0gsk(), this.z0hdk().z0eak()))
                {
                    args.z0adk().z0zo(pen, drawPoints);
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public PointF[] GetPoints()
        {
            // Hands out the internal array itself, so callers who edit it change this element's
            // geometry.
            return this.points;
        }
    }
}
