/*
 * Turns a texture brush into a tiled pattern fill. The brush's image and wrap mode set the pattern
 * cell and its repeat steps. Image copies are then drawn into that cell through a graphics object
 * created from the pattern. DrawImageTile fits the image's unit square into one tile rectangle,
 * flipping it vertically, and then applies a per-tile transform.
 */
namespace zzz
{
    using System.Drawing;
    using System.Drawing.Drawing2D;

    internal class z0ZzZzuoh : z0ZzZzeoh
    {
        // Fields
        private readonly z0ZzZzgjh textureBrush;

        // Methods
        internal z0ZzZzuoh(z0ZzZzgjh brush)
        {
            this.textureBrush = brush;
        }

        private void DrawImageTile(z0ZzZzawh graphics, z0ZzZzfoh imageObject, z0ZzZzrfh tileBounds, z0ZzZztfh tileTransform)
        {
            // The first matrix maps y to 1 - y inside the unit square, so y = 0 lands on 1. The
            // second scales and moves that square onto the tile bounds.
            z0ZzZztfh matrix = z0ZzZztfh.z0ldk(
                new z0ZzZztfh(1d, 0d, 0d, -1d, 0d, 1d),
                new z0ZzZztfh(tileBounds.z0qdk(), 0d, 0d, tileBounds.z0ldk(), tileBounds.z0zfk(), tileBounds.z0jdk()));
            matrix = z0ZzZztfh.z0ldk(matrix, tileTransform);
            imageObject.z0cj(graphics, new z0ZzZzrfh(0d, 0d, 1d, 1d), matrix);
        }

        internal override z0ZzZzcoh z0oj(z0ZzZzioh context)
        {
            Image image = this.textureBrush.z0zfk();
            double width = image.Width;
            double height = image.Height;
            // The cell is twice the image in each direction, so a 2x2 block of copies fits in it,
            // which the flip modes need for mirrored neighbours.
            z0ZzZzrfh patternBounds = new z0ZzZzrfh(0d, 0d, width * 2d, height * 2d);
            WrapMode wrapMode = this.textureBrush.z0ldk();

            z0ZzZzrfh bounds = context.z0kdk();
            z0ZzZztfh transform = z0ZzZzeoh.z0zfk(context, this.textureBrush);
            double stepX;
            double stepY;
            if (wrapMode == WrapMode.Clamp)
            {
                // In Clamp mode the steps come from the context bounds, mapped by a matrix derived
                // from the brush transform, rather than from the cell size.
                z0ZzZzrfh mapped = z0ZzZztfh.z0ldk(transform).z0zfk(bounds);
                stepX = mapped.z0qdk();
                stepY = mapped.z0ldk();
            }
            else
            {
                stepX = patternBounds.z0qdk();
                stepY = patternBounds.z0ldk();
            }

            z0ZzZzohh pattern = new z0ZzZzohh(transform, patternBounds, stepX, stepY, context.z0ldk());
            z0ZzZzfoh imageObject = context.z0sdk().z0ldk(image, null);

            using (z0ZzZzawh graphics = new z0ZzZzawh(pattern.z0ldk()))
            {
                if (wrapMode == WrapMode.Clamp)
                {
                    this.DrawImageTile(graphics, imageObject, new z0ZzZzrfh(0d, 0d, width, height), new z0ZzZztfh());
                }
                else
                {
                    bool flipX = wrapMode == WrapMode.TileFlipX || wrapMode == WrapMode.TileFlipXY;
                    // The matrix maps x to 3w - x. This mirrors the second column onto itself: x =
                    // w goes to 2w, and x = 2w goes to w.
                    z0ZzZztfh flipXMatrix = flipX ? new z0ZzZztfh(-1d, 0d, 0d, 1d, width * 3d, 0d) : new z0ZzZztfh();
                    bool flipY = wrapMode == WrapMode.TileFlipY || wrapMode == WrapMode.TileFlipXY;
                    z0ZzZztfh flipYMatrix = flipY ? new z0ZzZztfh(1d, 0d, 0d, -1d, 0d, height * 3d) : new z0ZzZztfh();
                    z0ZzZztfh flipXYMatrix = z0ZzZztfh.z0ldk(flipXMatrix, flipYMatrix);

                    this.DrawImageTile(graphics, imageObject, new z0ZzZzrfh(0d, 0d, width, height), new z0ZzZztfh());
                    this.DrawImageTile(graphics, imageObject, new z0ZzZzrfh(width, 0d, patternBounds.z0qdk(), height), flipXMatrix);
                    this.DrawImageTile(graphics, imageObject, new z0ZzZzrfh(0d, height, width, patternBounds.z0ldk()), flipYMatrix);
                    this.DrawImageTile(graphics, imageObject, new z0ZzZzrfh(width, height, patternBounds.z0qdk(), patternBounds.z0ldk()), flipXYMatrix);
                }

                // This runs inside the using block, so the graphics content is handed over before
                // the graphics object is disposed.
                pattern.z0zfk(graphics.z0hdk());
                return new z0ZzZzcoh(255, pattern, new double[0]);
            }
        }
    }
}
