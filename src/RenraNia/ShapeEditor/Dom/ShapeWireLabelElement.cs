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

namespace RenraNia.ShapeEditor.Dom
{
	[Serializable]
	[ComVisible( false)]
    public class ShapeWireLabelElement : ShapeLineElement
    {
        private static StringFormat _labelFormat = null ;

        public ShapeWireLabelElement()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void SetPageBounds(RectangleF pageBounds)
        {
            base.SetPageBounds(pageBounds);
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
        public override RectangleF GetBounds()
        {
            RectangleF r = base.GetBounds();
            // Includes the label so invalidation and selection cover it.
            r = RectangleF.Union(r, GetLabelBounds());
            return r;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void Render(ShapeRenderEventArgs args)
        {
            base.Render(args);
            PointF tlp = base.GetLocation();
            ContentStyle style = GetRuntimeStyle();
            PointF lp = new PointF(base.Left , base.Top);
            lp.X += tlp.X;
            lp.Y += tlp.Y;
            using (SolidBrush brush = new SolidBrush(style.BorderColor))
            {
                // 10 pixels converted to the current unit, so the dot keeps its screen size.
                float dia = (float)GraphicsUnitConvert.PixelToUnit(10, args.Graphics.GetUnit());
                args.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                args.Graphics.FillEllipse(brush, new RectangleF( (lp.X - dia / 2), (lp.Y - dia / 2), (dia), (dia)));
            }
            XFontValue f = style.Font;
            if (OwnerDocument.UseTwipUnit)
            {
                // Only a positive ratio is applied, which avoids dividing by zero.
                if (args.TextScaleRatio > 0 )
                {
                    f.Size = (f.Size / args.TextScaleRatio);
                }
            }
            // The label size is cached here, so bounds, hit-testing and the label handle use the
            // last rendered size, or 100×100 before the first render.
            string text = DisplayText;
            // Empty text is measured with sample text so the label keeps a size that can still be
            // hit and edited.
            if (string.IsNullOrEmpty(text))
            {
                SizeF size = args.Graphics.MeasureText(ShapeTextConsts.SampleText, f, 10000, StringFormat());
                _labelWidth = size.Width;
                _labelHeight = size.Height;
            }
            else
            {
                SizeF size = args.Graphics.MeasureText(text, f, 10000, StringFormat());
                _labelWidth = size.Width;
                _labelHeight = size.Height;
            }
            RectangleF labelBounds = GetLabelBounds();
            labelBounds.Offset(tlp);
            if (string.IsNullOrEmpty(text) == false)
            {
                RectangleF rect = style.GetClientRectangle(labelBounds);
                // A fully transparent background is not painted.
                if (OwnerDocument.BackColor.A != 0)
                {
                    args.Graphics.FillRectangle(OwnerDocument.BackColor, rect);
                }
                args.Graphics.DrawString(text, f, style.Color, rect, StringFormat());
            }
            // The leader runs horizontally from the anchor for the label's width, toward its side.
            args.Graphics.DrawLine(style.BorderColor, style.BorderWidth, style.BorderStyle, base.AbsLeft + tlp.X, base.AbsTop + tlp.Y, base.AbsLeft + tlp.X + (IsLabelAtLeft() ? - _labelWidth : _labelWidth), base.AbsTop + tlp.Y );
         }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override ShapePointList GetPoints()
        {
            // Uses points[1], so the base list must hold at least two points. The added handle
            // sits at the label's outer corner.
            ShapePointList points = base.GetPoints();
            ShapePoint r = points[1].Clone();
            if (IsLabelAtLeft())
            {
                r.X = r.X - _labelWidth;
            }
            else
            {
                r.X = r.X + _labelWidth;
            }
            if (IsLabelAtUp())
            {
                r.Y = r.Y - _labelHeight;
            }
            else
            {
                r.Y = r.Y + _labelHeight;
            }
            // This style routes a click on the handle to the label drag.
            r.PointStyle = ShapePointStyle.Label;
            points.Add(r);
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
        public override void EndEditText(InplaceEditEventArgs args)
        {
            Text = args.Text;
            args.Handled = false;
            OwnerDocument.IsModified =true ;
            OwnerDocument.UserIsEditingContent();
            // The new text's size is measured only at the next render.
            OwnerDocument.NotifyLocationBoundsChanged(EventArgs.Empty);
            OwnerDocument.NotifyPointsChanged(EventArgs.Empty);
        }
        [Category("Appearance")]
        [DefaultValue((string)null)]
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
        public override void BeginEditText(InplaceEditEventArgs args)
        {
            args.Text = Text;
            args.Handled = false;
            RectangleF r = GetLabelBounds();
            r.Offset(base.GetLocation());
            args.EditorBounds = r;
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
        public override void XWireElementStartOrStopEndorResetPointsProcess(ShapeEditEventArgs args)
        {
            // A single click on the label handle only picks the label's side; the dropped point is
            // not stored.
            if (args.Clicks == 1 && args.HitPoint.PointStyle == ShapePointStyle.Label)
            {
                args.Tracker.Owner = args;
                args.Tracker.PointMoved += new VirtualPointEventHandler(this.ZEditPoint);
                // A cancelled drag leaves the label where it was.
                if (args.Tracker.Track(false) == false)
                {
                    return;
                }
                PointF p = args.Transform.UnTransformPoint(args.Tracker.EndPoint);
                // Takes the dropped point out of the parent's absolute location so it can be
                // compared with AbsLeft/AbsTop. Example: parent at 100, AbsLeft 30, drop at 120
                // gives 20, so the label goes left.
                RectangleF ofs = Parent.GetLocationBounds();
                ofs.Offset(Parent.AbsLocation);
                p.X = p.X - ofs.X;
                p.Y = p.Y - ofs.Y;
                // Invalidated before and after the change so both the old and the new label areas
                // repaint.
                InvalidateView();
                LabelAtLeft = p.X < base.AbsLeft;
                LabelAtUp = p.Y < base.AbsTop;
                InvalidateView();
                return;
            }
            base.XWireElementStartOrStopEndorResetPointsProcess(args);
        }
        private void ZEditPoint(object sender, VirtualPointEventArgs e)
        {
            RectangleF ofs = Parent.GetLocationBounds();
            ofs.Offset(Parent.AbsLocation);
            PointF point = new PointF(AbsLeft + ofs.X, AbsTop + ofs.Y);
            // Owner was set to the edit args before tracking started, so this cast holds during
            // the drag.
            ShapeEditEventArgs w = (ShapeEditEventArgs)e.VirtualPoint.Owner;
            Point newp2 = w.Transform.TransformPoint(point);
            w.PointPreview.SetPoint(newp2 , e.PointIndex);
        }
        private float _labelHeight = 100f;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void HitTest(HotPointArgs args)
        {
            RectangleF r = GetLabelBounds();
            // Shifts the label into the same origin as GetBounds so it matches the hit
            // coordinates.
            r.Offset(-GetBounds().Left, -GetBounds().Top);
            if (r.Contains(args.X, args.Y))
            {
                args.HitResult = ShapeHitTestResult.Label;
                return;
            }
            base.HitTest(args);
        }
        /// <summary>
        /// Anchored at the element's absolute top-left and extended left and/or up by the cached
        /// size. Example: anchor (50, 80), size 40×12, left and up gives (10, 68, 40, 12).
        /// </summary>
        private RectangleF GetLabelBounds()
        {
            RectangleF r = new RectangleF(base.AbsLeft, base.AbsTop , _labelWidth, _labelHeight);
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
