/*
 * Lets the user drag out a line. OnMouseDown records the press point and runs a tracker on the
 * edit control, which draws feedback through OnTrackerDraw. When tracking succeeds it builds a
 * ShapeLineElement from the press point and the tracker's final point, both converted into the
 * container's coordinates. The new element is left in CreatedElement, and the return value tells
 * whether the gesture was cancelled or completed.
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
    public class LineShapeTool : ShapeEditTool
    {
        private Point endPoint;
        private Point startPoint;

        public override z0ZzZztbg OnMouseDown(z0ZzZzhvg args)
        {
            this.startPoint = new Point(args.z0hdk(), args.z0jdk());
            // If the static check on the edit control's z0gdk() fails, the gesture is cancelled
            // before any capture or tracking starts.
            if (!z0ZzZzmmh.z0zfk(base.GetEditControl().z0gdk()))
            {
                args.z0zfk(true);
                return z0ZzZztbg.Cancel;
            }
            this.endPoint = this.startPoint;
            // The capture object is disposed when the block ends, whether tracking succeeded or
            // not.
            using (z0ZzZzvmh capture = base.GetEditControl().z0ldk())
            {
                z0ZzZzmmh tracker = new z0ZzZzmmh(base.GetEditControl());
                tracker.z0zfk(capture);
                tracker.z0ldk(new z0ZzZzomh(this.OnTrackerDraw));
                tracker.z0ldk(args);
                // When z0kdk(false) returns false, no element is created.
                if (!tracker.z0kdk(false))
                {
                    args.z0zfk(true);
                    return z0ZzZztbg.Cancel;
                }
                ShapeLineElement element = (ShapeLineElement) this.CreateElement();
                // The start and end points pass through the same two edit-control conversions, the
                // second one taking the container, so both end up in one coordinate space.
                PointF point = base.GetEditControl().z0zfk(this.startPoint);
                point = base.GetEditControl().z0zfk(point, base.GetContainer());
                element.z0kdk(point.X);
                element.z0ldk(point.Y);
                point = base.GetEditControl().z0zfk(tracker.z0adk());
                point = base.GetEditControl().z0zfk(point, base.GetContainer());
                element.z0jdk(point.X);
                element.z0zfk(point.Y);
                args.z0zfk(true);
                this.CreatedElement = element;
                return z0ZzZztbg.Complete;
            }
        }

        public override ShapeElement CreateElement()
        {
            // Unlike the base method, this also sets the new element's Parent and OwnerDocument
            // from the tool before returning it.
            ShapeElement element = (ShapeElement) Activator.CreateInstance(base.GetElementType());
            element.Parent = base.GetContainer();
            element.OwnerDocument = base.GetDocument();
            return element;
        }

        private void OnTrackerDraw(object sender, z0ZzZzpmh args)
        {
            // The tracker calls this while it runs; it draws from the fixed press point to the
            // point the tracker reports in args.
            args.z0zfk().z0bdk().z0zfk(this.startPoint, args.z0jdk());
        }
    }
}
