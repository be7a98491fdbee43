using System.Drawing.Drawing2D;

namespace zzz
{
    /// <summary>
    /// Makes the pattern of a gradient shading by the brush's wrap mode: Clamp paints the shading
    /// once as a shading pattern; the tiling modes draw it into a tiling pattern cell, beside its
    /// mirror images for the flip modes.
    /// </summary>
    internal static class z0ZzZzpuh
    {
        /// <summary>
        /// patternMatrix maps the pattern to the page; shadingMatrix places the shading in the
        /// cell; bounds is one tile. The alpha shading is not painted into the pattern.
        /// </summary>
        internal static z0ZzZzyhh z0zfk(WrapMode wrapMode, z0ZzZztfh patternMatrix, z0ZzZzrfh bounds, z0ZzZznhh shading, z0ZzZznhh alphaShading, z0ZzZzneh document, z0ZzZztfh shadingMatrix)
        {
            if (wrapMode == WrapMode.Clamp)
            {
                return new z0ZzZzuhh(shading, z0ZzZztfh.z0ldk(shadingMatrix, patternMatrix));
            }
            bool flipX = wrapMode == WrapMode.TileFlipX || wrapMode == WrapMode.TileFlipXY;
            bool flipY = wrapMode == WrapMode.TileFlipY || wrapMode == WrapMode.TileFlipXY;
            // A flip doubles the cell in its direction to hold the tile and its mirror: left 10,
            // right 30 gives a cell up to 50.
            z0ZzZzrfh cell = new z0ZzZzrfh(bounds.z0zfk(), bounds.z0jdk(), flipX ? bounds.z0ddk() + bounds.z0qdk() : bounds.z0ddk(), flipY ? bounds.z0sdk() + bounds.z0ldk() : bounds.z0sdk());
            z0ZzZzohh pattern = new z0ZzZzohh(patternMatrix, cell, cell.z0qdk(), cell.z0ldk(), document);
            // The mirrors are taken about the tile's right and top edges: x becomes 2 * right - x.
            z0ZzZztfh mirrorX = new z0ZzZztfh(-1d, 0d, 0d, 1d, bounds.z0ddk() * 2d, 0d);
            z0ZzZztfh mirrorY = new z0ZzZztfh(1d, 0d, 0d, -1d, 0d, bounds.z0sdk() * 2d);
            using (z0ZzZzawh writer = new z0ZzZzawh(pattern.z0ldk()))
            {
                DrawTile(writer, shading, shadingMatrix, new z0ZzZztfh());
                if (flipX)
                {
                    DrawTile(writer, shading, shadingMatrix, mirrorX);
                }
                if (flipY)
                {
                    DrawTile(writer, shading, shadingMatrix, mirrorY);
                }
                if (flipX && flipY)
                {
                    DrawTile(writer, shading, shadingMatrix, z0ZzZztfh.z0ldk(mirrorY, mirrorX));
                }
                pattern.z0zfk(writer.z0hdk());
            }
            return pattern;
        }

        /// <summary>
        /// Save and restore keep each tile's matrix from adding up onto the next tile.
        /// </summary>
        private static void DrawTile(z0ZzZzawh writer, z0ZzZznhh shading, z0ZzZztfh shadingMatrix, z0ZzZztfh tileMatrix)
        {
            writer.z0adk();
            writer.z0ldk(z0ZzZztfh.z0ldk(shadingMatrix, tileMatrix));
            writer.z0ldk(shading);
            writer.z0ldk();
        }
    }
}
