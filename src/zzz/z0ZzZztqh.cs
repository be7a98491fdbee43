using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using RenraNia.Common;

namespace zzz
{
    /// <summary>
    /// A font of the PDF writer. When the system has the family's TrueType file (found through
    /// fontconfig), the font is embedded: glyph ids are written as two-byte codes (Identity-H) and
    /// the file is subset to the glyphs used. Otherwise one of the standard PDF fonts (Helvetica,
    /// Times, Courier with their bold and italic faces) stands for it, written with
    /// WinAnsiEncoding and measured with the GDI+ font.
    /// </summary>
    internal partial class z0ZzZztqh : IDisposable
    {
        private static readonly Dictionary<string, FoundFont> fontFiles = new Dictionary<string, FoundFont>();
        private static readonly Dictionary<string, List<string>> fallbackLists = new Dictionary<string, List<string>>();
        private readonly string familyName;
        private bool simulateBold;
        private bool simulateItalic;

        /// <summary>
        /// A font file found for a family and style, with its PostScript name and whether the file
        /// itself is bold and italic.
        /// </summary>
        private class FoundFont
        {
            internal FontFile File;
            internal string PostScriptName;
            internal bool Bold;
            internal bool Italic;
        }
        private string baseFont;
        private FontFile fontFile;
        private readonly Dictionary<int, string> usedGlyphs;
        private readonly FontStyle style;
        private readonly bool ownsFont;
        private Font font;

        internal z0ZzZztqh(string familyName, FontStyle style, float sizeInPoints)
        {
            this.style = style;
            this.ownsFont = true;
            this.usedGlyphs = new Dictionary<int, string>();
            this.baseFont = z0ZzZztqh.GetBaseFont(familyName, style);
            this.font = new Font(familyName, sizeInPoints, style, GraphicsUnit.Point);
            this.familyName = familyName;
            FoundFont found = z0ZzZztqh.FindFontFile(familyName, style);
            this.SetFound(found, style);
        }

        /// <summary>
        /// A fallback font for the family: the found file stands in for it.
        /// </summary>
        private z0ZzZztqh(FoundFont found, string familyName, FontStyle style, float sizeInPoints)
        {
            this.style = style;
            this.ownsFont = true;
            this.usedGlyphs = new Dictionary<int, string>();
            this.familyName = familyName;
            this.font = new Font(familyName, sizeInPoints, style, GraphicsUnit.Point);
            this.SetFound(found, style);
        }

        private void SetFound(FoundFont found, FontStyle style)
        {
            if (found != null)
            {
                this.fontFile = found.File;
                this.baseFont = found.PostScriptName;
                // A family without a bold or italic face gets it drawn: stroked or slanted.
                this.simulateBold = (style & FontStyle.Bold) != 0 && !found.Bold;
                this.simulateItalic = (style & FontStyle.Italic) != 0 && !found.Italic;
            }
        }

        /// <summary>
        /// The same font with underline or strike-out: it shares the basis font's file, measuring
        /// font and glyph set, so one font object serves both.
        /// </summary>
        internal z0ZzZztqh(z0ZzZztqh basis, FontStyle style)
        {
            this.style = style;
            this.baseFont = basis.baseFont;
            this.fontFile = basis.fontFile;
            this.usedGlyphs = basis.usedGlyphs;
            this.font = basis.font;
            this.familyName = basis.familyName;
            this.simulateBold = basis.simulateBold;
            this.simulateItalic = basis.simulateItalic;
        }

        /// <summary>
        /// The TrueType file fontconfig picks for the family and style; null when there is none or
        /// it is not a TrueType file (or a collection of them).
        /// </summary>
        private static FoundFont FindFontFile(string familyName, FontStyle style)
        {
            List<string> files = RunFontConfig(false, Pattern(familyName, style));
            return files.Count == 0 ? null : LoadFont(files[0]);
        }

        /// <summary>
        /// A fontconfig pattern: the family with bold and italic asked for.
        /// </summary>
        private static string Pattern(string familyName, FontStyle style)
        {
            string pattern = (familyName ?? string.Empty).Replace("-", "\\-").Replace(":", "\\:").Replace("\"", string.Empty);
            if ((style & FontStyle.Bold) != 0)
            {
                pattern += ":bold";
            }
            if ((style & FontStyle.Italic) != 0)
            {
                pattern += ":italic";
            }
            return pattern;
        }

        /// <summary>
        /// Lines "file|index" that fc-match prints for the pattern: the best match, or with sorted
        /// the whole fallback list; none when fontconfig is missing.
        /// </summary>
        private static List<string> RunFontConfig(bool sorted, string pattern)
        {
            List<string> lines = new List<string>();
            try
            {
                ProcessStartInfo info = new ProcessStartInfo("fc-match", (sorted ? "-s " : string.Empty) + "-f \"%{file}|%{index}\\n\" \"" + pattern + "\"");
                info.UseShellExecute = false;
                info.RedirectStandardOutput = true;
                info.RedirectStandardError = true;
                using (Process process = Process.Start(info))
                {
                    foreach (string line in process.StandardOutput.ReadToEnd().Split('\n'))
                    {
                        if (line.Trim().Length > 0)
                        {
                            lines.Add(line.Trim());
                        }
                    }
                    process.WaitForExit();
                }
            }
            catch (Exception)
            {
                // No fontconfig: the standard fonts stand in.
            }
            return lines;
        }

        /// <summary>
        /// Reads the font "file|index" once per process: a TrueType file, or one font of a
        /// collection. Null for anything else (such as CFF outlines).
        /// </summary>
        private static FoundFont LoadFont(string fileAndIndex)
        {
            lock (fontFiles)
            {
                FoundFont file;
                if (fontFiles.TryGetValue(fileAndIndex, out file))
                {
                    return file;
                }
                try
                {
                    string[] parts = fileAndIndex.Split('|');
                    string path = parts[0];
                    int index = 0;
                    if (parts.Length > 1)
                    {
                        int.TryParse(parts[1], out index);
                    }
                    byte[] data = null;
                    if (path.EndsWith(".ttf", StringComparison.OrdinalIgnoreCase) && File.Exists(path))
                    {
                        data = File.ReadAllBytes(path);
                    }
                    else if (path.EndsWith(".ttc", StringComparison.OrdinalIgnoreCase) && File.Exists(path))
                    {
                        data = ExtractFromCollection(File.ReadAllBytes(path), index);
                    }
                    if (data != null)
                    {
                        FontFile fontFile = new FontFile(data);
                        fontFile.FileName = path;
                        if (fontFile.GetGlyphTable() != null && fontFile.GetCmapTables().Count > 0)
                        {
                            file = new FoundFont();
                            file.File = fontFile;
                            string subfamily = string.Empty;
                            using (TrueTypeFonts.TrueTypeFont font = new TrueTypeFonts.TrueTypeFont(data))
                            {
                                file.PostScriptName = font.FontName;
                                if (font.Names != null)
                                {
                                    subfamily = (font.Names.GetName(2) ?? string.Empty).ToLowerInvariant();
                                }
                            }
                            if (string.IsNullOrEmpty(file.PostScriptName))
                            {
                                file.PostScriptName = Path.GetFileNameWithoutExtension(path);
                            }
                            file.PostScriptName = file.PostScriptName.Replace(' ', '-');
                            file.Bold = subfamily.Contains("bold") || subfamily.Contains("black") || subfamily.Contains("heavy");
                            file.Italic = subfamily.Contains("italic") || subfamily.Contains("oblique");
                        }
                    }
                }
                catch (Exception)
                {
                    // An unreadable file is passed over.
                    file = null;
                }
                fontFiles[fileAndIndex] = file;
                return file;
            }
        }

        /// <summary>
        /// A font of fontconfig's fallback list for this font's family that has the character, as
        /// GDI+ falls back for glyphs its font lacks; null when none has it. The list is read once
        /// per family and face, and its fonts are loaded only as far as needed.
        /// </summary>
        internal z0ZzZztqh FindFallback(char c)
        {
            if (fontFile == null)
            {
                return null;
            }
            FontStyle face = style & (FontStyle.Bold | FontStyle.Italic);
            string pattern = Pattern(familyName, face);
            List<string> candidates;
            lock (fallbackLists)
            {
                if (!fallbackLists.TryGetValue(pattern, out candidates))
                {
                    candidates = RunFontConfig(true, pattern);
                    fallbackLists[pattern] = candidates;
                }
            }
            foreach (string candidate in candidates)
            {
                FoundFont found = LoadFont(candidate);
                if (found != null && found.File != fontFile && GetGlyphId(found.File, c) != 0)
                {
                    return new z0ZzZztqh(found, familyName, face, font.Size);
                }
            }
            return null;
        }

        /// <summary>
        /// One font of a TrueType collection (.ttc) as a font file of its own: its table directory
        /// with the tables it points to. Null when the data is not a collection or has no such font.
        /// </summary>
        internal static byte[] ExtractFromCollection(byte[] collection, int index)
        {
            if (collection.Length < 16 || collection[0] != 't' || collection[1] != 't' || collection[2] != 'c' || collection[3] != 'f')
            {
                return null;
            }
            int count = (int)ReadUInt32(collection, 8);
            if (index < 0 || index >= count || 12 + index * 4 + 4 > collection.Length)
            {
                return null;
            }
            int start = (int)ReadUInt32(collection, 12 + index * 4);
            if (start + 12 > collection.Length)
            {
                return null;
            }
            int tables = (collection[start + 4] << 8) | collection[start + 5];
            int dataOffset = 12 + tables * 16;
            int size = dataOffset;
            for (int i = 0; i < tables; i++)
            {
                size += ((int)ReadUInt32(collection, start + 12 + i * 16 + 12) + 3) & ~3;
            }
            byte[] result = new byte[size];
            Array.Copy(collection, start, result, 0, 12);
            int position = dataOffset;
            for (int i = 0; i < tables; i++)
            {
                int record = start + 12 + i * 16;
                int offset = (int)ReadUInt32(collection, record + 8);
                int length = (int)ReadUInt32(collection, record + 12);
                if (offset + length > collection.Length)
                {
                    return null;
                }
                Array.Copy(collection, record, result, 12 + i * 16, 8);
                WriteUInt32(result, 12 + i * 16 + 8, (uint)position);
                WriteUInt32(result, 12 + i * 16 + 12, (uint)length);
                Array.Copy(collection, offset, result, position, length);
                position += (length + 3) & ~3;
            }
            return result;
        }

        private static uint ReadUInt32(byte[] data, int offset)
        {
            return (uint)(data[offset] << 24 | data[offset + 1] << 16 | data[offset + 2] << 8 | data[offset + 3]);
        }

        private static void WriteUInt32(byte[] data, int offset, uint value)
        {
            data[offset] = (byte)(value >> 24);
            data[offset + 1] = (byte)(value >> 16);
            data[offset + 2] = (byte)(value >> 8);
            data[offset + 3] = (byte)value;
        }

        /// <summary>
        /// The embedded TrueType file; null for a standard font.
        /// </summary>
        internal FontFile FontFile
        {
            get { return fontFile; }
        }

        /// <summary>
        /// Glyph ids drawn, with the text each stands for.
        /// </summary>
        internal IDictionary<int, string> UsedGlyphs
        {
            get { return usedGlyphs; }
        }

        /// <summary>
        /// Glyph id of a character in the embedded font, 0 when it has none.
        /// </summary>
        private int GetGlyphId(char c)
        {
            return GetGlyphId(fontFile, c);
        }

        private static int GetGlyphId(FontFile fontFile, char c)
        {
            foreach (RenraNia.Common.CmapTable table in fontFile.GetCmapTables())
            {
                int glyph = table.GetGlyphId(c);
                if (glyph != 0)
                {
                    return glyph;
                }
            }
            return 0;
        }

        /// <summary>
        /// Width of a line in thousandths of the font size, from the embedded font's advances; -1
        /// for a standard font.
        /// </summary>
        internal float MeasureWidth(string text)
        {
            if (fontFile == null)
            {
                return -1f;
            }
            float width = 0f;
            foreach (char c in text)
            {
                width += fontFile.GetAdvanceWidth(GetGlyphId(c == '\t' ? ' ' : c));
            }
            return width;
        }

        /// <summary>
        /// The standard font that stands for a family: monospaced families are Courier, serif ones
        /// Times, all others Helvetica.
        /// </summary>
        internal static string GetBaseFont(string familyName, FontStyle style)
        {
            string name = (familyName ?? string.Empty).ToLowerInvariant();
            bool bold = (style & FontStyle.Bold) != 0;
            bool italic = (style & FontStyle.Italic) != 0;
            if (name.Contains("courier") || name.Contains("mono") || name.Contains("consol"))
            {
                return "Courier" + Suffix(bold, italic, "Oblique");
            }
            if (name.Contains("times") || name.Contains("serif") && !name.Contains("sans") || name.Contains("georgia") || name.Contains("song") || name.Contains("\u5b8b"))
            {
                if (bold && italic) return "Times-BoldItalic";
                if (bold) return "Times-Bold";
                if (italic) return "Times-Italic";
                return "Times-Roman";
            }
            return "Helvetica" + Suffix(bold, italic, "Oblique");
        }

        private static string Suffix(bool bold, bool italic, string slant)
        {
            if (bold && italic) return "-Bold" + slant;
            if (bold) return "-Bold";
            if (italic) return "-" + slant;
            return string.Empty;
        }

        /// <summary>
        /// PostScript name of the standard font.
        /// </summary>
        internal string BaseFont
        {
            get { return baseFont; }
        }

        /// <summary>
        /// The GDI+ font, in points.
        /// </summary>
        internal Font Font
        {
            get { return font; }
        }

        /// <summary>
        /// WinAnsi code of a character, 0 when the encoding has none. Tab and line feed count as a
        /// space.
        /// </summary>
        internal int z0zfk(char c)
        {
            if (c == '\t' || c == '\n')
            {
                c = ' ';
            }
            if (fontFile != null)
            {
                return GetGlyphId(c);
            }
            if (c == ' ')
            {
                return 32;
            }
            if (c >= 32 && c < 127 || c >= 160 && c <= 255)
            {
                return c;
            }
            switch (c)
            {
                case '\u20ac': return 0x80;
                case '\u201a': return 0x82;
                case '\u0192': return 0x83;
                case '\u201e': return 0x84;
                case '\u2026': return 0x85;
                case '\u2020': return 0x86;
                case '\u2021': return 0x87;
                case '\u02c6': return 0x88;
                case '\u2030': return 0x89;
                case '\u0160': return 0x8a;
                case '\u2039': return 0x8b;
                case '\u0152': return 0x8c;
                case '\u017d': return 0x8e;
                case '\u2018': return 0x91;
                case '\u2019': return 0x92;
                case '\u201c': return 0x93;
                case '\u201d': return 0x94;
                case '\u2022': return 0x95;
                case '\u2013': return 0x96;
                case '\u2014': return 0x97;
                case '\u02dc': return 0x98;
                case '\u2122': return 0x99;
                case '\u0161': return 0x9a;
                case '\u203a': return 0x9b;
                case '\u0153': return 0x9c;
                case '\u017e': return 0x9e;
                case '\u0178': return 0x9f;
            }
            return 0;
        }

        /// <summary>
        /// True when some character of the text has no code in the encoding.
        /// </summary>
        internal bool z0zfk(string text)
        {
            foreach (char c in text)
            {
                if (c != '\r' && z0zfk(c) == 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True when the font cannot be used at all. A standard font always can.
        /// </summary>
        internal bool z0fdk()
        {
            return false;
        }

        /// <summary>
        /// Bold drawn by stroking the outline: an embedded family without a bold face. The standard
        /// fonts have real bold faces.
        /// </summary>
        internal bool z0ldk()
        {
            return simulateBold;
        }

        /// <summary>
        /// Italic drawn by slanting: an embedded family without an italic face.
        /// </summary>
        internal bool z0kdk()
        {
            return simulateItalic;
        }

        /// <summary>
        /// Underline or strike-out, drawn as lines by the writer.
        /// </summary>
        internal bool z0sdk()
        {
            return (style & (FontStyle.Underline | FontStyle.Strikeout)) != 0;
        }

        internal FontStyle Style
        {
            get { return style; }
        }

        /// <summary>
        /// The text in the font's encoding: two-byte glyph ids for an embedded font (each glyph is
        /// recorded as used), one byte a character for a standard font, where characters with no
        /// code become '?'.
        /// </summary>
        internal byte[] Encode(string text)
        {
            if (fontFile != null)
            {
                byte[] codes = new byte[text.Length * 2];
                for (int i = 0; i < text.Length; i++)
                {
                    char c = text[i] == '\t' ? ' ' : text[i];
                    int glyph = GetGlyphId(c);
                    if (!usedGlyphs.ContainsKey(glyph))
                    {
                        usedGlyphs[glyph] = c.ToString();
                    }
                    codes[i * 2] = (byte)(glyph >> 8);
                    codes[i * 2 + 1] = (byte)glyph;
                }
                return codes;
            }
            byte[] bytes = new byte[text.Length];
            for (int i = 0; i < text.Length; i++)
            {
                int code = z0zfk(text[i]);
                bytes[i] = (byte)(code == 0 ? '?' : code);
            }
            return bytes;
        }

        /// <summary>
        /// A font made for a basis font's decorations leaves the measuring font to the basis.
        /// </summary>
        public void Dispose()
        {
            if (font != null && ownsFont)
            {
                font.Dispose();
            }
            font = null;
        }
    }
}
