using System;
using System.Collections.Generic;
using System.Drawing;

namespace zzz
{
    /// <summary>
    /// Where the font lookups (z0ZzZzpoh) get font files: a cache of files already read, two hooks a
    /// host sets to supply font files itself, and whether GDI can read installed fonts.
    /// </summary>
    internal static partial class z0ZzZzalh
    {
        /// <summary>
        /// Supplies the font file of a family and style (the last argument: whether the file may
        /// be kept in memory); null leaves the lookup to the next source.
        /// </summary>
        internal delegate z0ZzZzkth FontCreator(string fontName, FontStyle style, bool enabledCacheInMemory);

        /// <summary>
        /// Set by a host to supply font files by family and style; tried before GDI.
        /// </summary>
        internal static FontCreator z0gdk;

        /// <summary>
        /// Set by a host to supply the bytes of a font's file (a .ttf, or a .ttc searched by family
        /// name); tried before GDI.
        /// </summary>
        internal static Func<Font, byte[]> z0hdk;

        /// <summary>
        /// True where GDI can hand out the file of an installed font (Windows).
        /// </summary>
        internal static readonly bool z0fdk = Environment.OSVersion.Platform == PlatformID.Win32NT;

        private static readonly Dictionary<string, z0ZzZzkth> fonts = new Dictionary<string, z0ZzZzkth>();

        /// <summary>
        /// The font file read before for this family and style; null when none was.
        /// </summary>
        internal static z0ZzZzkth z0kdk(string fontName, FontStyle style)
        {
            z0ZzZzkth font;
            lock (fonts)
            {
                if (fonts.TryGetValue(fontName + "," + style.ToString(), out font) && font.IsDisposed())
                {
                    fonts.Remove(fontName + "," + style.ToString());
                    font = null;
                }
            }
            return font;
        }

        /// <summary>
        /// Keeps a font file read for this family and style.
        /// </summary>
        internal static void z0kdk(string fontName, FontStyle style, z0ZzZzkth font)
        {
            if (string.IsNullOrEmpty(fontName) || font == null)
            {
                return;
            }
            lock (fonts)
            {
                fonts[fontName + "," + style.ToString()] = font;
            }
        }

        /// <summary>
        /// Drops a font file from the cache, under whatever key it stands.
        /// </summary>
        internal static void z0kdk(z0ZzZzkth font)
        {
            if (font == null)
            {
                return;
            }
            lock (fonts)
            {
                foreach (KeyValuePair<string, z0ZzZzkth> item in fonts)
                {
                    if (ReferenceEquals(item.Value, font))
                    {
                        fonts.Remove(item.Key);
                        break;
                    }
                }
            }
        }
    }
}
