/*
 * A shape document page that holds an optional image, paints it inside the page's absolute bounds,
 * and can size itself to the image. When AutoSize is on and the image has content, z0dj converts
 * the image's pixel dimensions into the owner document's unit and stores them as the page width
 * and height before the base logic runs. Resizeable then reports false, so the size is not edited
 * by hand. Painting and sizing both do nothing extra when the image is null or has no content, and
 * both always go on to the base implementation.
 */
namespace RenraNia.ShapeEditor.Dom
{
    using RenraNia.Drawing;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;
    using zzz;

    [Serializable, ComVisible(false)]
    public class ShapeDocumentImagePage : ShapeDocumentPage
    {
        /// <summary>
        /// Defaults to true, matching the DefaultValue attribute, so designers and serializers
        /// treat true as the unchanged state.
        /// </summary>
        private bool autoSize = true;
        private XImageValue image = null;

        public ShapeDocumentImagePage()
        {
        }

        [DefaultValue(true)]
        public bool AutoSize
        {
            get
            {
                return this.autoSize;
            }
            set
            {
                this.autoSize = value;
            }
        }

        /// <summary>
        /// Marked XmlIgnore because the reported value is derived from AutoSize and the image, so
        /// only the stored base value matters.
        /// </summary>
        [Browsable(false), XmlIgnore]
        public override bool Resizeable
        {
            get
            {
                // Auto-sizing only forces false when there is an image with content; otherwise the
                // stored base setting applies.
                if ((this.IsAutoSize() && (this.GetImage() != null)) && this.GetImage().HasContent)
                {
                    return false;
                }
                return base.Resizeable;
            }
            set
            {
                // The value is still stored in the base even while the getter is overriding it, so
                // it comes back once AutoSize is off or the image is cleared.
                base.Resizeable = value;
            }
        }

        [DefaultValue((string)null)]
        public
        XImageValue Image
        {
            get
            {
                return this.image;
            }
            set
            {
                this.image = value;
            }
        }

        internal XImageValue GetImage()
        {
            return this.image;
        }

        internal bool IsAutoSize()
        {
            return this.autoSize;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void z0mk(z0ZzZzfvg args)
        {
            if ((this.GetImage() != null) && this.GetImage().HasContent)
            {
                RectangleF bounds = this.AbsBounds;
                // The intersection only decides whether any drawing is needed; the draw call below
                // receives the full bounds, so the image is not cropped to the clip here.
                RectangleF clip = RectangleF.Intersect(bounds, args.z0jdk());
                if (!clip.IsEmpty)
                {
                    args.z0adk().z0ro(this.GetImage(), bounds);
                }
            }
            base.z0mk(args);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void z0dj(DCGraphics g)
        {
            if ((this.IsAutoSize() && (this.GetImage() != null)) && this.GetImage().HasContent)
            {
                // The two image values fill the SizeF as width then height in pixels and are
                // converted to the owner document's unit before being applied.
                SizeF size = GraphicsUnitConvert.Convert(new SizeF((float) this.GetImage().z0rdk(), (float) this.GetImage().z0kdk()), GraphicsUnit.Pixel, this.OwnerDocument.z0hdk());
                this.z0kdk(size.Width);
                this.z0jdk(size.Height);
            }
            // Runs after the resize so the base logic sees the updated width and height.
            base.z0dj(g);
        }
    }
}
