using System.Collections.Generic;
using System.Drawing;

namespace zzz
{
    /// <summary>
    /// The font cache of one output for GDI+ fonts: one font source per family and face (bold,
    /// italic), so every glyph drawn with it goes into one font of the output; underline and
    /// strike-out get a source that shares it. z0jdk refreshes the cached fonts for the next output.
    /// </summary>
    internal class z0ZzZzzuh : z0ZzZzjah<Font>
    {
        /// <summary>
        /// Measuring scales by the source font's own size, so one nominal size serves every size.
        /// </summary>
        private const float NominalSize = 12f;

        private readonly Dictionary<string, z0ZzZztqh> decorated = new Dictionary<string, z0ZzZztqh>();

        internal z0ZzZzzuh(z0ZzZzadh context)
            : base(context)
        {
        }

        /// <summary>
        /// Metrics of a GDI+ font: its source and its size in points.
        /// </summary>
        internal override z0ZzZzhqh z0uh(Font platformFont)
        {
            return new z0ZzZzhqh(GetSource(platformFont.FontFamily.Name, platformFont.Style), platformFont.SizeInPoints);
        }

        /// <summary>
        /// Metrics of a font given by name, size and style in its unit.
        /// </summary>
        internal z0ZzZzhqh z0zfk(z0ZzZzxzj font)
        {
            float size = font.z0ydk == GraphicsUnit.Point ? font.z0rdk : z0ZzZzddf.z0nrk(font.z0rdk, font.z0ydk);
            return new z0ZzZzhqh(GetSource(font.z0edk, font.z0tdk), size);
        }

        /// <summary>
        /// The cached source of a family and face; made on first use.
        /// </summary>
        internal override z0ZzZztqh z0yh(string fontName, z0ZzZzijh style)
        {
            z0ZzZzglh<string, z0ZzZzijh, z0ZzZzkah> key = new z0ZzZzglh<string, z0ZzZzijh, z0ZzZzkah>(fontName, style, default(z0ZzZzkah));
            z0ZzZztqh font;
            if (!z0ldk(key, out font))
            {
                FontStyle face = FontStyle.Regular;
                if ((style & z0ZzZzijh.Bold) != 0)
                {
                    face |= FontStyle.Bold;
                }
                if ((style & z0ZzZzijh.Italic) != 0)
                {
                    face |= FontStyle.Italic;
                }
                font = new z0ZzZztqh(fontName, face, NominalSize);
                z0zfk(key, font);
            }
            return font;
        }

        private z0ZzZztqh GetSource(string familyName, FontStyle style)
        {
            z0ZzZzijh face = 0;
            if ((style & FontStyle.Bold) != 0)
            {
                face |= z0ZzZzijh.Bold;
            }
            if ((style & FontStyle.Italic) != 0)
            {
                face |= z0ZzZzijh.Italic;
            }
            z0ZzZztqh source = z0yh(familyName, face);
            if ((style & (FontStyle.Underline | FontStyle.Strikeout)) == 0)
            {
                return source;
            }
            string key = familyName + "|" + (int)style;
            z0ZzZztqh result;
            if (!decorated.TryGetValue(key, out result))
            {
                result = new z0ZzZztqh(source, style);
                decorated[key] = result;
            }
            return result;
        }
    }
}
