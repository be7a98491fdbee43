/*
 * Wraps a GDI font handle held by GdiObject, exposes the fields of a LOGFONT-shaped record through
 * getters, and measures text with gdi32 calls. Both measuring methods take the device context of a
 * Graphics, select this font's handle into it and release the context in a finally block.
 * MeasureCharSizes measures each character on its own with GetTextExtentPoint32. MeasureCharRects
 * asks GetCharacterPlacement for caret positions and turns each pair of neighbouring positions
 * into a rectangle. The nested types mirror the Win32 structures and constants these calls take.
 */
namespace zzz;

using System.Runtime.InteropServices;
using System.ComponentModel;
using System;
using System.Text;
using System.Drawing;

[ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
public class GdiFont : GdiObject
{
    // Fields
    private readonly LogFont logFont;

    // Methods
    [DllImport("gdi32.dll")]
    private static extern IntPtr SelectObject(IntPtr hdc,
        IntPtr hGdiObj);

    [DllImport("gdi32.dll")]
    private static extern IntPtr CreateFont(int nHeight,
        int nWidth, int nEscapement, int nOrientation, int fnWeight,
        int fdwItalic, int fdwUnderline, int fdwStrikeOut,
        int fdwCharSet, int fdwOutputPrecision, int fdwClipPrecision,
        int fdwQuality, int fdwPitchAndFamily, string lpszFace);

    [DllImport("gdi32.dll")]
    private static extern bool GetTextExtentPoint32(IntPtr hdc,
        string text, int cbString, ref TextSize sizes);

    [DllImport("gdi32.dll")]
    private static extern int GetCharacterPlacement(IntPtr hdc,
        string lpString, int nCount, int nMaxExtent, ref GcpResults lpResults,
        int dwFlags);

    /// <summary>
    /// A byte flag in logFont counts as set when it is nonzero, and IsItalic and IsStrikeOut use
    /// the same rule.
    /// </summary>
    public bool IsUnderline()
    {
        return (this.logFont.Underline != 0);
    }

    public string GetFaceName()
    {
        return this.logFont.FaceName;
    }

    public bool IsStrikeOut()
    {
        return (this.logFont.StrikeOut != 0);
    }

    /// <summary>
    /// Orientation and escapement use the LOGFONT unit of tenths of a degree.
    /// </summary>
    public int GetOrientation()
    {
        return this.logFont.Orientation;
    }

    /// <summary>
    /// Returns one Size per character, and a character whose measurement call fails stays 0 x 0.
    /// Each character is measured alone, so spacing between pairs is left out and the widths need
    /// not add up to the width of the whole string.
    /// </summary>
    public Size[] MeasureCharSizes(Graphics graphics, string text)
    {
        TextSize size = new TextSize();
        Size[] sizes = null;
        // rate is always 1, so the sizes are the raw extents GDI reports.
        double rate = 1;
        IntPtr hdc = graphics.GetHdc();
        try
        {
            // GetHandle throws when the handle is zero, and the finally block still releases hdc.
            SelectObject(hdc, base.GetHandle());
            size = new TextSize();
            sizes = new Size[text.Length];
            for (int index = 0; index < text.Length; index++)
            {
                char c = text[index];
                // The length argument is the character's byte count under Encoding.Default, so a
                // character that takes two bytes in the system code page passes 2.
                int byteCount = Encoding.Default.GetByteCount(c.ToString());
                bool measured = GetTextExtentPoint32(hdc,
                    c.ToString(), byteCount, ref size);
                if (measured)
                {
                    sizes[index].Width = (int) (size.Width * rate);
                    sizes[index].Height = (int) (size.Height * rate);
                }
            }
            return sizes;
        }
        finally
        {
            graphics.ReleaseHdc(hdc);
        }
    }

    public int GetEscapement()
    {
        return this.logFont.Escapement;
    }

    public FontCharSet GetCharSet()
    {
        return this.logFont.CharSet;
    }

    public int GetWidth()
    {
        return this.logFont.Width;
    }

    /// <summary>
    /// Delegates with empty bounds, so the layout falls back to a 1000 x 1000 box at the origin,
    /// and passes the current page unit of the Graphics.
    /// </summary>
    public Rectangle[] MeasureCharRects(Graphics graphics, string text,
        StringFormat format)
    {
        return this.MeasureCharRects(graphics, text, RectangleF.Empty, 
            graphics.PageUnit);
    }

    /// <summary>
    /// Follows the LOGFONT convention: a negative height asks for character height and a positive
    /// one for cell height, both in logical units.
    /// </summary>
    public int GetHeight()
    {
        return this.logFont.Height;
    }

    public byte GetClipPrecision()
    {
        return this.logFont.ClipPrecision;
    }

    public Rectangle[] MeasureCharRects(Graphics graphics, string text, RectangleF bounds, 
        GraphicsUnit unit)
    {
        // The layout gives the x origin, the height of every rectangle and the far edge of the
        // last one, and rounded bounds are used when bounds are given.
        Rectangle layout = Rectangle.Empty;
        if (bounds.IsEmpty)
        {
            layout = new Rectangle(0, 0, 1000, 1000);
        }
        else
        {
            layout = Rectangle.Round(bounds);
        }
        IntPtr hdc = graphics.GetHdc();
        try
        {
            // The font selected before this call is kept and selected back before returning.
            IntPtr oldFont = SelectObject(hdc, base.GetHandle());
            GcpResults results = new GcpResults();
            results.StructSize = Marshal.SizeOf(
                z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0upk));
            results.Glyphs = IntPtr.Zero;
            results.Class = IntPtr.Zero;
            results.Order = IntPtr.Zero;
            // Only the caret-position array is requested, one 4-byte int per character in
            // unmanaged memory that is freed after reading. The other output pointers stay null,
            // so the call fills nothing there.
            results.Positions = 
                Marshal.AllocCoTaskMem(4 * text.Length);
            results.OutString = IntPtr.Zero;
            results.Dx = IntPtr.Zero;
            results.GlyphCount = text.Length;
            GetCharacterPlacement(hdc, text, 
                text.Length, 0, ref results, 40);
            int count = text.Length;
            Rectangle[] rectangles = new Rectangle[count];
            // Each rectangle runs from one caret position to the next. Example: positions 0, 7 and
            // 15 with layout X 10 and width 1000 give rectangles at 10 wide 7, at 17 wide 8 and at
            // 25 wide 985.
            int lastPosition = 
                Marshal.ReadInt32(results.Positions, 0);
            for (int index = 0; index < count - 1; index++)
            {
                int position = Marshal.ReadInt32(results.Positions, 
                    (index + 1) * 4);
                rectangles[index] = new Rectangle(
                    layout.X + lastPosition, layout.Y, 
                    position - lastPosition, layout.Height);
                lastPosition = position;
            }
            // The last character has no following position, so its rectangle stretches to the
            // right edge of the layout.
            if (count > 0)
            {
                rectangles[count - 1] = new Rectangle(
                    layout.X + lastPosition, layout.Y, 
                    layout.Width - lastPosition, 
                    layout.Height);
            }
            Marshal.FreeCoTaskMem(results.Positions);
            SelectObject(hdc, oldFont);
            return rectangles;
        }
        finally
        {
            graphics.ReleaseHdc(hdc);
        }
    }

    public bool IsItalic()
    {
        return (this.logFont.Italic != 0);
    }

    public byte GetPitchAndFamily()
    {
        return this.logFont.PitchAndFamily;
    }

    public byte GetOutPrecision()
    {
        return this.logFont.OutPrecision;
    }

    public byte GetQuality()
    {
        return this.logFont.Quality;
    }

    // Nested Types
    [StructLayout(LayoutKind.Sequential, 
        CharSet=System.Runtime.InteropServices.CharSet.Auto), ComVisible(false)]
    private class LogFont
    {
        // Fields
        public byte Italic = 0;
        public int Height = 0;
        /// <summary>
        /// Sequential layout with the platform character set, and FaceName is inlined at 32
        /// characters, the LOGFONT face-name size.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=0x20)]
        public string FaceName = null;
        public int Width = 0;
        public int Escapement = 0;
        public byte OutPrecision = 0;
        public byte ClipPrecision = 0;
        public byte Underline = 0;
        public byte Quality = 0;
        public byte StrikeOut = 0;
        public int Orientation = 0;
        public byte PitchAndFamily = 0;
        public FontCharSet CharSet = FontCharSet.Ansi;
        public int Weight = 0;
    }

    /// <summary>
    /// Win32 GCP_RESULTS, in its native field order; Positions is lpCaretPos.
    /// </summary>
    [ComVisible(false)]
    private struct GcpResults
    {
        // Fields
        public int StructSize;
        public IntPtr OutString;
        public IntPtr Order;
        public IntPtr Dx;
        public IntPtr Positions;
        public IntPtr Class;
        public IntPtr Glyphs;
        /// <summary>
        /// On input this is the number of entries the supplied arrays can hold, and on output the
        /// number of glyphs written.
        /// </summary>
        public int GlyphCount;
        /// <summary>
        /// Output only: how many characters fit in the extent passed to the call.
        /// </summary>
        public int MaxFit;
    }

    /// <summary>
    /// Values of the Win32 GCP_* flags accepted in the dwFlags argument of GetCharacterPlacement.
    /// </summary>
    private static class GcpFlags
    {
        // Fields
        public const int ClassIn = 0x80000;
        public const int NumericsLocal = 0x8000000;
        public const int MaxExtent = 0x100000;
        public const int GlyphShape = 0x10;
        public const int UseKerning = 8;
        public const int NeutralOverride = 0x2000000;
        public const int Dbcs = 1;
        public const int Ligate = 0x20;
        public const int Justify = 0x10000;
        public const int Kashida = 1024;
        public const int Diacritic = 256;
        public const int NumericsLatin = 0x4000000;
        public const int SymSwapOff = 0x800000;
        public const int DisplayZwg = 0x400000;
        public const int JustifyIn = 2097152;
        public const int Error = 32768;
        public const int Reorder = 2;
        public const int NumericOverride = 0x1000000;
    }

    /// <summary>
    /// Byte values of the Win32 character-set identifiers stored in the LOGFONT charset field,
    /// where Hangeul and Hangul are two names for 129.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    public enum FontCharSet : byte
    {
        // Fields
        Ansi = 0,
        Default = 1,
        Symbol = 2,
        ShiftJis = 128,
        Hangeul = 129,
        Hangul = 129,
        GB2312 = 134,
        ChineseBig5 = 136,
        Oem = 255,
        Johab = 130,
        Hebrew = 177,
        Arabic = 178,
        Greek = 161,
        Turkish = 162,
        Vietnamese = 163,
        Thai = 222,
        EastEurope = 238,
        Russian = 204,
        Mac = 77,
        Baltic = 186,
    }

    /// <summary>
    /// Receives the width and height of the measured string from GetTextExtentPoint32 in the Win32
    /// SIZE layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, 
        CharSet=CharSet.Auto), ComVisible(false)]
    private struct TextSize
    {
        // Fields
        public int Width;
        public int Height;
    }
}
