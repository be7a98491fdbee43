using System;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;

using RenraNia.Drawing;
using RenraNia.Common;
using zzz;

namespace RenraNia.ShapeEditor.Dom
{
	/// <summary>
	/// A wire label: a dot at the start point (X1,Y1), the line to the end point (X2,Y2), and at
	/// the end a horizontal leader with the label text over or under it, on the left or right side.
	/// The label's control point is the third handle (index 2), after the line's start and end.
	/// </summary>
	[Serializable]
	[ComVisible( false)]
    public class ShapeWireLabelElement : ShapeLineElement
    {
        private static StringFormat _labelFormat = null ;

        /// <summary>
        /// Index of the label's control point in the handle list.
        /// </summary>
        private const int LabelPointIndex = 2;

        public ShapeWireLabelElement()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void z0zk(RectangleF pageBounds)
        {
            base.z0zk(pageBounds);
        }
        internal static StringFormat StringFormat()
        {
            if (_labelFormat == null)
            {
                _labelFormat = new StringFormat();
                _labelFormat.Alignment = StringAlignment.Center;
                _labelFormat.LineAlignment = StringAlignment.Center;
                // NoWrap keeps the label on one line so the measured width matches what is drawn.
                // The format is shared by all instances.
                _labelFormat.FormatFlags = StringFormatFlags.NoWrap;
            }
            return _labelFormat;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override RectangleF z0xk()
        {
            RectangleF r = base.z0xk();
            // Includes the label so invalidation and selection cover it.
            r = RectangleF.Union(r, GetLabelBounds());
            return r;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void z0ok(z0ZzZzfvg args)
        {
            base.z0ok(args);
            DCGraphics g = args.z0adk();
            PointF tlp = base.z0jdk();
            ContentStyle style = ((ShapeElement)this).z0hdk();
            PointF lp = new PointF(this.X1 , this.Y1);
            lp.X += tlp.X;
            lp.Y += tlp.Y;
            using (SolidBrush brush = new SolidBrush(style.BorderColor))
            {
                // 10 pixels converted to the current unit, so the dot keeps its screen size.
                float dia = GraphicsUnitConvert.Convert(10f, GraphicsUnit.Pixel, g.GetPageUnit());
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.FillEllipse(brush, new RectangleF( (lp.X - dia / 2), (lp.Y - dia / 2), (dia), (dia)));
            }
            XFontValue f = style.Font;
            if (OwnerDocument.z0zfk())
            {
                // Only a positive ratio is applied, which avoids dividing by zero.
                if (args.z0zfk() > 0 )
                {
                    f.Size = (f.Size / args.z0zfk());
                }
            }
            // The label size is cached here, so bounds, hit-testing and the label handle use the
            // last rendered size, or 100×100 before the first render.
            string text = DisplayText;
            // Empty text is measured with sample text so the label keeps a size that can still be
            // hit and edited.
            if (string.IsNullOrEmpty(text))
            {
                SizeF size = g.MeasureString(ShapeTextConsts.SampleText, f, 10000, StringFormat());
                _labelWidth = size.Width;
                _labelHeight = size.Height;
            }
            else
            {
                SizeF size = g.MeasureString(text, f, 10000, StringFormat());
                _labelWidth = size.Width;
                _labelHeight = size.Height;
            }
            RectangleF labelBounds = GetLabelBounds();
            labelBounds.Offset(tlp);
            if (string.IsNullOrEmpty(text) == false)
            {
                RectangleF rect = style.GetClientRectangle(labelBounds);
                // A fully transparent background is not painted.
                if (OwnerDocument.z0qdk().A != 0)
                {
                    g.FillRectangle(OwnerDocument.z0qdk(), rect);
                }
                g.DrawString(text, f, style.Color, rect, StringFormat());
            }
            // The leader runs horizontally from the anchor for the label's width, toward its side.
            g.DrawLine(style.BorderColor, style.BorderWidth, style.BorderStyle, this.X2 + tlp.X, this.Y2 + tlp.Y, this.X2 + tlp.X + (IsLabelAtLeft() ? - _labelWidth : _labelWidth), this.Y2 + tlp.Y );
         }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override z0ZzZzavg z0ck()
        {
            // Uses points[1], so the base list must hold at least two points. The added handle
            // sits at the label's outer corner.
            z0ZzZzavg points = base.z0ck();
            float x = points[1].z0gdk();
            float y = points[1].z0ldk();
            if (IsLabelAtLeft())
            {
                x = x - _labelWidth;
            }
            else
            {
                x = x + _labelWidth;
            }
            if (IsLabelAtUp())
            {
                y = y - _labelHeight;
            }
            else
            {
                y = y + _labelHeight;
            }
            // This index routes a press on the handle to the label drag.
            points.Add(new z0ZzZzdvg(x, y, points[1].z0hdk(), LabelPointIndex));
            return points;
        }
        private bool _labelAtUp = true;
        internal bool IsLabelAtUp()
        {
            return _labelAtUp;
        }
        [DefaultValue( true)]
        public bool LabelAtUp
        {
            get { return _labelAtUp; }
            set { _labelAtUp =value ; }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void z0vk(z0ZzZzkvg args)
        {
            Text = args.z0kdk();
            args.z0zfk(false);
            OwnerDocument.z0zfk(true);
            OwnerDocument.z0sdk();
            // The new text's size is measured only at the next render.
            OwnerDocument.z0zfk(EventArgs.Empty);
            OwnerDocument.z0ldk(EventArgs.Empty);
        }
        [Category("Appearance")]
        [DefaultValue(null)]
        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public string DisplayText
        {
            get { return Text; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void z0bk(z0ZzZzkvg args)
        {
            args.z0ldk(Text);
            args.z0zfk(false);
            RectangleF r = GetLabelBounds();
            r.Offset(base.z0jdk());
            args.z0zfk(r);
        }
        private bool _labelAtLeft = false;
        [DefaultValue(false)]
        public bool LabelAtLeft
        {
            get { return _labelAtLeft; }
            set { _labelAtLeft =value ; }
        }
        internal bool IsLabelAtLeft()
        {
            return _labelAtLeft;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void z0nk(z0ZzZzsvg args)
        {
            // A press on the label handle only picks the label's side; the dropped point is not
            // stored.
            if (args.z0fdk() == 1 && args.z0hdk() != null && args.z0hdk().z0jdk() == LabelPointIndex)
            {
                args.z0kdk().z0ldk(args);
                args.z0kdk().z0ldk(new z0ZzZzomh(this.ZEditPoint));
                // A cancelled drag leaves the label where it was.
                if (args.z0kdk().z0kdk(false) == false)
                {
                    return;
                }
                PointF p = args.z0ldk().z0zfk(args.z0kdk().z0adk());
                // Takes the dropped point out of the parent's absolute location so it can be
                // compared with the end point. Example: parent at 100, X2 30, drop at 120 gives
                // 20, so the label goes left.
                RectangleF ofs = Parent.z0kdk();
                ofs.Offset(Parent.AbsLocation);
                p.X = p.X - ofs.X;
                p.Y = p.Y - ofs.Y;
                // Invalidated before and after the change so both the old and the new label areas
                // repaint.
                ((ShapeElement)this).z0ldk();
                LabelAtLeft = p.X < this.X2;
                LabelAtUp = p.Y < this.Y2;
                ((ShapeElement)this).z0ldk();
                return;
            }
            base.z0nk(args);
        }
        private void ZEditPoint(object sender, z0ZzZzpmh e)
        {
            RectangleF ofs = Parent.z0kdk();
            ofs.Offset(Parent.AbsLocation);
            PointF point = new PointF(this.X2 + ofs.X, this.Y2 + ofs.Y);
            // The tracker's owner was set to the edit args before tracking started, so this cast
            // holds during the drag.
            z0ZzZzsvg w = (z0ZzZzsvg)e.z0zfk().z0jdk();
            Point newp2 = w.z0ldk().z0zfk(point);
            // Preview from the label's anchor to the pointer.
            w.z0gdk().z0zfk(newp2 , e.z0jdk());
        }
        private float _labelHeight = 100f;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void z0ik(z0ZzZzzbg args)
        {
            RectangleF r = GetLabelBounds();
            // Shifts the label into the same origin as the bounds so it matches the hit
            // coordinates.
            r.Offset(-z0xk().Left, -z0xk().Top);
            if (r.Contains(args.z0hdk(), args.z0jdk()))
            {
                args.z0zfk(z0ZzZzlvg.z0pdk);
                return;
            }
            base.z0ik(args);
        }
        /// <summary>
        /// Anchored at the end point (X2,Y2) and extended left and/or up by the cached size.
        /// Example: end (50, 80), size 40×12, left and up gives (10, 68, 40, 12).
        /// </summary>
        private RectangleF GetLabelBounds()
        {
            RectangleF r = new RectangleF(this.X2, this.Y2 , _labelWidth, _labelHeight);
            if (IsLabelAtLeft())
            {
                r.X -= r.Width;
            }
            if (IsLabelAtUp())
            {
                r.Y -= r.Height;
            }
            return r;
        }
        private float _labelWidth = 100f;
        private string _text = null;
    }
}
