using System.Collections.Generic;

namespace zzz
{
    /// <summary>
    /// The PDF font object a font's used characters go into (see FontResourceBase): the characters
    /// are gathered as text is shaped and written into the font object on flush.
    /// </summary>
    internal interface z0ZzZzvsh
    {
        /// <summary>
        /// Writes the characters gathered since the last flush into the font object.
        /// </summary>
        void z0vf();

        /// <summary>
        /// Records used characters: glyph or character code to the text it stands for.
        /// </summary>
        void z0bf(IDictionary<int, string> characters);

        /// <summary>
        /// The PDF font object.
        /// </summary>
        z0ZzZzzgh z0rf();

        /// <summary>
        /// True when the font program is embedded in the PDF.
        /// </summary>
        bool z0tf();
    }
}
