using System.Drawing;

namespace zzz
{
    /// <summary>
    /// The page renderer as the canvas of one page of an output (z0ZzZzuih) made by
    /// ViewRendererToImage: drawing goes through a content writer (z0ZzZzawh) into the page's
    /// resources, and the paint kinds (z0ZzZzeoh) take the output's resources, image cache, shading
    /// cache, alpha states and pattern cache from it.
    /// </summary>
    internal partial class z0ZzZzioh
    {
        private readonly z0ZzZzrfh bounds;
        private readonly z0ZzZzuih output;
        private readonly z0ZzZzawh writer;

        /// <summary>
        /// bounds is the page area in points; the drawing unit has dpiX and dpiY units per inch.
        /// </summary>
        internal z0ZzZzioh(z0ZzZzrfh bounds, PdfResources resources, z0ZzZzuih output, float dpiX, float dpiY)
        {
            this.bounds = bounds;
            this.output = output;
            this.writer = new z0ZzZzawh(resources);
            this.pageSize = new SizeF((float)bounds.z0qdk(), (float)bounds.z0ldk());
            z0ldk(dpiX, dpiY);
        }

        /// <summary>
        /// The page area in points.
        /// </summary>
        internal z0ZzZzrfh z0kdk()
        {
            return bounds;
        }

        /// <summary>
        /// Sets a constant fill alpha (0 to 1) for what follows.
        /// </summary>
        internal void z0kdk(double alpha)
        {
            writer.z0ldk(output.z0zfk().z0zfk(alpha));
        }

        /// <summary>
        /// The output this page belongs to.
        /// </summary>
        internal z0ZzZzuih z0gdk()
        {
            return output;
        }

        /// <summary>
        /// The output's resources.
        /// </summary>
        internal z0ZzZzneh z0ldk()
        {
            return output.z0hdk();
        }

        /// <summary>
        /// The output's image cache.
        /// </summary>
        internal z0ZzZzdoh z0sdk()
        {
            return output.z0ddk();
        }

        /// <summary>
        /// The output's cache of two-colour axial shadings.
        /// </summary>
        internal z0ZzZzjoh z0qdk()
        {
            return output.z0gdk();
        }

        /// <summary>
        /// The content writer of the page.
        /// </summary>
        internal z0ZzZzawh z0fdk()
        {
            return writer;
        }

        /// <summary>
        /// The page's content stream as written so far.
        /// </summary>
        internal byte[] z0jdk_caldavel20250110151206()
        {
            return writer.z0hdk();
        }

        /// <summary>
        /// Sets a brush's paint source as the fill, resolved for this page.
        /// </summary>
        internal void SetFill(z0ZzZzeoh source)
        {
            ApplyFill(source.z0oj(this));
        }

        /// <summary>
        /// Sets a resolved paint as the fill: its alpha, then its colour or pattern.
        /// </summary>
        internal void ApplyFill(z0ZzZzcoh paint)
        {
            z0kdk(paint.z0zfk());
            writer.z0kdk(paint);
        }

        /// <summary>
        /// Sets a resolved paint as the stroke: its colour or pattern, then its alpha.
        /// </summary>
        internal void ApplyStroke(z0ZzZzcoh paint)
        {
            writer.z0ldk(paint);
            writer.z0ldk(output.z0ldk().z0zfk(paint.z0zfk()));
        }
    }
}
