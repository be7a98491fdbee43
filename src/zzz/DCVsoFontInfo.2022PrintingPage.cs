/*
 * Holds two empty marker attributes and DCVsoFontInfo. DCVsoFontInfo describes a font by name,
 * size, style and unit, and builds two helpers only when they are first needed. One is a GDI+ Font
 * kept in cachedFont. The other is a metrics object, from which ascent, descent, line spacing, em
 * height, height and native data are read. Text measuring goes through the static
 * MeasureStringHandler when it is set, and otherwise through Graphics.MeasureString with the
 * cached font. Dispose releases both helpers, and they are rebuilt on their next use.
 */
namespace zzz
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;

    [InternalMarker]
    internal sealed class InternalMarkerAttribute : Attribute
    {
    }

    [InternalMarker]
    internal sealed class InternalFlagAttribute : Attribute
    {
    }

    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
    public partial class DCVsoFontInfo : IDisposable
    {
        private z0ZzZzllh metricsInfo;

        private Font cachedFont;

        public readonly string Name;

        public readonly float Size;

        public readonly FontStyle Style;

        public readonly GraphicsUnit Unit;

        /// <summary>
        /// Read by GetHashCode and by EqualsInfo as a quick mismatch check.
        /// </summary>
        private readonly int hashCode;

        /// <summary>
        /// The style argument is not read. The value comes from metrics built with this instance's
        /// own Style, evaluated at its em height.
        /// </summary>
        public int GetCellAscent(FontStyle style)
        {
            return (int)GetMetricsInfo().z0pdk.z0zdk.z0zfk(GetMetricsInfo().z0pdk.z0zdk.z0fdk);
        }

        public int GetCellDescent(FontStyle style)
        {
            return (int)GetMetricsInfo().z0pdk.z0zdk.z0kdk(GetMetricsInfo().z0pdk.z0zdk.z0fdk);
        }

        public SizeF MeasureString(Graphics g, string text, SizeF layoutSize, StringFormat format)
        {
            // The handler is static, so once set it overrides measuring for every instance. It
            // receives only the layout width; the layout height is dropped.
            if (MeasureStringHandler != null)
            {
                return MeasureStringHandler(g.PageUnit, text, GetMetricsInfo(), Size, layoutSize.Width, format);
            }
            return g.MeasureString(text, GetFont(), layoutSize, format);
        }

        public override string ToString()
        {
            return Name + z0ZzZzmxg.z0lak + Size + z0ZzZzmxg.z0lak + Style;
        }

        public bool IsItalic()
        {
            return (Style & FontStyle.Italic) == FontStyle.Italic;
        }

        public bool IsUnderline()
        {
            return (Style & FontStyle.Underline) == FontStyle.Underline;
        }

        /// <summary>
        /// Both fields are nulled, so a later GetFont or metrics call builds fresh objects instead
        /// of using disposed ones.
        /// </summary>
        public void Dispose()
        {
            if (cachedFont != null)
            {
                cachedFont.Dispose();
                cachedFont = null;
            }
            metricsInfo = null;
        }

        public int GetLineSpacing(FontStyle style)
        {
            return (int)GetMetricsInfo().z0pdk.z0zdk.z0ldk(GetMetricsInfo().z0pdk.z0zdk.z0fdk);
        }

        public DCVsoFontInfo(Font font)
            : this(font.Name, font.Size, font.Style, font.Unit)
        {
        }

        public bool IsStrikeout()
        {
            return (Style & FontStyle.Strikeout) == FontStyle.Strikeout;
        }

        /// <summary>
        /// A shallow copy, so the clone shares the same cachedFont and metricsInfo. Disposing
        /// either copy disposes the Font still held by the other.
        /// </summary>
        public DCVsoFontInfo Clone()
        {
            return (DCVsoFontInfo)MemberwiseClone();
        }

        internal z0ZzZzpqh GetNativeData()
        {
            return GetMetricsInfo().z0pdk.z0zdk.z0kdk();
        }

        /// <summary>
        /// Unlike GetFont, this returns a new Font on each call, and the caller owns and must
        /// dispose it.
        /// </summary>
        public Font CreateFont()
        {
            return new Font(Name, Size, Style, Unit);
        }

        public bool IsBold()
        {
            return (Style & FontStyle.Bold) == FontStyle.Bold;
        }

        public int GetEmHeight(FontStyle style)
        {
            return (int)GetMetricsInfo().z0pdk.z0zdk.z0fdk;
        }

        /// <summary>
        /// Built on the first call and reused afterwards. It throws NotSupportedException naming
        /// Name, Style and Unit when the metrics object has no z0pdk data.
        /// </summary>
        private z0ZzZzllh GetMetricsInfo()
        {
            if (metricsInfo == null)
            {
                metricsInfo = new z0ZzZzllh(Name, Style, Unit, true);
                if (metricsInfo.z0pdk == null)
                {
                    throw new NotSupportedException(z0ZzZzzjf.z0edk + Name + z0ZzZzcjf.z0vdk + Style.ToString() + z0ZzZzcjf.z0vdk + Unit.ToString());
                }
            }
            return metricsInfo;
        }

        public override bool Equals(object obj)
        {
            if (obj == this)
            {
                return true;
            }
            DCVsoFontInfo other = obj as DCVsoFontInfo;
            if (other == null)
            {
                return false;
            }
            // Value equality needs all four fields to match. Size is compared as an exact float,
            // so 10f and 10.0001f differ.
            if (Name == other.Name && Size == other.Size && Style == other.Style)
            {
                return Unit == other.Unit;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return hashCode;
        }

        public float GetHeight(float scale)
        {
            // The metrics value is computed for Size with GraphicsUnit.Inch and then multiplied by
            // scale, so a scale of 2 doubles it.
            return (float)(GetMetricsInfo().z0kdk(Size, GraphicsUnit.Inch) * scale);
        }

        /// <summary>
        /// The returned Font is owned by this object and disposed by Dispose, so callers must not
        /// dispose it or keep it after Dispose.
        /// </summary>
        public Font GetFont()
        {
            if (cachedFont == null)
            {
                cachedFont = new Font(Name, Size, Style, Unit);
            }
            return cachedFont;
        }

        [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
        public delegate SizeF MeasureStringDelegate(GraphicsUnit graphicsPageUnit, string text, z0ZzZzllh info, float fontSize, float layoutWidth, StringFormat format);

        public static MeasureStringDelegate MeasureStringHandler = null;

        private static bool defaultEnabled = true;

        /// <summary>
        /// Unlike Equals, this ignores Unit. Two fonts that differ only in unit match here provided
        /// their stored hash codes agree.
        /// </summary>
        public bool EqualsInfo(DCVsoFontInfo other)
        {
            if (other == null)
            {
                return false;
            }
            if (other == this)
            {
                return true;
            }
            if (other.hashCode != hashCode)
            {
                return false;
            }
            return Name == other.Name && Size == other.Size && Style == other.Style;
        }
    }
}
