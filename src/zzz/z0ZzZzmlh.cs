/*
 * Renders text strings through the drawing base class z0ZzZzolh, taking either a
 * System.Drawing.Font or a z0ZzZzxzj font along with a brush, a layout rectangle and a
 * StringFormat. Each public overload checks its input, then works on a private copy of the format
 * made by PrepareFormat and converts the font to points if needed. It then narrows the clip,
 * rotates about an anchor for vertical text and picks glyph metrics, swapping to a fallback font
 * when the first character has no glyph. Line breaking and output run inside a helper that may
 * clear LineLimit for the duration of the callback. Every setup step is undone in nested finally
 * blocks in reverse order, and two pieces of state are shared between calls: the textLayout
 * instance field and the static fallbackFont.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// The stream, the z0ZzZzjkh value and the flag given to the constructor are wrapped in a
    /// z0ZzZzulh and passed to the base class; everything else works through inherited members.
    /// </summary>
    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
    public class z0ZzZzmlh : z0ZzZzolh
    {
        /// <summary>
        /// Created once per instance and reused by every draw call; each call sets its alignment,
        /// tab offset and direction again immediately before it is used.
        /// </summary>
        readonly z0ZzZznjh textLayout = (z0ZzZznjh)z0ZzZznjh.z0zfk().z0kdk();
        public z0ZzZzmlh(global::System.IO.Stream p0, z0ZzZzjkh p1, bool p2) : base(new z0ZzZzulh(p0, p1, p2)) { }
        /// <summary>
        /// Static, so it is shared by all instances and both overloads. It is created lazily by
        /// whichever overload first finds it null, and that overload decides which font it holds.
        /// </summary>
        static global::System.Drawing.Font fallbackFont;

        /// <summary>
        /// Each call returns a new z0ZzZzwkh; no instance is cached.
        /// </summary>
        public z0ZzZzqkh z0kdk()
        {
            return new z0ZzZzwkh();
        }

        /// <summary>
        /// Narrows the clip only when a clip already exists, NoClip is not set and the ClipGeometry
        /// axis check passes. The previous clip is always returned so the caller can restore it in its
        /// finally, even when nothing changed.
        /// </summary>
        private ClipGeometry SetTextClip(global::System.Drawing.RectangleF rect, global::System.Drawing.StringFormat format)
        {
            ClipGeometry previousClip = z0ddk();
            if (previousClip != null && (format.FormatFlags & global::System.Drawing.StringFormatFlags.NoClip) == 0 && ClipGeometry.IsAxisAligned(this.z0ldk()))
                this.z0zfk(previousClip.Intersect(ClipGeometry.Create(rect, this.z0ldk())));
            return previousClip;
        }

        /// <summary>
        /// The three calls are appended in order: -x,-y, then 90, then x,y. This is the translate,
        /// rotate, translate-back sequence, so (x, y) is the pivot. Changing the order or using
        /// Prepend would turn the text about a different point.
        /// </summary>
        private void RotateAt(float x, float y)
        {
            this.z0zfk(-x, -y, global::System.Drawing.Drawing2D.MatrixOrder.Append);
            this.z0zfk(90f, global::System.Drawing.Drawing2D.MatrixOrder.Append);
            this.z0zfk(x, y, global::System.Drawing.Drawing2D.MatrixOrder.Append);
        }

        /// <summary>
        /// Scans from the end so that removing a character never shifts the indexes still to be
        /// visited. For example, "a\r\nb" with '\r' loses index 1 and becomes "a\nb". An empty
        /// string is returned unchanged.
        /// </summary>
        private static string RemoveChar(string text, char ch)
        {
            for (int i = text.Length - 1; i >= 0; i--)
            {
                if (text[i] == ch)
                    text = text.Remove(i, 1);
            }
            return text;
        }

        /// <summary>
        /// Center and Far have their own mappings; Near, and any value outside the enum, falls
        /// through to z0ZzZzmjh.z0ydk.
        /// </summary>
        private static z0ZzZzmjh ToTextAlignment(global::System.Drawing.StringAlignment alignment)
        {
            switch (alignment)
            {
                case global::System.Drawing.StringAlignment.Center: return z0ZzZzmjh.z0mdk;
                case global::System.Drawing.StringAlignment.Far: return z0ZzZzmjh.z0odk;
            }
            return z0ZzZzmjh.z0ydk;
        }

        /// <summary>
        /// Swaps Near and Far for right-to-left text; Center, and anything else, is returned as is.
        /// </summary>
        private static global::System.Drawing.StringAlignment MirrorAlignment(global::System.Drawing.StringAlignment alignment)
        {
            switch (alignment)
            {
                case global::System.Drawing.StringAlignment.Near: return global::System.Drawing.StringAlignment.Far;
                case global::System.Drawing.StringAlignment.Far: return global::System.Drawing.StringAlignment.Near;
            }
            return alignment;
        }

        /// <summary>
        /// For the rectangle (10, 20, 100, 40): Near gives 10, Center gives 10 + 100/2 = 60 and Far
        /// gives 110. A value outside the enum throws ArgumentException.
        /// </summary>
        private static float GetAnchorX(global::System.Drawing.StringAlignment alignment, global::System.Drawing.RectangleF rect)
        {
            float anchor;
            switch (alignment)
            {
                case global::System.Drawing.StringAlignment.Far:
                    anchor = rect.Right;
                    break;
                case global::System.Drawing.StringAlignment.Near:
                    anchor = rect.Left;
                    break;
                case global::System.Drawing.StringAlignment.Center:
                    anchor = rect.Left + rect.Width / 2;
                    break;
                default: throw new global::System.ArgumentException();
            }
            return anchor;
        }

        /// <summary>
        /// For the rectangle (10, 20, 100, 40): Near gives 20, Center gives 20 + 40/2 = 40 and Far
        /// gives 60. A value outside the enum throws ArgumentException.
        /// </summary>
        private static float GetAnchorY(global::System.Drawing.StringAlignment alignment, global::System.Drawing.RectangleF rect)
        {
            float anchor;
            switch (alignment)
            {
                case global::System.Drawing.StringAlignment.Near:
                    anchor = rect.Top;
                    break;
                case global::System.Drawing.StringAlignment.Center:
                    anchor = rect.Top + rect.Height / 2;
                    break;
                case global::System.Drawing.StringAlignment.Far:
                    anchor = rect.Bottom;
                    break;
                default: throw new global::System.ArgumentException();
            }
            return anchor;
        }

        /// <summary> Draws specified text string at specified location and view with specified 
        /// <see cref="global::System.Drawing.Brush"/> , <see cref = "global::System.Drawing.Font" /> 
        /// and <see cref="global::System.Drawing.StringFormat"/> objects.</summary>
        /// <param name="p0"> The string to draw.</param>
        /// <param name="p1">The <see cref="global::System.Drawing.Font"/> that is applied to the string.</param>
        /// <param name="p2">The <see cref="global::System.Drawing.Brush"/> that determines the color and texture of the drawn text.</param>
        /// <param name="p3">The <see cref = "global::System.Drawing.RectangleF" /> structure that specifies the location of the drawn text.</param>
        /// <param name="p4">The <see cref = "global::System.Drawing.StringFormat" /> that represents formatting attributes, such as 
        /// line spacing and alignment, that are applied to the drawn text. </param>
        /// <param name="p5">Options used when breaking the text into lines.</param>
        /// <exception cref="global::System.ArgumentNullException">
        /// <i>text</i> is <see langword="null"/>.
        /// -or-
        /// <i>font</i> is <see langword="null"/>.
        /// -or-
        /// <i>brush</i> is <see langword="null"/>.
        /// </exception>
        public void z0kdk(string p0, global::System.Drawing.Font p1, global::System.Drawing.Brush p2, global::System.Drawing.RectangleF p3, global::System.Drawing.StringFormat p4, z0ZzZzqkh p5)
        {
            // The brush is checked by z0ZzZzolh.z0zfk before any null checks, so a false result
            // returns silently without reaching the exceptions below.
            if (!z0ZzZzolh.z0zfk(p2))
                return;
            this.z0jdk();
            if (p0 == null)
                throw new global::System.ArgumentNullException(z0ZzZzvkf.z0ysk);
            // Empty text returns before the font is checked, so an empty string with a null font
            // does not throw.
            if (p0.Length == 0)
                return;
            if (p1 == null)
                throw new global::System.ArgumentNullException(z0ZzZzzlf.z0wdk);
            if (p2 == null)
                throw new global::System.ArgumentNullException(z0ZzZzegf.z0vsk);
            var solidBrush = p2 as global::System.Drawing.SolidBrush;
            // Only SolidBrush is accepted; any other brush type raises NotSupportedException. A
            // fully transparent colour (alpha 0) and an empty rectangle both end the call without
            // drawing.
            if (solidBrush == null)
                throw new global::System.NotSupportedException(z0ZzZztxg.z0hdk);
            if (solidBrush.Color.A == 0)
                return;
            if (p3.IsEmpty)
                return;

            // From here on the method uses only the private copy of the format, which it releases
            // in the outermost finally. The caller's StringFormat is never modified.
            global::System.Drawing.StringFormat format = PrepareFormat(p4);
            try
            {
                // The text is rewritten according to the format's HotkeyPrefix before anything
                // else reads it; p0 holds the new value from this point on.
                p0 = z0ZzZzddf.z0tek(p0, format.HotkeyPrefix);
                bool ownsFont = false;
                // The Font constructor used here creates a point-sized font, so a non-point font
                // is rebuilt at the size returned by z0ZzZzddf.z0mrk. ownsFont marks fonts created
                // in this method, so that only those are disposed, never the caller's font.
                if (p1.Unit != global::System.Drawing.GraphicsUnit.Point)
                {
                    p1 = new global::System.Drawing.Font(p1.FontFamily, z0ZzZzddf.z0mrk(p1), p1.Style);
                    ownsFont = true;
                }

                var flags = format.FormatFlags;
                // Called before the rotation below, so the clip rectangle is built in the
                // untransformed space. The returned clip is restored in the matching finally.
                ClipGeometry previousClip = SetTextClip(p3, format);
                try
                {
                    string lineText = RemoveChar(p0, '\r');
                    bool vertical = (flags & global::System.Drawing.StringFormatFlags.DirectionVertical) != 0;
                    // z0sdk is paired with z0ydk in the inner finally. The pivot comes from the
                    // prepared format, where Alignment and LineAlignment have already been swapped
                    // for vertical text.
                    if (vertical)
                    {
                        z0sdk();
                        RotateAt(GetAnchorX(format.Alignment, p3), GetAnchorY(format.LineAlignment, p3));
                    }
                    try
                    {
                        z0ZzZzhqh metrics = z0hdk().z0zfk(p1);
                        // When this check holds, the font name is passed to z0ZzZzolh.z0zfk, the
                        // line text becomes z0ZzZztff.z0wsk and the font is rebuilt in family
                        // z0ZzZzhff.z0udk with the same size and style. The metrics are then
                        // recomputed for that font.
                        if (metrics.z0kdk().z0fdk())
                        {
                            z0ZzZzolh.z0zfk(p1.Name);
                            lineText = z0ZzZztff.z0wsk;
                            p1 = new global::System.Drawing.Font(z0ZzZzhff.z0udk, p1.Size, p1.Style);
                            ownsFont = true;
                            metrics = z0hdk().z0zfk(p1);
                        }

                        // Only the first character's glyph (0 means none) and the whole-string
                        // check decide whether to swap the metrics. Layout below still uses p1, so
                        // lines are broken with p1 and written with the swapped metrics.
                        int glyph = metrics.z0kdk().z0zfk(p0[0]);
                        if (glyph == 0 || metrics.z0kdk().z0zfk(p0))
                        {
                            if (fallbackFont == null)
                                fallbackFont = new global::System.Drawing.Font(z0ZzZzhff.z0xdk, 9f);
                            // If style, unit and size all match the fallback font, its metrics are
                            // used directly. Otherwise a temporary font is built from the fallback
                            // family with p1's size, style and unit; for example, a 12-point bold
                            // p1 gives a 12-point bold substitute. That font is released as soon
                            // as its metrics are read.
                            bool sameAsFallback = p1.Style == fallbackFont.Style && p1.Unit == fallbackFont.Unit && p1.Size == fallbackFont.Size;
                            if (sameAsFallback)
                            {
                                metrics = z0hdk().z0zfk(fallbackFont);
                            }
                            else
                            {
                                var substitute = new global::System.Drawing.Font(fallbackFont.FontFamily, p1.Size, p1.Style, p1.Unit);
                                try
                                {
                                    metrics = z0hdk().z0zfk(substitute);
                                }
                                finally
                                {
                                    z0ZzZzpvg.z0zfk(substitute);
                                }
                            }
                        }

                        // The helper may clear LineLimit on the format while this callback runs,
                        // so the layout reads layoutFormat rather than format.
                        z0zfk(p1, p3, z0gdk(), format, layoutFormat =>
                        {
                            string[] lines;
                            // A one-character string skips line breaking and uses p0 directly, so
                            // the carriage-return stripping and the replacement text above apply
                            // only to longer strings.
                            if (p0.Length == 1)
                                lines = new string[] { p0 };
                            else
                                lines = new z0ZzZzokh(z0gdk(), p5).z0zfk(lineText, p1, p3.Width, p3.Height, layoutFormat);
                            // If the line breaker returns no lines, nothing is queued or drawn.
                            if (lines.Length == 0)
                                return;

                            textLayout.z0ldk(ToTextAlignment(layoutFormat.Alignment));
                            textLayout.z0zfk(ToTextAlignment(layoutFormat.LineAlignment));
                            float firstTabOffset;
                            float[] tabStops = layoutFormat.GetTabStops(out firstTabOffset);
                            // The out value from GetTabStops is replaced by the first tab stop, or
                            // 0 when the format defines none; that value becomes the layout's tab
                            // offset.
                            firstTabOffset = tabStops.Length != 0 ? tabStops[0] : 0f;
                            textLayout.z0zfk((double)firstTabOffset);
                            textLayout.z0zfk((layoutFormat.FormatFlags & global::System.Drawing.StringFormatFlags.DirectionRightToLeft) != 0);
                            // The writer first receives the brush, then the solid colour together
                            // with metrics.z0zfk() if metrics.z0ldk() holds, and finally the
                            // lines, metrics, rectangle, shared layout and z0edk().
                            this.z0zfk(new z0ZzZzzzj(() =>
                            {
                                z0ZzZzioh writer = z0zfk();
                                writer.z0ldk(p2);
                                if (metrics.z0ldk())
                                    writer.z0ldk(solidBrush.Color, metrics.z0zfk());
                                writer.z0ldk(lines, metrics, p3, textLayout, z0edk());
                            }));
                        });
                    }
                    finally
                    {
                        // Runs even if layout throws: z0ydk undoes z0sdk, and the appended z0zfk
                        // call follows it. This happens before the clip is restored in the outer
                        // finally.
                        if (vertical)
                        {
                            z0ydk();
                            this.z0zfk(global::System.Drawing.Drawing2D.MatrixOrder.Append, true);
                        }
                    }
                }
                finally
                {
                    this.z0zfk(previousClip);
                    if (ownsFont)
                        p1.Dispose();
                }
            }
            finally
            {
                if (format != null)
                    z0ZzZzpvg.z0zfk(format);
            }
        }

        /// <summary>
        /// Follows the same sequence as the System.Drawing.Font overload, for z0ZzZxzj fonts. It
        /// converts the size with z0ZzZzddf.z0nrk from the size and unit and sets the unit to Point
        /// explicitly. The fallback is triggered only when the first character has no glyph, and
        /// the lazily set fallback font is SystemFonts.DefaultFont.
        /// </summary>
        public void z0kdk(string p0, z0ZzZzxzj p1, global::System.Drawing.Brush p2, global::System.Drawing.RectangleF p3, global::System.Drawing.StringFormat p4, z0ZzZzqkh p5)
        {
            if (!z0ZzZzolh.z0zfk(p2))
                return;
            this.z0jdk();
            if (p0 == null)
                throw new global::System.ArgumentNullException(z0ZzZzvkf.z0ysk);
            if (p0.Length == 0)
                return;
            if (p1 == null)
                throw new global::System.ArgumentNullException(z0ZzZzzlf.z0wdk);
            if (p2 == null)
                throw new global::System.ArgumentNullException(z0ZzZzegf.z0vsk);
            var solidBrush = p2 as global::System.Drawing.SolidBrush;
            if (solidBrush == null)
                throw new global::System.NotSupportedException(z0ZzZztxg.z0hdk);
            if (solidBrush.Color.A == 0)
                return;
            if (p3.IsEmpty)
                return;

            global::System.Drawing.StringFormat format = PrepareFormat(p4);
            try
            {
                p0 = z0ZzZzddf.z0tek(p0, format.HotkeyPrefix);
                bool ownsFont = false;
                if (p1.z0ydk != global::System.Drawing.GraphicsUnit.Point)
                {
                    p1 = new z0ZzZzxzj(p1.z0edk, z0ZzZzddf.z0nrk(p1.z0rdk, p1.z0ydk), p1.z0tdk, global::System.Drawing.GraphicsUnit.Point);
                    ownsFont = true;
                }

                var flags = format.FormatFlags;
                ClipGeometry previousClip = SetTextClip(p3, format);
                try
                {
                    string lineText = RemoveChar(p0, '\r');
                    bool vertical = (flags & global::System.Drawing.StringFormatFlags.DirectionVertical) != 0;
                    if (vertical)
                    {
                        z0sdk();
                        RotateAt(GetAnchorX(format.Alignment, p3), GetAnchorY(format.LineAlignment, p3));
                    }
                    try
                    {
                        z0ZzZzhqh metrics = z0hdk().z0zfk(p1);
                        if (metrics.z0kdk().z0fdk())
                        {
                            z0ZzZzolh.z0zfk(p1.z0edk);
                            lineText = z0ZzZztff.z0wsk;
                            p1 = new z0ZzZzxzj(z0ZzZzhff.z0udk, p1.z0rdk, p1.z0tdk, global::System.Drawing.GraphicsUnit.Point);
                            ownsFont = true;
                            metrics = z0hdk().z0zfk(p1);
                        }

                        int glyph = metrics.z0kdk().z0zfk(p0[0]);
                        if (glyph == 0)
                        {
                            if (fallbackFont == null)
                                fallbackFont = global::System.Drawing.SystemFonts.DefaultFont;
                            bool sameAsFallback = p1.z0tdk == fallbackFont.Style && p1.z0ydk == fallbackFont.Unit && p1.z0rdk == fallbackFont.Size;
                            if (sameAsFallback)
                            {
                                metrics = z0hdk().z0zfk(fallbackFont);
                            }
                            else
                            {
                                // The substitute is built from the fallback font's family name
                                // with p1's size, style and unit.
                                var substitute = new z0ZzZzxzj(fallbackFont.Name, p1.z0rdk, p1.z0tdk, p1.z0ydk);
                                metrics = z0hdk().z0zfk(substitute);
                            }
                        }

                        // This calls the z0ZzZxzj variant of the LineLimit helper, which measures
                        // line height through p0.z0zfk rather than Font.GetHeight.
                        z0ldk(p1, p3, z0gdk(), format, layoutFormat =>
                        {
                            string[] lines;
                            if (p0.Length == 1)
                                lines = new string[] { p0 };
                            else
                                lines = new z0ZzZzokh(z0gdk(), p5).z0zfk(lineText, p1, p3.Width, p3.Height, layoutFormat);
                            if (lines.Length == 0)
                                return;

                            textLayout.z0ldk(ToTextAlignment(layoutFormat.Alignment));
                            textLayout.z0zfk(ToTextAlignment(layoutFormat.LineAlignment));
                            float firstTabOffset;
                            float[] tabStops = layoutFormat.GetTabStops(out firstTabOffset);
                            firstTabOffset = tabStops.Length != 0 ? tabStops[0] : 0f;
                            textLayout.z0zfk((double)firstTabOffset);
                            textLayout.z0zfk((layoutFormat.FormatFlags & global::System.Drawing.StringFormatFlags.DirectionRightToLeft) != 0);
                            this.z0zfk(new z0ZzZzzzj(() =>
                            {
                                z0ZzZzioh writer = z0zfk();
                                writer.z0ldk(p2);
                                if (metrics.z0ldk())
                                    writer.z0ldk(solidBrush.Color, metrics.z0zfk());
                                writer.z0ldk(lines, metrics, p3, textLayout, z0edk());
                            }));
                        });
                    }
                    finally
                    {
                        if (vertical)
                        {
                            z0ydk();
                            this.z0zfk(global::System.Drawing.Drawing2D.MatrixOrder.Append, true);
                        }
                    }
                }
                finally
                {
                    this.z0zfk(previousClip);
                    if (ownsFont)
                        p1.Dispose();
                }
            }
            finally
            {
                if (format != null)
                    z0ZzZzpvg.z0zfk(format);
            }
        }

        /// <summary>
        /// When the format has LineLimit and z0ZzZzhkh.z0kdk.z0zfk holds for the rectangle height
        /// and the font's line height (measured at the DPI for the unit), LineLimit is cleared for
        /// the duration of the callback and set again afterwards. The flag is put back only when
        /// the callback returns normally. A null format skips the check and is passed to the
        /// callback as null.
        /// </summary>
        internal static void z0ldk(z0ZzZzxzj p0,
                       global::System.Drawing.RectangleF p1,
                       global::System.Drawing.GraphicsUnit p2,
                       global::System.Drawing.StringFormat p3,
                       Action<global::System.Drawing.StringFormat> p4)
        {
            var hasLineLimit = p3 != null && (p3.FormatFlags & global::System.Drawing.StringFormatFlags.LineLimit) > 0;

            var lineTooHigh = hasLineLimit && z0ZzZzhkh.z0kdk.z0zfk(p1.Height, p0.z0zfk(DpiHelper.z0ldk(p2)));
            if (lineTooHigh)
                p3.FormatFlags &= ~global::System.Drawing.StringFormatFlags.LineLimit;

            p4(p3);
            if (!lineTooHigh)
                return;

            p3.FormatFlags |= global::System.Drawing.StringFormatFlags.LineLimit;
        }

        /// <summary>
        /// Same LineLimit handling as the z0ZzZxzj overload above, but the line height comes from
        /// Font.GetHeight at the DPI returned by DpiHelper.z0ldk for the unit.
        /// </summary>
        internal static void z0zfk(global::System.Drawing.Font p0,
                            global::System.Drawing.RectangleF p1,
                            global::System.Drawing.GraphicsUnit p2,
                            global::System.Drawing.StringFormat p3,
                            Action<global::System.Drawing.StringFormat> p4)
        {
            var hasLineLimit = p3 != null && (p3.FormatFlags & global::System.Drawing.StringFormatFlags.LineLimit) > 0;

            var lineTooHigh = hasLineLimit && z0ZzZzhkh.z0kdk.z0zfk(p1.Height, p0.GetHeight(DpiHelper.z0ldk(p2)));
            if (lineTooHigh)
                p3.FormatFlags &= ~global::System.Drawing.StringFormatFlags.LineLimit;

            p4(p3);
            if (!lineTooHigh)
                return;

            p3.FormatFlags |= global::System.Drawing.StringFormatFlags.LineLimit;
        }

        /// <summary>
        /// Always returns a new StringFormat owned by the caller. A null input yields a clone of
        /// GenericTypographic, and any other input is cloned so that the changes below never reach
        /// the caller's object.
        /// </summary>
        private static global::System.Drawing.StringFormat PrepareFormat(global::System.Drawing.StringFormat format)
        {
            if (format == null)
                return (global::System.Drawing.StringFormat)global::System.Drawing.StringFormat.GenericTypographic.Clone();

            var copy = (global::System.Drawing.StringFormat)format.Clone();
            var alignment = copy.Alignment;
            var lineAlignment = copy.LineAlignment;
            bool vertical = (copy.FormatFlags & global::System.Drawing.StringFormatFlags.DirectionVertical) != 0;
            bool rightToLeft = (copy.FormatFlags & global::System.Drawing.StringFormatFlags.DirectionRightToLeft) != 0;

            // Vertical text swaps the two alignments, and the right-to-left mirroring then applies
            // to the swapped Alignment. For example, Alignment Near and LineAlignment Far with
            // both flags set becomes Far/Near after the swap, and then Near/Near after mirroring.
            if (vertical)
            {
                copy.Alignment = lineAlignment;
                copy.LineAlignment = alignment;
            }

            if (rightToLeft)
                copy.Alignment = MirrorAlignment(copy.Alignment);

            return copy;
        }
    }
}
