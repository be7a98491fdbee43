/*
 * Lets the user drag out a shape bounded by a rectangle. OnMouseDown tracks the drag on the edit
 * control, with feedback drawn by OnTrackerDraw. It then turns the rectangle between the press
 * point and the tracker's final point into container-relative bounds for a new element. The
 * element's style index comes from the document for the tool's ContentStyle.
 */
namespace RenraNia.ShapeEditor
{
    using RenraNia.ShapeEditor.Dom;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using zzz;

    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
    public class RectangleShapeTool : ShapeEditTool
    {
        private Point endPoint;
        private Point startPoint;

        public override z0ZzZztbg OnMouseDown(z0ZzZzhvg args)
        {
            this.startPoint = new Point(args.z0hdk(), args.z0jdk());
            // If the static check on the edit control's z0gdk() fails, the gesture is cancelled
            // before capture starts.
            if (!z0ZzZzmmh.z0zfk(base.GetEditControl().z0gdk()))
            {
                args.z0zfk(true);
                return z0ZzZztbg.Cancel;
            }
            this.endPoint = this.startPoint;
            using (z0ZzZzvmh capture = base.GetEditControl().z0ldk())
            {
                z0ZzZzmmh tracker = new z0ZzZzmmh(base.GetEditControl());
                tracker.z0ldk(new z0ZzZzomh(this.OnTrackerDraw));
                tracker.z0zfk(capture);
                tracker.z0ldk(args);
                // When tracking does not succeed, the method returns Cancel and creates no
                // element.
                if (!tracker.z0kdk(false))
                {
                    args.z0zfk(true);
                    return z0ZzZztbg.Cancel;
                }
                // The edit control converts the tracked rectangle to a RectangleF, and then only
                // its location is moved into container space; the converted size is kept.
                Rectangle rect = z0ZzZzddf.z0ptk(this.startPoint, tracker.z0adk());
                RectangleF bounds = base.GetEditControl().z0zfk(rect);
                bounds.Location = base.GetEditControl().z0zfk(bounds.Location, base.GetContainer());
                // CreateElement sets provisional bounds, which the z0zk call below replaces with
                // the tracked ones.
                ShapeRectangleElement element = (ShapeRectangleElement) this.CreateElement();
                element.z0zk(bounds);
                args.z0zfk(true);
                // This reads the document through GetDocument, so Document must be set before the
                // drag completes.
                element.StyleIndex = base.GetDocument().z0kdk().GetStyleIndex(base.GetContentStyle());
                this.CreatedElement = element;
                return z0ZzZztbg.Complete;
            }
        }

        public override ShapeElement CreateElement()
        {
            ShapeElement element = (ShapeElement) Activator.CreateInstance(base.GetElementType());
            element.Parent = base.GetContainer();
            element.OwnerDocument = base.GetDocument();
            // The bounds are normalized with Min and Abs and then shifted by the container's
            // absolute location. For example, start (50, 40) and end (10, 20) give x 10, y 20,
            // width 40, height 20. When called from OnMouseDown, both points are still equal, so
            // width and height are 0.
            RectangleF bounds = new RectangleF(Math.Min(this.startPoint.X, this.endPoint.X), Math.Min(this.startPoint.Y, this.endPoint.Y), Math.Abs(this.startPoint.X - this.endPoint.X), Math.Abs(this.startPoint.Y - this.endPoint.Y));
            PointF absLocation = base.GetContainer().AbsLocation;
            bounds.Offset(-absLocation.X, -absLocation.Y);
            element.z0zk(bounds);
            return element;
        }

        private void OnTrackerDraw(object sender, z0ZzZzpmh args)
        {
            Rectangle rect = z0ZzZzddf.z0ptk(this.startPoint, args.z0jdk());
            // The feedback depends on ElementType: the type resolved from z0ZzZzmvg.z0ygh, or any
            // subclass of it, is drawn with z0zfk; every other type is drawn with z0ldk.
            if (base.GetElementType().Equals(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ygh)) || base.GetElementType().IsSubclassOf(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ygh)))
            {
                args.z0zfk().z0bdk().z0zfk(rect);
            }
            else
            {
                args.z0zfk().z0bdk().z0ldk(rect);
            }
        }
    }
}
