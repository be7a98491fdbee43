/*
 * Bundles what a point hit on a shape: the element, handle, segment, vertex and region involved, a
 * hit kind, and two positions. Each internal Get method reads the same field as the matching
 * public property, so a value set through the property is returned by the method. Nothing here
 * fills the fields. The element and handle stay null and the points stay at (0, 0) until a caller
 * sets them.
 */
namespace zzz
{
    using System.Drawing;
    using System.Windows.Forms;
    using RenraNia.ShapeEditor;
    using RenraNia.ShapeEditor.Dom;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
    public class ShapeHitInfo
    {
        private ShapeHandle handle;

        private z0ZzZzqvg hitKind;

        private z0ZzZzwvg region;

        /// <summary>
        /// Position is a PointF and ClientPosition is an integer Point. Nothing here converts one
        /// to the other, so each must be set on its own.
        /// </summary>
        private PointF position;

        private z0ZzZzvmh segment;

        private ShapeElement element;

        private z0ZzZzmmh vertex;

        private Point clientPosition;

        internal Point GetClientPosition() {
            return this.clientPosition;
        }

        internal z0ZzZzwvg GetRegion() {
            return this.region;
        }

        internal z0ZzZzmmh GetVertex() {
            return this.vertex;
        }

        public ShapeElement Element {
            get { return this.element; }
            set { this.element = value; }
        }

        internal ShapeHandle GetHandle() {
            return this.handle;
        }

        internal z0ZzZzvmh GetSegment() {
            return this.segment;
        }

        /// <summary>
        /// Returns the hit kind as an int through an explicit cast.
        /// </summary>
        internal int GetHitKindValue() {
            return (int)this.hitKind;
        }

        public PointF Position {
            get { return this.position; }
            set { this.position = value; }
        }

        public z0ZzZzwvg Region {
            get { return this.region; }
            set { this.region = value; }
        }

        public z0ZzZzqvg HitKind {
            get { return this.hitKind; }
            set { this.hitKind = value; }
        }

        public ShapeHandle Handle {
            get { return this.handle; }
            set { this.handle = value; }
        }

        public z0ZzZzvmh Segment {
            get { return this.segment; }
            set { this.segment = value; }
        }

        public z0ZzZzmmh Vertex {
            get { return this.vertex; }
            set { this.vertex = value; }
        }

        public Point ClientPosition {
            get { return this.clientPosition; }
            set { this.clientPosition = value; }
        }
    }
}
