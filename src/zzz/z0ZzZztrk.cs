namespace zzz
{
    /// <summary>
    /// Text spacing figures that WebGraphics derives from sample strings measured with one font and
    /// format: the spacing and the character size of a first-row character and of a title
    /// character, across (widths) and down (heights). Each figure is set by one method and read by
    /// another of a different name.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZztrk
    {
        private float firstSpacingWidth;
        private float firstCharWidth;
        private float titleSpacingWidth;
        private float titleCharWidth;
        private float firstSpacingHeight;
        private float firstCharHeight;
        private float titleSpacingHeight;
        private float titleCharHeight;

        /// <summary>Sets the spacing between first-row characters across.</summary>
        public void z0jdk(float value) { firstSpacingWidth = value; }

        /// <summary>The spacing between first-row characters across.</summary>
        public float z0zfk() { return firstSpacingWidth; }

        /// <summary>Sets the width of a first-row character.</summary>
        public void z0zfk(float value) { firstCharWidth = value; }

        /// <summary>Sets the spacing between title characters across.</summary>
        public void z0kdk(float value) { titleSpacingWidth = value; }

        /// <summary>The spacing between title characters across.</summary>
        public float z0jdk() { return titleSpacingWidth; }

        /// <summary>Sets the width of a title character.</summary>
        public void z0fdk(float value) { titleCharWidth = value; }

        /// <summary>Sets the spacing between first-row characters down.</summary>
        public void z0ddk(float value) { firstSpacingHeight = value; }

        /// <summary>The spacing between first-row characters down.</summary>
        public float z0kdk() { return firstSpacingHeight; }

        /// <summary>Sets the height of a first-row character.</summary>
        public void z0gdk(float value) { firstCharHeight = value; }

        /// <summary>Sets the spacing between title characters down.</summary>
        public void z0hdk(float value) { titleSpacingHeight = value; }

        /// <summary>The spacing between title characters down.</summary>
        public float z0fdk() { return titleSpacingHeight; }

        /// <summary>Sets the height of a title character.</summary>
        public void z0ldk(float value) { titleCharHeight = value; }
    }
}
