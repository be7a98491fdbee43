/*
 * Base for shapers that map characters to glyph indices and turn strings into shaped glyph
 * results. Its dispose step does nothing.
 */
namespace zzz
{
    internal abstract class TextShaper : z0ZzZzhth
    {
        internal abstract int GetGlyphIndex(char character);

        internal abstract GlyphSequence CreateGlyphSequence();

        internal abstract z0ZzZzvwh Shape(string text, z0ZzZzzah options);

        internal abstract z0ZzZzvwh Shape(string text, z0ZzZzzah options, z0ZzZzlqh features);

        protected override void z0ij(bool disposing)
        {
        }

        protected TextShaper()
        {
        }
    }
}
