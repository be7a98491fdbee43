using System.Collections.Generic;
using System.Drawing;

namespace zzz
{
    /// <summary>
    /// The page renderer as the canvas the paint kinds (z0ZzZzeoh) draw on: it keeps the current
    /// transformation matrix of the content stream it writes.
    /// </summary>
    internal partial class z0ZzZzioh
    {
        private z0ZzZztfh transform = new z0ZzZztfh();
        private readonly Stack<z0ZzZztfh> savedTransforms = new Stack<z0ZzZztfh>();

        /// <summary>
        /// Clips to a rectangle given in the drawing unit (RectangleClipGeometry.Apply).
        /// </summary>
        internal void z0gdk(RectangleF rect)
        {
            Rect(rect).Line(" re W n");
        }

        /// <summary>
        /// The current transformation matrix: from the drawing unit of the current step to the
        /// page's default space (a pattern's matrix is given in that space).
        /// </summary>
        internal z0ZzZztfh z0ddk()
        {
            return transform;
        }

        /// <summary>
        /// A matrix written with "cm" is multiplied in front of the current one.
        /// </summary>
        private void Concat(z0ZzZztfh matrix)
        {
            transform = z0ZzZztfh.z0ldk(matrix, transform);
        }

        private void SaveTransform()
        {
            savedTransforms.Push(transform);
        }

        private void RestoreTransform()
        {
            if (savedTransforms.Count > 0)
            {
                transform = savedTransforms.Pop();
            }
        }
    }
}
