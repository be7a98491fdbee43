using System.Collections.Generic;
using System.Drawing;

namespace zzz
{
    /// <summary>
    /// Constructors of the line wrapper and the names the text layout (z0ZzZzokh) calls.
    /// </summary>
    internal partial class TextLineWrapper
    {
        /// <summary>
        /// Wraps text drawn with a font given by name into a box of width by height. lineOffset
        /// counts lines already used above this text; ownsResources makes Dispose release the font
        /// and format.
        /// </summary>
        internal TextLineWrapper(float width, float height, z0ZzZzxzj font, StringFormat format, GraphicsUnit unit, z0ZzZzqkh measurer, int lineOffset, bool ownsResources)
            : this(width, height, format, unit, measurer, lineOffset, ownsResources)
        {
            this.customFont = font;
            this.lineHeights = LineMetrics.Create(font, unit);
        }

        /// <summary>
        /// The same for a GDI+ font.
        /// </summary>
        internal TextLineWrapper(float width, float height, Font font, StringFormat format, GraphicsUnit unit, z0ZzZzqkh measurer, int lineOffset, bool ownsResources)
            : this(width, height, format, unit, measurer, lineOffset, ownsResources)
        {
            this.font = font;
            this.lineHeights = LineMetrics.Create(font, unit);
        }

        private TextLineWrapper(float width, float height, StringFormat format, GraphicsUnit unit, z0ZzZzqkh measurer, int lineOffset, bool ownsResources)
        {
            this.layoutWidth = width;
            this.layoutHeight = height;
            this.format = format;
            this.unit = unit;
            this.measurer = measurer;
            this.lineOffset = lineOffset;
            this.ownsResources = ownsResources;
            this.state = z0ZzZzrkh.z0fdk;
            this.lines = new List<string>();
            this.currentLine = string.Empty;
        }

        /// <summary>Wrap(words, pass).</summary>
        internal bool z0zfk(List<z0ZzZzekh> words, int pass)
        {
            return this.Wrap(words, pass);
        }

        /// <summary>GetLines().</summary>
        internal string[] z0qdk()
        {
            return this.GetLines();
        }

        /// <summary>EndsWithEllipsis(text).</summary>
        internal static bool z0hdk(string text)
        {
            return EndsWithEllipsis(text);
        }

        /// <summary>TrimWithEllipsis for a font given by name.</summary>
        internal static string z0jdk(string text, z0ZzZzqkh measurer, z0ZzZzxzj font, StringFormat format, GraphicsUnit unit, float maxWidth)
        {
            return TrimWithEllipsis(text, measurer, font, format, unit, maxWidth);
        }

        /// <summary>TrimWithEllipsis for a GDI+ font.</summary>
        internal static string z0jdk(string text, z0ZzZzqkh measurer, Font font, StringFormat format, GraphicsUnit unit, float maxWidth)
        {
            return TrimWithEllipsis(text, measurer, font, format, unit, maxWidth);
        }
    }
}
