namespace zzz
{
    internal partial class z0ZzZztqh
    {
        /// <summary>
        /// Refreshes a cached font for the next output: the glyphs recorded as used are forgotten.
        /// </summary>
        internal void z0gdk()
        {
            usedGlyphs.Clear();
        }
    }
}
