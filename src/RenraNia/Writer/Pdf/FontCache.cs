/*
 * Maps font descriptions (a FontInfo, a System.Drawing.Font, or a family name with style) to PDF
 * fonts. Each font is created through PdfFontFactory on first request and stored in the base
 * cache. The cache key is family name, style and style source (native, simulated or substituted),
 * so the same name and style can hold separate entries per source. The two sized lookups wrap the
 * cached font with a size, so one cached font serves every size. The name-and-style lookup returns
 * the unsized font.
 */
using System.Drawing;

namespace RenraNia.Writer.Pdf
{
    /// <summary>
    /// 字体缓存
    /// </summary>
    internal class FontCache : PdfFontCache<Font>
    {
        internal PdfSizedFont GetFont(FontInfo info)
        {
            PdfFont font = null;
            string name = info.Name;
            // Native when HasNativeStyle reports the family provides this bold/italic combination;
            // otherwise the style is Simulated, which gives a different cache key.
            FontStyleSource source = HasNativeStyle(name, info.IsBold(), info.IsItalic())
                ? FontStyleSource.Native
                : FontStyleSource.Simulated;
            CacheKey<string, PdfFontStyle, FontStyleSource> key
                = new CacheKey<string, PdfFontStyle, FontStyleSource>(name, (PdfFontStyle)info.Style, source);
            if (!TryGetFont(key, out font))
            {
                font = PdfFontFactory.Create(Registry, info, source);
                AddFont(key, font);
            }
            // Size is taken from info.Size and is not part of the key, so 10pt and 12pt requests
            // share one PdfFont.
            return new PdfSizedFont(font, info.Size);
        }

        internal override PdfSizedFont GetFont(Font font)
        {
            PdfFont pdfFont = null;
            string name = font.FontFamily.Name;
            FontStyleSource source = HasNativeStyle(name, font.Bold, font.Italic)
                ? FontStyleSource.Native
                : FontStyleSource.Simulated;
            CacheKey<string, PdfFontStyle, FontStyleSource> key
                = new CacheKey<string, PdfFontStyle, FontStyleSource>(name, (PdfFontStyle)font.Style, source);
            if (!TryGetFont(key, out pdfFont))
            {
                pdfFont = PdfFontFactory.Create(Registry, font, source);
                AddFont(key, pdfFont);
            }
            // Size goes through PdfConvert.GetFontSize rather than being read directly, and the
            // cached font is reused across sizes.
            return new PdfSizedFont(pdfFont, PdfConvert.GetFontSize(font));
        }

        internal override PdfFont GetFont(string name, PdfFontStyle style)
        {
            // Always creates on a miss and never marks the font as Substituted.
            return GetFont(name, style, true, false);
        }

        internal FontCache(PdfFontRegistry registry)
            : base(registry)
        {
        }

        private PdfFont GetFont(string name, PdfFontStyle style, bool create, bool substitute)
        {
            // Substitution takes precedence: when substitute is true the native-style check is
            // skipped entirely.
            FontStyleSource source = FontStyleSource.Native;
            if (substitute)
            {
                source = FontStyleSource.Substituted;
            }
            else if (!HasNativeStyle(name, (style & PdfFontStyle.Bold) != 0, (style & PdfFontStyle.Italic) != 0))
            {
                source = FontStyleSource.Simulated;
            }
            CacheKey<string, PdfFontStyle, FontStyleSource> key
                = new CacheKey<string, PdfFontStyle, FontStyleSource>(name, style, source);
            PdfFont font;
            // When create is false and no entry exists, nothing is built or cached and the value
            // left by TryGetFont is returned.
            if (!TryGetFont(key, out font) && create)
            {
                // The system Font exists only to feed the factory and is disposed right after; its
                // 9-point size plays no part in the cache key.
                using (Font systemFont = new Font(name, 9f, (FontStyle)style))
                {
                    font = PdfFontFactory.Create(Registry, systemFont, source);
                }
                AddFont(key, font);
            }
            return font;
        }
    }
}
