namespace zzz
{
    using System;
    using System.Drawing;
    using System.Security;

    /// <summary>
    /// The font-file lookups of z0ZzZzpoh (the rest of the class stands in PdfRenderingAdapters.cs).
    /// </summary>
    public static partial class z0ZzZzpoh
    {
        [SecuritySafeCritical]
        internal static z0ZzZzkth z0zfk(z0ZzZzxzj font)
        {
            if (font == null)
            {
                throw new ArgumentNullException(z0ZzZzzlf.z0wdk);
            }
            z0ZzZzkth fontData = null;
            // A registered z0ZzZzalh.z0gdk hook takes precedence over GDI. The GDI font created
            // otherwise is disposed right after the lookup.
            if (z0ZzZzalh.z0gdk != null)
            {
                fontData = z0ZzZzalh.z0gdk(font.z0edk, font.z0tdk, true);
            }
            else
            {
                Font gdiFont = font.z0gdk();
                fontData = z0zfk(gdiFont);
                gdiFont.Dispose();
            }
            // A missing result is returned as null unless z0hdk is set, in which case it throws.
            if ((fontData == null) && z0hdk)
            {
                throw new InvalidOperationException(z0ZzZzsgf.z0hsk + font.z0edk + z0ZzZztxg.z0rsk);
            }
            return fontData;
        }

        [SecuritySafeCritical]
        internal static z0ZzZzkth z0zfk(Font font)
        {
            z0ZzZzkth fontData = null;
            bool replaced = font.FontFamily.Name == z0ZzZzjhf.z0usk;
            if (replaced)
            {
                Version version = Environment.OSVersion.Version;
                // The substitution applies only on OS version 6.0 or earlier, and only when
                // z0ZzZzddf.z0mrk(font) is not 9. The family is then recreated at 9 points with
                // the same style.
                replaced &= version.Major < 6 || (version.Major == 6 && version.Minor == 0);
                replaced &= z0ZzZzddf.z0mrk(font) != 9f;
                if (replaced)
                {
                    // From here on, font is an instance this method created. The exits below
                    // dispose it when replaced is set.
                    font = new Font(z0ZzZzjhf.z0usk, 9f, font.Style);
                }
            }
            fontData = z0ZzZzalh.z0kdk(font.Name, font.Style);
            if ((fontData != null) && replaced)
            {
                z0ZzZzalh.z0kdk(fontData);
                fontData = null;
                font.Dispose();
            }
            if (fontData != null)
            {
                return fontData;
            }
            if (z0ZzZzalh.z0gdk != null)
            {
                fontData = z0ZzZzalh.z0gdk(font.Name, font.Style, true);
                if (fontData != null)
                {
                    return fontData;
                }
            }
            if (z0ZzZzalh.z0hdk != null)
            {
                byte[] bytes = z0ZzZzalh.z0hdk(font);
                // A null or empty array from the hook falls through to the GDI path.
                if ((bytes != null) && (bytes.Length != 0))
                {
                    // Hook data of 100 bytes or fewer leaves fontData null. That null is returned
                    // without caching and without trying GDI.
                    if (bytes.Length > 100)
                    {
                        // Bytes starting 00 01 00 00 carry the TrueType sfnt version tag and are
                        // wrapped directly. Anything else goes through z0ZzZzddf.z0irk.
                        bool plainTrueType = bytes[0] == 0 && bytes[1] == 1 && bytes[2] == 0 && bytes[3] == 0;
                        if (plainTrueType)
                        {
                            fontData = new z0ZzZzkth(z0ZzZzkth.z0fdk(), bytes);
                        }
                        else
                        {
                            fontData = z0ZzZzddf.z0irk(bytes, font.FontFamily.GetName(1033));
                        }
                    }
                    if (fontData != null)
                    {
                        z0ZzZzalh.z0kdk(font.Name, font.Style, fontData);
                    }
                    if (replaced)
                    {
                        font.Dispose();
                    }
                    return fontData;
                }
            }
            if (z0ZzZzalh.z0fdk)
            {
                // The 1x1 bitmap exists only to get a device context into which the font can be
                // selected for GetFontData.
                Bitmap bitmap = new Bitmap(1, 1);
                try
                {
                    Graphics graphics = Graphics.FromImage(bitmap);
                    try
                    {
                        IntPtr hdc = graphics.GetHdc();
                        try
                        {
                            try
                            {
                                IntPtr hfont = font.ToHfont();
                                IntPtr previousFont = z0ZzZzkph.SelectObject(hdc, hfont);
                                try
                                {
                                    // GDI returns uint.MaxValue (GDI_ERROR) when the table asked
                                    // for here is absent. In that case the else branch reads the
                                    // whole font file with table 0.
                                    uint size = z0ZzZzkph.GetFontData(hdc, 0x66637474, 0, null, 0);
                                    if (size != uint.MaxValue)
                                    {
                                        byte[] collection = new byte[(int) size];
                                        size = z0ZzZzkph.GetFontData(hdc, 0x66637474, 0, collection, size);
                                        // Only a read whose returned byte count equals the buffer
                                        // length is accepted, and the bytes are parsed through
                                        // z0ZzZzddf.z0irk with the English (LCID 1033) family
                                        // name, like non-plain hook bytes. Any other count yields
                                        // null.
                                        fontData = size == collection.LongLength ? z0ZzZzddf.z0irk(collection, font.FontFamily.GetName(1033)) : null;
                                    }
                                    else
                                    {
                                        size = z0ZzZzkph.GetFontData(hdc, 0, 0, null, 0);
                                        if (size == uint.MaxValue)
                                        {
                                            return null;
                                        }
                                        byte[] buffer = new byte[(int) size];
                                        size = z0ZzZzkph.GetFontData(hdc, 0, 0, buffer, size);
                                        fontData = size == buffer.LongLength ? new z0ZzZzkth(z0ZzZzkth.z0fdk(), buffer) : null;
                                    }
                                    z0ZzZzalh.z0kdk(font.Name, font.Style, fontData);
                                }
                                finally
                                {
                                    // The previous font is selected back before the HFONT is
                                    // deleted, because a GDI object must not be deleted while it
                                    // is still selected into a DC.
                                    z0ZzZzkph.SelectObject(hdc, previousFont);
                                    z0ZzZzkph.DeleteObject(hfont);
                                }
                            }
                            catch (Exception)
                            {
                                // Failures during the GDI read are swallowed and yield null,
                                // unless z0hdk is set, in which case they propagate.
                                fontData = null;
                                if (z0hdk)
                                {
                                    throw;
                                }
                            }
                        }
                        finally
                        {
                            graphics.ReleaseHdc(hdc);
                            if (replaced)
                            {
                                font.Dispose();
                            }
                        }
                    }
                    finally
                    {
                        if (graphics != null)
                        {
                            ((IDisposable) graphics).Dispose();
                        }
                    }
                }
                finally
                {
                    if (bitmap != null)
                    {
                        ((IDisposable) bitmap).Dispose();
                    }
                }
                return fontData;
            }
            if (replaced)
            {
                font.Dispose();
            }
            // Reached only when the cache, the hooks and GDI reading (z0ZzZzalh.z0fdk) are all
            // unavailable.
            throw new NotSupportedException(z0ZzZzaxg.z0odk + Environment.OSVersion.VersionString + z0ZzZzjgf.z0ssk + font.Name);
        }
    }
}
