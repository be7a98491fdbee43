namespace RenraNia.ShapeEditor
{
    using RenraNia.Drawing;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Runtime.InteropServices;

    /// <summary>
    /// How the shape edit control shows editing marks: the outline of a selected element, the
    /// outline drawn in edit mode for an element without a visible border, and the size of the
    /// square control points.
    /// </summary>
    [Serializable, ComVisible(false)]
    public class ShapeDocumentViewOptions
    {
        private XPenStyle selectionBorder;
        private XPenStyle noneBorder;
        private float runtimeControlPointSize = 6f;

        public ShapeDocumentViewOptions()
        {
        }

        /// <summary>
        /// Outline of a selected element.
        /// </summary>
        public XPenStyle SelectionBorder
        {
            get
            {
                if (this.selectionBorder == null)
                {
                    this.selectionBorder = new XPenStyle();
                    this.selectionBorder.Color = SystemColors.Highlight;
                    this.selectionBorder.DashStyle = DashStyle.Dash;
                }
                return this.selectionBorder;
            }
            set
            {
                this.selectionBorder = value;
            }
        }

        /// <summary>
        /// Outline drawn in edit mode for an element whose style shows no border.
        /// </summary>
        public XPenStyle NoneBorder
        {
            get
            {
                if (this.noneBorder == null)
                {
                    this.noneBorder = new XPenStyle();
                    this.noneBorder.Color = Color.Gray;
                    this.noneBorder.DashStyle = DashStyle.Dot;
                }
                return this.noneBorder;
            }
            set
            {
                this.noneBorder = value;
            }
        }

        /// <summary>
        /// Side of a control point square, in pixels.
        /// </summary>
        [DefaultValue(6f)]
        public float RuntimeControlPointSize
        {
            get
            {
                return this.runtimeControlPointSize;
            }
            set
            {
                this.runtimeControlPointSize = value;
            }
        }
    }
}
