using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;

namespace zzz
{
    /// <summary>
    /// The PDF document behind a z0ZzZzolh: opens pages, keeps committed page contents, fonts and
    /// images as PDF objects, and writes the file (header, objects, cross-reference table, trailer)
    /// to the stream when closed.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class z0ZzZzulh : IDisposable
    {
        private const int CatalogNumber = 1;
        private const int PagesNumber = 2;
        private Stream stream;
        private readonly z0ZzZzjkh options;
        private readonly bool opaqueImages;
        private readonly List<byte[]> objects = new List<byte[]>();
        private readonly List<int> pageNumbers = new List<int>();
        private readonly Dictionary<string, int> fontObjects = new Dictionary<string, int>();
        private readonly Dictionary<string, z0ZzZztqh> fontSources = new Dictionary<string, z0ZzZztqh>();
        private readonly Dictionary<string, z0ZzZztqh> fallbacks = new Dictionary<string, z0ZzZztqh>();
        private readonly List<KeyValuePair<int, z0ZzZztqh>> embeddedFonts = new List<KeyValuePair<int, z0ZzZztqh>>();
        private readonly Dictionary<string, string> fontNames = new Dictionary<string, string>();
        private readonly Dictionary<Image, PdfImage> imageCache = new Dictionary<Image, PdfImage>();
        private readonly Dictionary<string, int> pixelObjects = new Dictionary<string, int>();
        private readonly SortedDictionary<string, byte[]> embeddedFiles = new SortedDictionary<string, byte[]>(StringComparer.Ordinal);
        private readonly Dictionary<string, string> information = new Dictionary<string, string>();
        private Graphics measureGraphics;
        private bool written;

        /// <summary>
        /// An image written as an XObject.
        /// </summary>
        internal class PdfImage
        {
            internal int ObjectNumber;
        }

        /// <summary>
        /// opaqueImages: images are written without their transparency.
        /// </summary>
        public z0ZzZzulh(Stream stream, z0ZzZzjkh options, bool opaqueImages)
        {
            this.stream = stream;
            this.options = options ?? new z0ZzZzjkh();
            this.opaqueImages = opaqueImages;
            objects.Add(null);
            objects.Add(null);
        }

        /// <summary>
        /// Options and document information.
        /// </summary>
        public z0ZzZzjkh z0jdk()
        {
            return options;
        }

        /// <summary>
        /// Adds a file the PDF carries as an embedded file under name (a later one of the same name
        /// takes its place).
        /// </summary>
        internal void AddEmbeddedFile(string name, byte[] data)
        {
            embeddedFiles[name] = data;
        }

        /// <summary>
        /// Document information besides title and author (which the options hold): subject,
        /// keywords, creation and modification time, and custom entries.
        /// </summary>
        internal void SetInformation(string subject, string keywords, DateTime creationTime, DateTime modificationTime, Dictionary<string, string> properties)
        {
            information["Subject"] = subject;
            information["Keywords"] = keywords;
            information["CreationDate"] = "D:" + creationTime.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture);
            information["ModDate"] = "D:" + modificationTime.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture);
            if (properties != null)
            {
                foreach (KeyValuePair<string, string> property in properties)
                {
                    information[property.Key] = property.Value;
                }
            }
        }

        /// <summary>
        /// True when images are written without transparency.
        /// </summary>
        internal bool z0kdk()
        {
            return opaqueImages;
        }

        /// <summary>
        /// True when every image is laid on a background colour first. Only images with an alpha
        /// channel are, so this is false.
        /// </summary>
        internal bool z0zfk()
        {
            return false;
        }

        /// <summary>
        /// Number of pages committed.
        /// </summary>
        internal int PageCount
        {
            get { return pageNumbers.Count; }
        }

        /// <summary>
        /// Opens a page. size is in the unit whose resolution is imageScale (units per inch).
        /// </summary>
        internal z0ZzZzioh z0zfk(SizeF size, int level, float imageScale, bool readOnly)
        {
            SizeF points = new SizeF(size.Width * 72f / imageScale, size.Height * 72f / imageScale);
            return new z0ZzZzioh(this, points, imageScale);
        }

        /// <summary>
        /// Commits a page: its content stream, resources and page object.
        /// </summary>
        internal void z0zfk(z0ZzZzioh renderer)
        {
            int contentNumber = AddStream(new StringBuilder(), Encoding.ASCII.GetBytes(renderer.Content), true);
            StringBuilder resources = new StringBuilder("<< /ProcSet [/PDF /Text /ImageB /ImageC]");
            if (renderer.Fonts.Count > 0)
            {
                resources.Append(" /Font <<");
                foreach (KeyValuePair<string, z0ZzZztqh> font in renderer.Fonts)
                {
                    resources.Append(" /").Append(font.Key).Append(' ').Append(Reference(GetFontObject(font.Value)));
                }
                resources.Append(" >>");
            }
            if (renderer.Images.Count > 0)
            {
                resources.Append(" /XObject <<");
                foreach (KeyValuePair<string, int> image in renderer.Images)
                {
                    resources.Append(" /").Append(image.Key).Append(' ').Append(Reference(image.Value));
                }
                resources.Append(" >>");
            }
            if (renderer.Shadings.Count > 0)
            {
                resources.Append(" /Shading <<");
                foreach (KeyValuePair<string, int> shading in renderer.Shadings)
                {
                    resources.Append(" /").Append(shading.Key).Append(' ').Append(Reference(shading.Value));
                }
                resources.Append(" >>");
            }
            if (renderer.States.Count > 0)
            {
                resources.Append(" /ExtGState <<");
                foreach (KeyValuePair<string, int> state in renderer.States)
                {
                    bool stroke = state.Value >= 0;
                    int alpha = stroke ? state.Value : -1 - state.Value;
                    resources.Append(" /").Append(state.Key).Append(stroke ? " << /CA " : " << /ca ")
                        .Append(z0ZzZztwh.FormatNumber(alpha / 255.0)).Append(" >>");
                }
                resources.Append(" >>");
            }
            resources.Append(" >>");
            SizeF size = renderer.PageSize;
            string page = "<< /Type /Page /Parent " + Reference(PagesNumber)
                + " /MediaBox " + new z0ZzZztwh(new double[] { 0, 0, size.Width, size.Height })
                + " /Resources " + resources + " /Contents " + Reference(contentNumber) + " >>";
            pageNumbers.Add(AddObject(page));
        }

        /// <summary>
        /// Drops the last committed page, so the next page takes its place.
        /// </summary>
        internal void z0ldk()
        {
            if (pageNumbers.Count > 0)
            {
                pageNumbers.RemoveAt(pageNumbers.Count - 1);
            }
        }

        /// <summary>
        /// Finishes the document: writes the file unless cancel is set. Runs once.
        /// </summary>
        internal void z0zfk(bool cancel)
        {
            if (written)
            {
                return;
            }
            written = true;
            if (!cancel && stream != null)
            {
                WriteFile(stream);
                stream.Flush();
            }
        }

        /// <summary>
        /// Metrics of a GDI+ font, for drawing text with it.
        /// </summary>
        internal z0ZzZzhqh z0zfk(Font font)
        {
            float size = font.SizeInPoints;
            return new z0ZzZzhqh(GetFontSource(font.FontFamily.Name, font.Style, size), size);
        }

        /// <summary>
        /// One font source per family and face (bold, italic) for the whole document, so every
        /// glyph drawn with it goes into one embedded subset; underline and strike-out get a source
        /// that shares it.
        /// </summary>
        private z0ZzZztqh GetFontSource(string familyName, FontStyle style, float size)
        {
            FontStyle face = style & (FontStyle.Bold | FontStyle.Italic);
            string key = familyName + "|" + (int)face;
            z0ZzZztqh source;
            if (!fontSources.TryGetValue(key, out source))
            {
                source = new z0ZzZztqh(familyName, face, size);
                fontSources[key] = source;
            }
            if (style == face)
            {
                return source;
            }
            string decoratedKey = familyName + "|" + (int)style;
            z0ZzZztqh decorated;
            if (!fontSources.TryGetValue(decoratedKey, out decorated))
            {
                decorated = new z0ZzZztqh(source, style);
                fontSources[decoratedKey] = decorated;
            }
            return decorated;
        }

        /// <summary>
        /// The font that draws a character the source font lacks, from fontconfig's fallback list;
        /// null when no font has it. One source per fallback font and style serves the document.
        /// </summary>
        internal z0ZzZztqh GetFallbackSource(z0ZzZztqh source, char c)
        {
            string key = source.BaseFont + "|" + (int)source.Style + "|" + (int)c;
            z0ZzZztqh result;
            if (fallbacks.TryGetValue(key, out result))
            {
                return result;
            }
            result = source.FindFallback(c);
            if (result != null)
            {
                FontStyle face = source.Style & (FontStyle.Bold | FontStyle.Italic);
                string faceKey = "fallback|" + result.BaseFont + "|" + (int)face;
                z0ZzZztqh existing;
                if (fontSources.TryGetValue(faceKey, out existing))
                {
                    result.Dispose();
                    result = existing;
                }
                else
                {
                    fontSources[faceKey] = result;
                }
                if (source.Style != face)
                {
                    string decoratedKey = "fallback|" + result.BaseFont + "|" + (int)source.Style;
                    if (!fontSources.TryGetValue(decoratedKey, out existing))
                    {
                        existing = new z0ZzZztqh(result, source.Style);
                        fontSources[decoratedKey] = existing;
                    }
                    result = existing;
                }
            }
            fallbacks[key] = result;
            return result;
        }

        /// <summary>
        /// Metrics of a font given by name, size (in points) and style.
        /// </summary>
        internal z0ZzZzhqh z0zfk(z0ZzZzxzj font)
        {
            float size = font.z0ydk == GraphicsUnit.Point ? font.z0rdk : z0ZzZzddf.z0nrk(font.z0rdk, font.z0ydk);
            return new z0ZzZzhqh(GetFontSource(font.z0edk, font.z0tdk, size), size);
        }

        /// <summary>
        /// Resource name of a font on the pages.
        /// </summary>
        internal string GetFontName(z0ZzZztqh font)
        {
            string name;
            if (!fontNames.TryGetValue(font.BaseFont, out name))
            {
                name = "F" + (fontNames.Count + 1).ToString(CultureInfo.InvariantCulture);
                fontNames[font.BaseFont] = name;
            }
            return name;
        }

        /// <summary>
        /// Width of a line of text in points, measured with the GDI+ font.
        /// </summary>
        internal float MeasureWidth(string text, Font font)
        {
            if (text.Length == 0)
            {
                return 0f;
            }
            if (measureGraphics == null)
            {
                measureGraphics = Graphics.FromImage(new Bitmap(1, 1));
            }
            using (StringFormat format = (StringFormat)StringFormat.GenericTypographic.Clone())
            {
                format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
                // Measured in pixels (libgdiplus measures in pixels whatever the page unit) and
                // given in points.
                return measureGraphics.MeasureString(text, font, new SizeF(1e6f, 1e6f), format).Width * 72f / measureGraphics.DpiX;
            }
        }

        /// <summary>
        /// The font object of a source. An embedded font's number is reserved here and its objects
        /// are written with the file, when every glyph it needs is known.
        /// </summary>
        private int GetFontObject(z0ZzZztqh source)
        {
            int number;
            if (!fontObjects.TryGetValue(source.BaseFont, out number))
            {
                if (source.FontFile == null)
                {
                    number = AddObject("<< /Type /Font /Subtype /Type1 /BaseFont /" + source.BaseFont + " /Encoding /WinAnsiEncoding >>");
                }
                else
                {
                    objects.Add(null);
                    number = objects.Count;
                    embeddedFonts.Add(new KeyValuePair<int, z0ZzZztqh>(number, source));
                }
                fontObjects[source.BaseFont] = number;
            }
            return number;
        }

        /// <summary>
        /// Writes an embedded font as a Type0 font with Identity-H encoding over a CIDFontType2
        /// whose CIDs are the glyph ids: descriptor, subset font file, widths and ToUnicode map.
        /// </summary>
        private void WriteEmbeddedFont(int number, z0ZzZztqh source)
        {
            RenraNia.Common.FontFile file = source.FontFile;
            // Families that fontconfig maps to the same file share one font object, so the subset
            // takes the glyphs drawn through any of them.
            IDictionary<int, string> glyphs = new SortedDictionary<int, string>();
            foreach (z0ZzZztqh other in fontSources.Values)
            {
                if (other.FontFile != null && other.BaseFont == source.BaseFont)
                {
                    foreach (KeyValuePair<int, string> glyph in other.UsedGlyphs)
                    {
                        if (!glyphs.ContainsKey(glyph.Key))
                        {
                            glyphs[glyph.Key] = glyph.Value;
                        }
                    }
                }
            }
            if (!glyphs.ContainsKey(0))
            {
                glyphs[0] = string.Empty;
            }
            string name = "AAAAAA+" + source.BaseFont;
            byte[] subset = file.CreateSubset(glyphs);
            StringBuilder fileDictionary = new StringBuilder("<< /Length1 ").Append(subset.Length);
            int fileNumber = AddStream(fileDictionary, subset, true);
            FontFamily family = source.Font.FontFamily;
            FontStyle style = source.Font.Style;
            float em = family.GetEmHeight(style);
            int ascent = (int)Math.Round(family.GetCellAscent(style) * 1000f / em);
            int descent = -(int)Math.Round(family.GetCellDescent(style) * 1000f / em);
            int flags = 32 | ((style & FontStyle.Italic) != 0 ? 64 : 0);
            int descriptor = AddObject("<< /Type /FontDescriptor /FontName /" + name + " /Flags " + flags
                + " /FontBBox [-1000 " + descent + " 2000 " + ascent + "] /ItalicAngle " + ((style & FontStyle.Italic) != 0 ? "-12" : "0")
                + " /Ascent " + ascent + " /Descent " + descent + " /CapHeight " + ascent
                + " /StemV " + ((style & FontStyle.Bold) != 0 ? "120" : "80") + " /FontFile2 " + Reference(fileNumber) + " >>");
            StringBuilder widths = new StringBuilder("[");
            foreach (int glyph in glyphs.Keys)
            {
                widths.Append(glyph).Append(" [").Append(z0ZzZztwh.FormatNumber(file.GetAdvanceWidth(glyph))).Append("] ");
            }
            widths.Append(']');
            int cidFont = AddObject("<< /Type /Font /Subtype /CIDFontType2 /BaseFont /" + name
                + " /CIDSystemInfo << /Registry (Adobe) /Ordering (Identity) /Supplement 0 >> /FontDescriptor " + Reference(descriptor)
                + " /W " + widths + " /CIDToGIDMap /Identity >>");
            StringBuilder cmap = new StringBuilder();
            cmap.Append("/CIDInit /ProcSet findresource begin\n12 dict begin\nbegincmap\n")
                .Append("/CIDSystemInfo << /Registry (Adobe) /Ordering (UCS) /Supplement 0 >> def\n")
                .Append("/CMapName /Adobe-Identity-UCS def\n/CMapType 2 def\n")
                .Append("1 begincodespacerange\n<0000> <FFFF>\nendcodespacerange\n");
            List<KeyValuePair<int, string>> mapped = new List<KeyValuePair<int, string>>();
            foreach (KeyValuePair<int, string> glyph in glyphs)
            {
                if (glyph.Key != 0 && glyph.Value.Length > 0)
                {
                    mapped.Add(glyph);
                }
            }
            for (int start = 0; start < mapped.Count; start += 100)
            {
                int count = Math.Min(100, mapped.Count - start);
                cmap.Append(count).Append(" beginbfchar\n");
                for (int i = start; i < start + count; i++)
                {
                    cmap.Append('<').Append(mapped[i].Key.ToString("X4")).Append("> <");
                    foreach (char c in mapped[i].Value)
                    {
                        cmap.Append(((int)c).ToString("X4"));
                    }
                    cmap.Append(">\n");
                }
                cmap.Append("endbfchar\n");
            }
            cmap.Append("endcmap\nCMapName currentdict /CMap defineresource pop\nend\nend\n");
            int toUnicode = AddStream(new StringBuilder(), Encoding.ASCII.GetBytes(cmap.ToString()), true);
            objects[number - 1] = Encoding.ASCII.GetBytes("<< /Type /Font /Subtype /Type0 /BaseFont /" + name
                + " /Encoding /Identity-H /DescendantFonts [" + Reference(cidFont) + "] /ToUnicode " + Reference(toUnicode) + " >>");
        }

        /// <summary>
        /// An axial shading for a linear gradient brush, in the coordinates the brush is used in:
        /// the colour runs from the left to the right edge of the brush rectangle, mapped by the
        /// brush transform.
        /// </summary>
        internal int AddShading(System.Drawing.Drawing2D.LinearGradientBrush brush)
        {
            RectangleF rect = brush.Rectangle;
            PointF[] axis = new PointF[] { new PointF(rect.Left, rect.Top), new PointF(rect.Right, rect.Top) };
            using (System.Drawing.Drawing2D.Matrix transform = brush.Transform)
            {
                transform.TransformPoints(axis);
            }
            Color[] colors = brush.LinearColors;
            string shading = "<< /ShadingType 2 /ColorSpace /DeviceRGB /Coords "
                + new z0ZzZztwh(new double[] { axis[0].X, axis[0].Y, axis[1].X, axis[1].Y })
                + " /Function << /FunctionType 2 /Domain [0 1] /C0 " + RgbArray(colors[0]) + " /C1 " + RgbArray(colors[1])
                + " /N 1 >> /Extend [true true] >>";
            return AddObject(shading);
        }

        private static string RgbArray(Color color)
        {
            return new z0ZzZztwh(new double[] { color.R / 255.0, color.G / 255.0, color.B / 255.0 }).ToString();
        }

        /// <summary>
        /// An image with an alpha channel: its transparency becomes a soft mask (unless the document
        /// writes images opaque) and transparent pixels take the background colour.
        /// </summary>
        internal object z0zfk(Image image, Color background, byte[] data)
        {
            return AddImage(image, background.A == 0 ? Color.White : background, !opaqueImages, data);
        }

        /// <summary>
        /// An image drawn opaque, laid on white.
        /// </summary>
        internal object z0zfk(Image image, byte[] data)
        {
            return AddImage(image, Color.White, false, data);
        }

        private PdfImage AddImage(Image image, Color background, bool keepAlpha, byte[] data)
        {
            PdfImage result;
            if (options.z0sdk())
            {
                imageCache.Clear();
                options.z0zfk(false);
            }
            if (imageCache.TryGetValue(image, out result))
            {
                return result;
            }
            result = new PdfImage();
            int components;
            int jpegWidth, jpegHeight;
            if (data != null && ReadJpegHeader(data, out jpegWidth, out jpegHeight, out components))
            {
                StringBuilder dictionary = new StringBuilder("<< /Type /XObject /Subtype /Image /Width ")
                    .Append(jpegWidth).Append(" /Height ").Append(jpegHeight)
                    .Append(" /ColorSpace /").Append(components == 1 ? "DeviceGray" : components == 4 ? "DeviceCMYK" : "DeviceRGB")
                    .Append(" /BitsPerComponent 8 /Filter /DCTDecode");
                if (components == 4)
                {
                    dictionary.Append(" /Decode [1 0 1 0 1 0 1 0]");
                }
                result.ObjectNumber = AddStream(dictionary, data, false);
            }
            else
            {
                result.ObjectNumber = AddPixels(image, background, keepAlpha);
            }
            imageCache[image] = result;
            return result;
        }

        /// <summary>
        /// Writes the pixels as 8-bit RGB laid on the background colour, and with keepAlpha their
        /// alpha as a soft mask.
        /// </summary>
        private int AddPixels(Image image, Color background, bool keepAlpha)
        {
            using (Bitmap bitmap = new Bitmap(image.Width, image.Height, PixelFormat.Format32bppArgb))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.DrawImage(image, 0, 0, image.Width, image.Height);
                }
                int width = bitmap.Width, height = bitmap.Height;
                BitmapData bits = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                byte[] argb = new byte[bits.Stride * height];
                System.Runtime.InteropServices.Marshal.Copy(bits.Scan0, argb, 0, argb.Length);
                int stride = bits.Stride;
                bitmap.UnlockBits(bits);
                byte[] rgb = new byte[width * height * 3];
                byte[] alpha = new byte[width * height];
                bool hasAlpha = false;
                for (int y = 0; y < height; y++)
                {
                    for (int x = 0; x < width; x++)
                    {
                        int source = y * stride + x * 4;
                        int a = argb[source + 3];
                        int target = (y * width + x) * 3;
                        int b = argb[source], gr = argb[source + 1], r = argb[source + 2];
                        r = (r * a + background.R * (255 - a)) / 255;
                        gr = (gr * a + background.G * (255 - a)) / 255;
                        b = (b * a + background.B * (255 - a)) / 255;
                        rgb[target] = (byte)r;
                        rgb[target + 1] = (byte)gr;
                        rgb[target + 2] = (byte)b;
                        alpha[y * width + x] = (byte)a;
                        hasAlpha |= a != 255;
                    }
                }
                StringBuilder dictionary = new StringBuilder("<< /Type /XObject /Subtype /Image /Width ")
                    .Append(width).Append(" /Height ").Append(height)
                    .Append(" /ColorSpace /DeviceRGB /BitsPerComponent 8");
                // The same pixels (a texture brush hands out a new copy of its image each time) are
                // written once.
                string key;
                using (System.Security.Cryptography.SHA1 sha = System.Security.Cryptography.SHA1.Create())
                {
                    sha.TransformBlock(rgb, 0, rgb.Length, null, 0);
                    sha.TransformFinalBlock(alpha, 0, alpha.Length);
                    key = width + "x" + height + (keepAlpha ? "a" : "o") + Convert.ToBase64String(sha.Hash);
                }
                int number;
                if (pixelObjects.TryGetValue(key, out number))
                {
                    return number;
                }
                if (hasAlpha && keepAlpha)
                {
                    StringBuilder mask = new StringBuilder("<< /Type /XObject /Subtype /Image /Width ")
                        .Append(width).Append(" /Height ").Append(height)
                        .Append(" /ColorSpace /DeviceGray /BitsPerComponent 8");
                    int maskNumber = AddStream(mask, alpha, true);
                    dictionary.Append(" /SMask ").Append(Reference(maskNumber));
                }
                number = AddStream(dictionary, rgb, true);
                pixelObjects[key] = number;
                return number;
            }
        }

        /// <summary>
        /// Reads size and component count from the frame header of JPEG data; false when the data is
        /// not a JPEG.
        /// </summary>
        internal static bool ReadJpegHeader(byte[] data, out int width, out int height, out int components)
        {
            width = height = components = 0;
            if (data.Length < 4 || data[0] != 0xFF || data[1] != 0xD8)
            {
                return false;
            }
            int index = 2;
            while (index + 9 < data.Length)
            {
                if (data[index] != 0xFF)
                {
                    return false;
                }
                int marker = data[index + 1];
                if (marker == 0xFF)
                {
                    index++;
                    continue;
                }
                int length = (data[index + 2] << 8) | data[index + 3];
                if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
                {
                    height = (data[index + 5] << 8) | data[index + 6];
                    width = (data[index + 7] << 8) | data[index + 8];
                    components = data[index + 9];
                    return width > 0 && height > 0;
                }
                index += 2 + length;
            }
            return false;
        }

        private static string Reference(int number)
        {
            return number.ToString(CultureInfo.InvariantCulture) + " 0 R";
        }

        private int AddObject(string text)
        {
            objects.Add(Encoding.ASCII.GetBytes(text));
            return objects.Count;
        }

        /// <summary>
        /// A stream object; compress Flate-encodes the data.
        /// </summary>
        private int AddStream(StringBuilder dictionary, byte[] data, bool compress)
        {
            if (dictionary.Length == 0)
            {
                dictionary.Append("<<");
            }
            if (compress)
            {
                data = Deflate(data);
                dictionary.Append(" /Filter /FlateDecode");
            }
            dictionary.Append(" /Length ").Append(data.Length).Append(" >>\nstream\n");
            MemoryStream buffer = new MemoryStream();
            byte[] head = Encoding.ASCII.GetBytes(dictionary.ToString());
            buffer.Write(head, 0, head.Length);
            buffer.Write(data, 0, data.Length);
            byte[] tail = Encoding.ASCII.GetBytes("\nendstream");
            buffer.Write(tail, 0, tail.Length);
            objects.Add(buffer.ToArray());
            return objects.Count;
        }

        /// <summary>
        /// zlib data (RFC 1950) as FlateDecode reads it.
        /// </summary>
        internal static byte[] Deflate(byte[] data)
        {
            return ZlibCompressor.Compress(data);
        }

        /// <summary>
        /// A text string of the information dictionary: literal for ASCII, UTF-16BE hex otherwise.
        /// </summary>
        private static string TextString(string text)
        {
            StringBuilder result = new StringBuilder();
            bool ascii = true;
            foreach (char c in text)
            {
                ascii &= c >= 32 && c < 127;
            }
            if (ascii)
            {
                result.Append('(');
                foreach (char c in text)
                {
                    if (c == '(' || c == ')' || c == '\\')
                    {
                        result.Append('\\');
                    }
                    result.Append(c);
                }
                return result.Append(')').ToString();
            }
            result.Append("<FEFF");
            foreach (byte b in Encoding.BigEndianUnicode.GetBytes(text))
            {
                result.Append(b.ToString("X2"));
            }
            return result.Append('>').ToString();
        }

        /// <summary>
        /// A key as a PDF name: characters other than regular ASCII ones are written #xx (UTF-8).
        /// </summary>
        private static string NameText(string key)
        {
            StringBuilder result = new StringBuilder();
            foreach (byte b in Encoding.UTF8.GetBytes(key))
            {
                if (b > 32 && b < 127 && "#()<>[]{}/%".IndexOf((char)b) < 0) result.Append((char)b);
                else result.Append('#').Append(b.ToString("X2"));
            }
            return result.ToString();
        }

        private void WriteFile(Stream output)
        {
            foreach (KeyValuePair<int, z0ZzZztqh> font in embeddedFonts)
            {
                WriteEmbeddedFont(font.Key, font.Value);
            }
            StringBuilder kids = new StringBuilder();
            foreach (int number in pageNumbers)
            {
                kids.Append(Reference(number)).Append(' ');
            }
            // Embedded files: one file specification and EmbeddedFile stream each, listed by name
            // in the catalog's EmbeddedFiles name tree.
            string names = string.Empty;
            if (embeddedFiles.Count > 0)
            {
                StringBuilder tree = new StringBuilder("<< /Names [");
                foreach (KeyValuePair<string, byte[]> file in embeddedFiles)
                {
                    int data = AddStream(new StringBuilder("<< /Type /EmbeddedFile /Params << /Size ").Append(file.Value.Length).Append(" >>"), file.Value, true);
                    int specification = AddObject("<< /Type /Filespec /F " + TextString(file.Key) + " /UF " + TextString(file.Key) + " /EF << /F " + Reference(data) + " >> >>");
                    tree.Append(' ').Append(TextString(file.Key)).Append(' ').Append(Reference(specification));
                }
                names = " /Names << /EmbeddedFiles " + Reference(AddObject(tree.Append(" ] >>").ToString())) + " >>";
            }
            objects[CatalogNumber - 1] = Encoding.ASCII.GetBytes("<< /Type /Catalog /Pages " + Reference(PagesNumber) + names + " >>");
            objects[PagesNumber - 1] = Encoding.ASCII.GetBytes("<< /Type /Pages /Kids [" + kids.ToString().TrimEnd() + "] /Count " + pageNumbers.Count + " >>");
            StringBuilder info = new StringBuilder("<<");
            if (!string.IsNullOrEmpty(options.z0zfk())) info.Append(" /Title ").Append(TextString(options.z0zfk()));
            if (!string.IsNullOrEmpty(options.z0jdk())) info.Append(" /Author ").Append(TextString(options.z0jdk()));
            if (!information.ContainsKey("CreationDate")) information["CreationDate"] = "D:" + DateTime.Now.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture);
            foreach (KeyValuePair<string, string> entry in information)
            {
                if (!string.IsNullOrEmpty(entry.Value)) info.Append(" /").Append(NameText(entry.Key)).Append(' ').Append(TextString(entry.Value));
            }
            info.Append(" >>");
            int infoNumber = AddObject(info.ToString());

            long position = 0;
            List<long> offsets = new List<long>();
            Action<byte[]> write = bytes =>
            {
                output.Write(bytes, 0, bytes.Length);
                position += bytes.Length;
            };
            write(new byte[] { (byte)'%', (byte)'P', (byte)'D', (byte)'F', (byte)'-', (byte)'1', (byte)'.', (byte)'4', (byte)'\n', (byte)'%', 0xE2, 0xE3, 0xCF, 0xD3, (byte)'\n' });
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(position);
                write(Encoding.ASCII.GetBytes((i + 1).ToString(CultureInfo.InvariantCulture) + " 0 obj\n"));
                write(objects[i]);
                write(Encoding.ASCII.GetBytes("\nendobj\n"));
            }
            long xref = position;
            StringBuilder table = new StringBuilder();
            table.Append("xref\n0 ").Append(objects.Count + 1).Append('\n');
            table.Append("0000000000 65535 f\r\n");
            foreach (long offset in offsets)
            {
                table.Append(offset.ToString("D10", CultureInfo.InvariantCulture)).Append(" 00000 n\r\n");
            }
            table.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root ").Append(Reference(CatalogNumber))
                .Append(" /Info ").Append(Reference(infoNumber)).Append(" >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            write(Encoding.ASCII.GetBytes(table.ToString()));
        }

        public void Dispose()
        {
            foreach (z0ZzZztqh source in fontSources.Values)
            {
                source.Dispose();
            }
            fontSources.Clear();
            if (measureGraphics != null)
            {
                measureGraphics.Dispose();
                measureGraphics = null;
            }
            stream = null;
        }
    }
}
