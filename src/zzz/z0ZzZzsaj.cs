/*
 * Records drawing calls as a compact comma-separated text stream instead of painting pixels, and
 * builds one string for a whole document list. Each drawing override appends a command code and
 * its operands to _output. Pens, colors, fonts and image bytes are not written inline: each is
 * stored once in a deduplicating value table and referenced by its index. z0zfk(list, mode) passes
 * this instance to a z0ZzZzbfj, then emits a header, the non-empty tables and the command stream
 * inside one bracketed array. _currentColor and _currentFont suppress repeated state commands, and
 * a page command resets them.
 */
using RenraNia.Drawing;
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Text;
using System.Diagnostics;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// 内部使用的类型，请勿使用
    /// Inner type,forbidden to use this class in application.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class z0ZzZzsaj : DCGraphics
    {
        /// <summary>
        /// 内部使用的类型，请勿使用
        /// Inner type,forbidden to use this class in application.
        /// </summary>
        internal enum DrawCommand
        {
            /// <summary>
            /// Codes follow declaration order: Font is 1, Color 2, Page 4, DrawLine 5, DrawString
            /// 6, DrawChar 7, FontTable 18, ColorTable 19, PenTable 20, ImageTable 29, BrushTable
            /// 30. Table headers write these codes in plain decimal, while WriteCommand passes them
            /// through z0ZzZzkbj.z0hdk. Many commands come from casting z0ZzZzmvg members rather
            /// than from the names here.
            /// </summary>
            Command0,
            Font,
            Color,
            Command3,
            Page,
            DrawLine,
            DrawString,
            DrawChar,
            Command8,
            Command9,
            Command10,
            Command11,
            Command12,
            Command13,
            Command14,
            Command15,
            Command16,
            Command17,
            FontTable,
            ColorTable,
            PenTable,
            Command21,
            Command22,
            Command23,
            Command24,
            Command25,
            Command26,
            Command27,
            Command28,
            ImageTable,
            BrushTable,
            Command31,
            Command32,
        }

        /// <summary>
        /// Deduplicates pens so every stroke command refers to a pen by table index.
        /// </summary>
        private class PenTable : ValueTable<Pen>
        {
            public override bool Equals(Pen x, Pen y)
            {
                // Only color (compared as ARGB), width and dash style count. Pens that differ in
                // other properties share one index and are written out as the first one stored.
                if (x.Color.ToArgb() == y.Color.ToArgb()
                    && x.Width == y.Width
                    && x.DashStyle == y.DashStyle)
                {
                    return true;
                }
                return false;
            }

            public override int GetHashCode(Pen obj)
            {
                // The hash sums the same three fields that Equals compares, so equal pens always
                // land in the same bucket.
                return obj.Color.ToArgb() + obj.Width.GetHashCode() + obj.DashStyle.GetHashCode();
            }

            protected override Pen CopyValue(Pen value)
            {
                // The stored key is a clone, so a caller that later changes its Pen cannot change
                // a key already in the dictionary.
                return (Pen)value.Clone();
            }

            protected override DrawCommand GetCommand()
            {
                return DrawCommand.PenTable;
            }

            public PenTable()
            {
            }

            /// <summary>
            /// A red pen of width 1.5 with DashStyle.Dash is written as its ColorTranslator.ToHtml
            /// text in quotes, then 1.5, then 1. The width uses invariant culture so the decimal
            /// point is always '.'.
            /// </summary>
            protected override void WriteValue(StringBuilder builder, Pen value)
            {
                builder.Append('\"');
                builder.Append(
                    ColorTranslator.ToHtml(value.Color));
                builder.Append("\",");
                builder.Append(value.Width.ToString(System.Globalization.CultureInfo.InvariantCulture));
                builder.Append(',');
                builder.Append(((int)value.DashStyle).ToString());
            }
        }

        /// <summary>
        /// Pen table. Each stroke command writes an index from it.
        /// </summary>
        private PenTable _pens;
        /// <summary>
        /// Last color emitted by SetColor. Color.Empty means no color is active, so the next call
        /// writes one.
        /// </summary>
        private Color _currentColor;
        private ImageTable _images;
        /// <summary>
        /// The command stream. Page commands start new lines in it, and z0zfk(list, mode) copies it
        /// after the tables.
        /// </summary>
        private StringBuilder _output;

        /// <summary>
        /// Holds fill and text colors. SetColor, z0ry and z0no all index into this table, not into
        /// _colors.
        /// </summary>
        private class BrushColorTable : ValueTable<Color>
        {
            public override int GetHashCode(Color obj)
            {
                return obj.ToArgb();
            }

            /// <summary>
            /// Color is a struct, so the value itself can be stored and no clone is needed.
            /// </summary>
            protected override Color CopyValue(Color value)
            {
                return value;
            }

            protected override void WriteValue(StringBuilder builder, Color value)
            {
                builder.Append('\"');
                // Opaque colors use ColorTranslator.ToHtml. For any other alpha, e.g. A=128,
                // R=255, G=0, B=0, the output is rgba(255,0,0,0.50), since 128/255 ≈ 0.502 is
                // formatted as "0.00".
                if (value.A == 255)
                {
                    builder.Append(ColorTranslator.ToHtml(value));
                }
                else
                {
                    builder.Append("rgba(" + value.R.ToString()
                        + "," + value.G.ToString()
                        + "," + value.B.ToString()
                        + "," + ((double)(value.A / 255.0)).ToString("0.00") + ")");
                }
                builder.Append('\"');
            }

            public override bool Equals(Color x, Color y)
            {
                return x.ToArgb() == y.ToArgb();
            }

            public BrushColorTable()
            { }

            /// <summary>
            /// Only SolidBrush is accepted. Any other Brush makes the cast throw
            /// InvalidCastException.
            /// </summary>
            public string GetBrushIndex(Brush brush)
            {
                return this.GetIndex(((SolidBrush)brush).Color);
            }

            protected override DrawCommand GetCommand()
            {
                return DrawCommand.BrushTable;
            }
        }

        /// <summary>
        /// Color table keyed by ARGB value. Non-opaque colors are written through z0ZzZzxbj.z0zfk
        /// rather than as rgba text.
        /// </summary>
        private class ColorTable : ValueTable<Color>
        {
            public override int GetHashCode(Color obj)
            {
                return obj.ToArgb();
            }

            public override bool Equals(Color x, Color y)
            {
                return x.ToArgb() == y.ToArgb();
            }

            public ColorTable()
            { }

            protected override void WriteValue(StringBuilder builder, Color value)
            {
                builder.Append('\"');
                if (value.A != 255)
                {
                    builder.Append(z0ZzZzxbj.z0zfk(value));
                }
                else
                {
                    builder.Append(ColorTranslator.ToHtml(value));
                }
                builder.Append('\"');
            }

            protected override DrawCommand GetCommand()
            {
                return DrawCommand.ColorTable;
            }
        }

        /// <summary>
        /// Font table. Two fonts share an entry when name, size and style match.
        /// </summary>
        private class FontTable : ValueTable<XFontValue>
        {
            public override bool Equals(
                XFontValue x, 
                XFontValue y)
            {
                return x.Name == y.Name
                    && x.Size == y.Size
                    && x.Style == y.Style;
            }

            public override int GetHashCode(XFontValue obj)
            {
                // A null name contributes 0 so hashing never throws. Size and the style flags are
                // added on top.
                int hash = 
                    obj.Name == null 
                        ? 0 : 
                        obj.Name.GetHashCode();
                hash += obj.Size.GetHashCode()
                    + (int)obj.Style;
                return hash;
            }

            /// <summary>
            /// Stores a clone, so later changes to the caller's XFontValue cannot change a
            /// dictionary key.
            /// </summary>
            protected override XFontValue CopyValue(XFontValue value)
            {
                return value.Clone();
            }

            protected override DrawCommand GetCommand()
            {
                return DrawCommand.FontTable;
            }

            public FontTable()
            { }

            /// <summary>
            /// Writes a CSS-like font string. Bold, 10.5 and Arial become "bold 10.5pt Arial". A
            /// size of zero or less is omitted, and a null or empty name falls back to the fixed
            /// family name in the literal.
            /// </summary>
            protected override void WriteValue(
                StringBuilder builder, 
                XFontValue value)
            {
                builder.Append('\"');
                if ((value.Style & FontStyle.Bold) == FontStyle.Bold)
                {
                    builder.Append("bold ");
                }
                if ((value.Style & FontStyle.Italic) == FontStyle.Italic)
                {
                    builder.Append("italic ");
                }
                if (value.Size > 0)
                {
                    builder.Append(value.Size.ToString() + "pt ");
                }
                if (value.Name == null 
                    || value.Name.Length == 0)
                {
                    builder.Append("宋体");
                }
                else
                {
                    builder.Append(value.Name);
                }
                builder.Append('\"');
            }
        }

        /// <summary>
        /// Image table keyed by byte content. Identical images drawn many times are embedded only
        /// once.
        /// </summary>
        private class ImageTable : ValueTable<byte[]>
        {

            public override int GetHashCode(byte[] item)
            {
                // Hashing and equality both go through one shared ByteArrayComparer, so entries
                // are matched on content, not on array identity.
                return _comparer.GetHashCode(item);
            }

            public ImageTable()
            {
            }

            protected override DrawCommand GetCommand()
            {
                return DrawCommand.ImageTable;
            }

            protected override void WriteValue(
                StringBuilder builder, 
                byte[] value)
            {
                builder.Append('\"');
                // The first z0ZzZzqbj test that accepts the bytes picks the MIME type: png, jpeg,
                // gif, then bmp. If none accepts them, the data URI is labelled png.
                if (z0ZzZzqbj.z0adk(value))
                {
                    builder.Append("data:image/png;base64,");
                }
                else if (z0ZzZzqbj.z0fdk(value))
                {
                    builder.Append("data:image/jpeg;base64,");
                }
                else if (z0ZzZzqbj.z0hdk(value))
                {
                    builder.Append("data:image/gif;base64,");
                }
                else if (z0ZzZzqbj.z0gdk(value))
                {
                    builder.Append("data:image/bmp;base64,");
                }
                else
                {
                    builder.Append("data:image/png;base64,");
                }
                builder.Append(System.Convert.ToBase64String(value));
                builder.Append('\"');
            }

            private static readonly ByteArrayComparer _comparer = new ByteArrayComparer();

            public override bool Equals(
                byte[] item1, 
                byte[] item2)
            {
                return _comparer.Equals(item1, item2);
            }
        }

        /// <summary>
        /// Base for all tables. It is its own IEqualityComparer, so the dictionary dedupes with
        /// each subclass's Equals and GetHashCode. Indexes are dense, 0 to Count-1, in first-seen
        /// order.
        /// </summary>
        private abstract class ValueTable<T> : System.Collections.Generic.IEqualityComparer<T>
        {
            /// <summary>
            /// The value most recently passed to or stored by GetIndex. SetFont reads it back.
            /// </summary>
            private T _lastValue;
            /// <summary>
            /// Maps each distinct value to its index. The dictionary's comparer is this table.
            /// </summary>
            private System.Collections.Generic.Dictionary<T,
                int> _indexes;

            protected abstract DrawCommand GetCommand();

            protected abstract void WriteValue(StringBuilder builder,
                T value);
            public abstract bool Equals(T item1, T item2);

            public abstract int GetHashCode(T item);

            /// <summary>
            /// By default the value is stored as-is. Reference-type tables override this to store a
            /// clone.
            /// </summary>
            protected virtual T CopyValue(T value)
            {
                return value;
            }

            /// <summary>
            /// Appends a section of the form ",code,[v0,v1,...]", with values in index order. An
            /// empty table writes nothing. The leading comma is skipped only when the builder is
            /// empty.
            /// </summary>
            public void WriteTo(
                StringBuilder builder)
            {
                if (_indexes.Count > 0)
                {
                    if (builder.Length > 0)
                    {
                        builder.Append(',');
                    }
                    builder.Append(
                        ((int)this.GetCommand()).ToString());
                    builder.Append(",[");
                    bool first = true;
                    foreach (T item in this.GetValues())
                    {
                        if (first)
                        {
                            first = false;
                        }
                        else
                        {
                            builder.Append(',');
                        }
                        WriteValue(builder, item);
                    }
                    builder.Append(']');
                }
            }

            /// <summary>
            /// Example: a red pen gets index 0, a blue pen 1, and another red pen finds entry 0
            /// without adding one. The return value is the index encoded by z0ZzZzkbj.z0hdk, not a
            /// plain number.
            /// </summary>
            public string GetIndex(T value)
            {
                int index = 0;
                if (! _indexes.TryGetValue(
                    value, out index))
                {
                    // The current count is the next free index, which keeps indexes contiguous for
                    // GetValues.
                    index = _indexes.Count;
                    value = CopyValue( value);
                    _indexes[value] = index;
                    _lastValue = value;
                }
                else
                {
                    _lastValue = value;
                }
                return z0ZzZzkbj.z0hdk(index);
            }

            public ValueTable()
            {
                _indexes = null;
                this._lastValue = default(T);
                // Passing this as the comparer is what makes lookups use the subclass's equality
                // rules.
                _indexes = new System.Collections.Generic.Dictionary<T,
                    int>(this);
            }

            /// <summary>
            /// Places each key at the slot given by its index. This relies on indexes being exactly
            /// 0 to Count-1. An empty table returns null.
            /// </summary>
            private T[] GetValues()
            {
                if (_indexes.Count == 0)
                {
                    return null;
                }
                T[] values = new T[_indexes.Count];
                foreach (
                    System.Collections.Generic.KeyValuePair<T, int> item in _indexes)
                {
                    values[item.Value] = item.Key;
                }
                return values;
            }

            public int Count
            {
                get
                {
                    return _indexes.Count;
                }
            }

            /// <summary>
            /// Empties the dictionary and drops it. After this the table cannot be used again.
            /// </summary>
            public void Clear()
            {
                if (_indexes != null)
                {
                    _indexes.Clear();
                    _indexes = null;
                }
            }

            public T LastValue
            {
                get
                {
                    return _lastValue;
                }
            }
        }

        private ColorTable _colors;
        private XFontValue _currentFont;
        /// <summary>
        /// Unit used for measuring text, font heights and converting page size to pixels. Set by
        /// z0vo.
        /// </summary>
        private System.Drawing.GraphicsUnit _pageUnit;
        /// <summary>
        /// Current transform, read by z0sp and translated in place by z0ap. It stays null until
        /// z0yo or z0jp assigns it.
        /// </summary>
        private Matrix _transform;

        private FontTable _fonts;

        /// <summary>
        /// Writes the z0qrk command with a pen index, rectangle left, top, width and height, and a
        /// final number, all through WriteNumber.
        /// </summary>
        public override void z0lp(
            Pen p0,
            System.Drawing.RectangleF p1,
            float p2)
        {
            WriteCommand((DrawCommand)z0ZzZzmvg.z0qrk);
            _output.Append(',');
            _output.Append(this._pens.GetIndex(p0));
            _output.Append(',');
            this.WriteNumber(p1.Left);
            _output.Append(',');
            this.WriteNumber(p1.Top);
            _output.Append(',');
            this.WriteNumber(p1.Width);
            _output.Append(',');
            this.WriteNumber(p1.Height);
            _output.Append(',');
            this.WriteNumber(p2);
        }

        /// <summary>
        /// The comma goes before each command except the first in the stream. The command code is
        /// encoded with z0ZzZzkbj.z0hdk.
        /// </summary>
        private void WriteCommand(DrawCommand command)
        {
            if (_output.Length > 0)
            {
                _output.Append(',');
            }
            _output.Append(
                z0ZzZzkbj.z0hdk((int)command));
        }

        /// <summary>
        /// 0 and 1 are written as single characters without formatting. Other values use invariant
        /// culture, e.g. 2.5f gives "2.5".
        /// </summary>
        private void WriteNumber(float value)
        {
            if (value == 0)
            {
                _output.Append('0');
            }
            else if (value == 1)
            {
                _output.Append('1');
            }
            else
            {
                _output.Append(value.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// 0 and 1 are written directly. Other values use the same z0ZzZzkbj.z0hdk encoding as
        /// command codes and table indexes.
        /// </summary>
        private void WriteInteger(int value)
        {
            if (value == 0)
            {
                _output.Append('0');
            }
            else if (value == 1)
            {
                _output.Append('1');
            }
            else
            {
                _output.Append(
                    z0ZzZzkbj.z0hdk(value));
            }
        }

        /// <summary>
        /// Unlike WriteNumber, this always formats all four values with invariant culture.
        /// </summary>
        private void WriteRectangle(
            System.Drawing.RectangleF rect)
        {
            _output.Append(rect.Left.ToString(System.Globalization.CultureInfo.InvariantCulture));
            _output.Append(',');
            _output.Append(rect.Top.ToString(System.Globalization.CultureInfo.InvariantCulture));

            _output.Append(',');
            _output.Append(rect.Width.ToString(System.Globalization.CultureInfo.InvariantCulture));
            _output.Append(',');
            _output.Append(rect.Height.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        private BrushColorTable _brushColors;

        /// <summary>
        /// Fills a rectangle given as x, y, width and height with a solid brush color from the
        /// brush table.
        /// </summary>
        public override void z0ry(
            System.Drawing.Brush p0, 
            float p1,
            float p2,
            float p3,
            float p4)
        {
            this.WriteCommand((DrawCommand)z0ZzZzmvg.z0vaj);
            _output.Append(',');
            _output.Append(_brushColors.GetBrushIndex( p0 ));
            _output.Append(',');
            WriteRectangle(new RectangleF(p1, p2, p3, p4));
        }

        /// <summary>
        /// Emits the z0iwj command with no operands.
        /// </summary>
        public override void z0dp()
        {
            WriteCommand(z0ZzZzmvg.z0iwj);
        }

        /// <summary>
        /// Measures text only and adds nothing to the output. The result depends on the current
        /// page unit.
        /// </summary>
        public override SizeF z0fp(
            string p0,
            XFontValue p1,
            int p2,
            z0ZzZzqvj p3)
        {
            return z0ZzZzyqj.z0ldk(
                this._pageUnit,
                p0,
                p1.Name,
                p1.Size,
                p1.Style,
                p2,
                p3);
        }

        /// <summary>
        /// Same command and operand layout as z0lp, but takes the rectangle as four floats. The
        /// final value defaults to 0.
        /// </summary>
        public override void z0uo(
            Pen p0,
            float p1,
            float p2,
            float p3,
            float p4,
            float p5 = 0f)
        {
            WriteCommand((DrawCommand)z0ZzZzmvg.z0qrk);
            _output.Append(',');
            _output.Append(this._pens.GetIndex(p0));
            _output.Append(',');
            WriteRectangle(new RectangleF(p1, p2, p3, p4));
            _output.Append(',');
            this.WriteNumber(p5);
        }

        /// <summary>
        /// Draws an image at a point. The image bytes go into the image table and only the index is
        /// written.
        /// </summary>
        public override void z0kp(
            XImageValue p0,
            float p1,
            float p2)
        {
            WriteCommand((DrawCommand)z0ZzZzmvg.z0jlj);
            _output.Append(',');
            _output.Append(
                this._images.GetIndex(p0.ImageData));
            _output.Append(',');
            WriteNumber(p1);
            _output.Append(',');
            WriteNumber(p2);
        }
       
        /// <summary>
        /// An empty color resets _currentColor and always writes black. For any other color, a
        /// Color command is written only when its ARGB differs from the last one, so repeated text
        /// in one color writes the command once.
        /// </summary>
        private void SetColor(
            Color color)
        {
            if (color.IsEmpty)
            {
                this._currentColor = Color.Empty;
                this.WriteCommand(DrawCommand.Color);
                _output.Append(',');
                _output.Append(this._brushColors.GetIndex(Color.Black));
            }
            else
            {
                if ( this._currentColor.ToArgb() != color.ToArgb() )
                {
                    _currentColor = color;
                    WriteCommand(DrawCommand.Color);
                    _output.Append(',');
                    _output.Append(
                        this._brushColors.GetIndex(_currentColor));
                }
            }
        }

        /// <summary>
        /// A null font or empty name clears _currentFont and always writes the z0fdk() default
        /// font. For any other font, a Font command is written only when name, size or style differ
        /// from the current font.
        /// </summary>
        private void SetFont(
            XFontValue font)
        {
            if (font == null || string.IsNullOrEmpty( font.Name ))
            {
                this._currentFont = null;
                this.WriteCommand(DrawCommand.Font);
                _output.Append(',');
                _output.Append(_fonts.GetIndex(XFontValue.z0fdk()));
            }
            else
            {
                bool changed = this._currentFont == null 
                    || this._currentFont.Name != font.Name
                    || this._currentFont.Size != font.Size
                    || this._currentFont.Style != font.Style;
                if (changed)
                {
                    this.WriteCommand(DrawCommand.Font);
                    _output.Append(',');
                    _output.Append(_fonts.GetIndex(font));
                    // Takes the table's LastValue as the current font, which is the stored clone
                    // when the font was new.
                    this._currentFont = _fonts.LastValue;
                }
            }
        }

        /// <summary>
        /// Returns null and writes nothing.
        /// </summary>
        public override object z0wo()
        {
            return null;
        }

        /// <summary>
        /// Emits the z0oej command with two numbers.
        /// </summary>
        public override void z0io(
            float p0,
            float p1)
        {
            WriteCommand((DrawCommand)z0ZzZzmvg.z0oej);
            _output.Append(',');
            WriteNumber(p0);
            _output.Append(',');
            WriteNumber(p1);
        }

        /// <summary>
        /// Writes the pen index, the point count in plain decimal, then x,y pairs. For (0,0) and
        /// (10,5) the operands after the pen are 2,0,0,10,5. A null or empty array writes nothing.
        /// </summary>
        public override void z0zo(
            Pen p0,
            PointF[] p1)
        {
            if (p1 == null 
                || p1.Length == 0)
            {
                return;
            }
            WriteCommand((DrawCommand)z0ZzZzmvg.z0fpk);
            _output.Append(',');
            _output.Append(this._pens.GetIndex(p0));
            _output.Append(',');
            _output.Append(p1.Length);
            int index = 0;
            while (index < p1.Length)
            {
                _output.Append(',');
                WriteNumber(p1[index].X);
                _output.Append(',');
                WriteNumber(p1[index].Y);
                index++;
            }
        }

        /// <summary>
        /// Clears and drops the color, font, pen and image tables and the output buffer.
        /// </summary>
        public void z0zfk()
        {
            if (_colors != null)
            {
                _colors.Clear();
                _colors = null;
            }
            if (_fonts != null)
            {
                _fonts.Clear();
                _fonts = null;
            }
            if (_pens != null)
            {
                _pens.Clear();
                _pens = null;
            }
            if (_images != null)
            {
                _images.Clear();
                _images = null;
            }
            this._output = null;
        }

        /// <summary>
        /// One character becomes a DrawChar command with its UTF-16 code. Its y is moved down by
        /// the font height from z0ey. Longer text goes to z0qo with a zero-size rectangle and no
        /// format.
        /// </summary>
        public override void z0mo(
            string p0,
            XFontValue p1,
            Color p2,
            float p3,
            float p4,
            z0ZzZzqvj p5)
        {
            if (p0 == null || p0.Length == 0)
            {
                return;
            }
            // The state commands are written before the character so the reader applies them
            // first.
            if (p0.Length == 1)
            {
                this.SetColor(p2);
                this.SetFont(p1);
                WriteCommand(DrawCommand.DrawChar);
                _output.Append(',');
                WriteInteger(p0[0]);
                _output.Append(',');
                WriteNumber(p3);
                _output.Append(',');
                WriteNumber(p4 + this.z0ey(p1) * 1.0f);
            }
            else
            {
                this.z0qo(
                    p0,
                    p1,
                    p2,
                    new RectangleF(p3, p4, 0, 0),
                    null);
            }
        }

        /// <summary>
        /// Draws text in a rectangle. Color and font state are written first because the DrawString
        /// or DrawChar operands refer to them implicitly.
        /// </summary>
        public override void z0qo(
            string p0,
            XFontValue p1,
            Color p2,
            RectangleF p3,
            z0ZzZzqvj p4)
        {
            if (p0 == null || p0.Length == 0)
            {
                return;
            }
            this.SetColor(p2);
            this.SetFont(p1);

            if (p0.Length == 1)
            {
                // A single character takes the short DrawChar path only if there is no format, or
                // the format's z0zfk_jiejie20250110151206 value is 0 and z0sdk() is Near.
                bool isNear = p4 == null ||
                    ((p4.z0zfk_jiejie20250110151206() == 0)
                    && p4.z0sdk() == StringAlignment.Near);
                if (isNear)
                {
                    WriteCommand(DrawCommand.DrawChar);
                    _output.Append(',');
                    WriteInteger(p0[0]);
                    _output.Append(',');
                    this.WriteNumber(p3.Left);
                    _output.Append(',');
                    this.WriteNumber(p3.Top + this.z0ey(p1) * 1.0f);
                    return;
                }
            }

            WriteCommand(DrawCommand.DrawString);
            _output.Append(',');
            // The text is written into _output by z0ZzZzvij.z0zfk, not by Append.
            z0ZzZzvij.z0zfk(
                p0,
                _output);
            float height = this.z0ey(p1);
            _output.Append(',');

            // RectangleF is a struct, so this shifts only the local copy down by the font height
            // before it is written.
            p3.Offset(0, height * 1.0f);
            this.WriteRectangle(p3);
            _output.Append(',');
            // With no format, the fixed z0ZzZzzkf.z0mak text stands in for the three format
            // operands.
            if (p4 == null)
            {
                _output.Append(z0ZzZzzkf.z0mak);
                return;
            }
            this.WriteInteger((int)p4.z0zfk_jiejie20250110151206());
            _output.Append(',');
            this.WriteInteger((int)p4.z0sdk());
            _output.Append(',');
            // The last operand is 0 when NoWrap is set and 1 otherwise.
            if ((p4.z0qdk() & System.Drawing.StringFormatFlags.NoWrap) == StringFormatFlags.NoWrap)
            {
                this.WriteInteger(0);
            }
            else
            {
                this.WriteInteger(1);
            }
        }

        /// <summary>
        /// Writes the six Matrix.Elements values in order: m11, m12, m21, m22, dx, dy. A null
        /// matrix is written as identity, i.e. 1,0,0,1,0,0.
        /// </summary>
        private void WriteTransform(System.Drawing.Drawing2D.Matrix matrix)
        {
            this.WriteCommand((DrawCommand)z0ZzZzmvg.z0vgj);
            if (matrix == null)
            {
                matrix = new Matrix();
            }
            float[] elements = matrix.Elements;

            _output.Append(',');
            this.WriteNumber(elements[0]);
            _output.Append(',');
            this.WriteNumber(elements[1]);
            _output.Append(',');
            this.WriteNumber(elements[2]);
            _output.Append(',');
            this.WriteNumber(elements[3]);
            _output.Append(',');
            this.WriteNumber(elements[4]);
            _output.Append(',');
            this.WriteNumber(elements[5]);
        }

        /// <summary>
        /// Forwards to z0kp. The int coordinates are widened to float.
        /// </summary>
        public override void z0oo(XImageValue p0, int p1, int p2)
        {
            this.z0kp(p0, p1, p2);
        }

        /// <summary>
        /// Draws an image into a rectangle by image-table index.
        /// </summary>
        public override void z0ro(
            XImageValue p0, 
            RectangleF p1)
        {
            this.WriteCommand((DrawCommand)z0ZzZzmvg.z0glj);
            _output.Append(',');
            _output.Append(
                this._images.GetIndex(p0.ImageData));
            _output.Append(',');
            this.WriteRectangle(p1);
        }

        public override System.Drawing.GraphicsUnit z0po()
        {
            return this._pageUnit;
        }

        public override Matrix z0sp()
        {
            return this._transform;
        }

        public override void z0co(object p0)
        {
        }

        /// <summary>
        /// Starts a page. Resetting color and font makes the first text on each page write its
        /// state again. Every page after the first begins on a new line.
        /// </summary>
        public override void z0eo(
            float p0,
            float p1)
        {
            _currentColor = Color.Empty;
            this._currentFont = null;
            if (_output.Length > 0)
            {
                _output.AppendLine();
            }
            this.WriteCommand(DrawCommand.Page);
            // The fixed z0ZzZzizg.z0ddk text separates the command from the width and height,
            // which are converted from the page unit to pixels.
            _output.Append(z0ZzZzizg.z0ddk);

            this.WriteNumber(
                GraphicsUnitConvert.Convert(
                    p0, this._pageUnit, GraphicsUnit.Pixel));
            _output.Append(',');
            this.WriteNumber(
                GraphicsUnitConvert.Convert(
                    p1, this._pageUnit, GraphicsUnit.Pixel));
        }

        /// <summary>
        /// Writes the difference between the requested offset and the current transform offset, not
        /// the absolute values. For offset (10,20) and a request of (15,20), it writes 5,0. If both
        /// differences are zero, nothing is written.
        /// </summary>
        public override void z0ap(
            float p0,
            float p1)
        {
            Matrix transform = this.z0sp();
            float x1 = p0 - transform.OffsetX;
            float y1 = p1 - transform.OffsetY;
            bool changed = x1 != 0 || y1 != 0;
            if (changed)
            {
                // Translates the matrix from z0sp in place, which keeps later calls computing
                // their difference against the new offset.
                transform.Translate(x1, y1);
                this.WriteCommand((DrawCommand)z0ZzZzmvg.z0wak);
                _output.Append(',');
                this.WriteNumber(x1);
                _output.Append(',');
                this.WriteNumber(y1);
            }
        }

        /// <summary>
        /// Emits the z0tek command with one number.
        /// </summary>
        public override void z0hp(float p0)
        {
            this.WriteCommand((DrawCommand)z0ZzZzmvg.z0tek);
            _output.Append(',');
            this.WriteNumber(p0);
        }

        /// <summary>
        /// Keeps the caller's Matrix object itself, so a later z0ap translation also changes that
        /// object.
        /// </summary>
        public override void z0yo(
            Matrix p0)
        {
            this._transform = p0;
            this.WriteTransform(p0);
        }

        /// <summary>
        /// Stores the unit first, which changes later text heights, measurement and page-size
        /// conversion. The unit's enum value is written, e.g. Display as "1".
        /// </summary>
        public override void z0vo(System.Drawing.GraphicsUnit p0)
        {
            this._pageUnit = p0;
            this.WriteCommand((DrawCommand)z0ZzZzmvg.z0rsj);
            _output.Append(',');
            this.WriteInteger((int)p0);
        }

        /// <summary>
        /// Same layout as z0ry, with a different command. The brush must be a SolidBrush or the
        /// cast throws.
        /// </summary>
        public override void z0no(
            System.Drawing.Brush p0,
            System.Drawing.RectangleF p1)
        {
            this.WriteCommand((DrawCommand)z0ZzZzmvg.z0kqk_jiejie20250110151206);
            _output.Append(',');
            _output.Append(
                this._brushColors.GetIndex(
                ((SolidBrush)p0).Color));
            _output.Append(',');
            this.WriteRectangle(p1);
        }

        /// <summary>
        /// Duration of the last z0zfk(list, mode) call, in whole milliseconds.
        /// </summary>
        private int _elapsedMilliseconds;

        public int z0ldk()
        {
            return this._elapsedMilliseconds;
        }

        /// <summary>
        /// Font height in the current page unit. It is used to move text positions down.
        /// </summary>
        public override float z0ey(XFontValue p0)
        {
            return p0.GetHeight(this._pageUnit);
        }

        /// <summary>
        /// Emits the z0vxk command with a pen index and a rectangle.
        /// </summary>
        public override void z0qp(
            System.Drawing.Pen p0, 
            System.Drawing.RectangleF p1)
        {
            this.WriteCommand((DrawCommand)z0ZzZzmvg.z0vxk);
            _output.Append(',');
            _output.Append(
                this._pens.GetIndex(p0));
            _output.Append(',');
            this.WriteRectangle(p1);
        }

        /// <summary>
        /// Returns null for a null or empty list. Otherwise it gives the list to a z0ZzZzbfj,
        /// passes this instance to it, and then reads _output and the tables.
        /// </summary>
        public string z0zfk(
            XTextDocumentList p0,
            DocumentRenderMode p1)
        {
            if (p0 == null || p0.Count == 0)
            {
                return null;
            }
            Stopwatch watch = new Stopwatch();
            watch.Start();
            z0ZzZzbfj renderer = new z0ZzZzbfj();
            renderer.z0rp(p0);
            renderer.z0ldk(this);
            StringBuilder result = new StringBuilder();
            // Header of two fixed integers. The color, font, pen, brush and image sections follow
            // in that order, each introduced by its code: 19, 18, 20, 30, 29.
            result.Append('[');
            result.Append(13.ToString());
            result.Append(',');
            result.Append(20221031.ToString());
            if (this._colors != null)
            {
                this._colors.WriteTo(result);
            }
            if (this._fonts != null)
            {
                this._fonts.WriteTo(result);
            }
            if (this._pens != null)
            {
                this._pens.WriteTo(result);
            }
            if (this._brushColors != null)
            {
                this._brushColors.WriteTo(result);
            }
            if (this._images != null)
            {
                this._images.WriteTo(result);
            }
            // A comma and a line break separate the tables from the command stream. The closing
            // bracket ends the outer array.
            result.Append(',');
            result.AppendLine();  

            result.Append(this._output.ToString());
            result.Append(']');
            string text = result.ToString();
            watch.Stop();
            // Stored for z0ldk. The time covers rendering and assembling the string.
            this._elapsedMilliseconds = (int)watch.ElapsedMilliseconds;
            return text;
        }

        /// <summary>
        /// Appends a bare ']' to the stream with no preceding comma.
        /// </summary>
        public override void z0wy()
        {
            _output.Append(']');
        }

        /// <summary>
        /// Replaces the transform with a new identity matrix and writes it out.
        /// </summary>
        public override void z0jp()
        {
            this._transform = new Matrix();
            this.WriteTransform(this._transform);
        }

        /// <summary>
        /// Writes the image index, then both rectangles in argument order.
        /// </summary>
        public override void z0to(
            XImageValue p0,
            RectangleF p1,
            RectangleF p2,
            GraphicsUnit p3)
        {
            this.WriteCommand((DrawCommand)z0ZzZzmvg.z0vak);
            _output.Append(',');
            _output.Append(
                this._images.GetIndex(p0.ImageData));
            _output.Append(',');
            this.WriteRectangle(p1);
            _output.Append(',');
            this.WriteRectangle(p2);
        }

        /// <summary>
        /// Emits the z0ghj command with one rectangle.
        /// </summary>
        public override void z0xo(RectangleF p0)
        {
            WriteCommand((DrawCommand)z0ZzZzmvg.z0ghj);
            _output.Append(',');
            WriteRectangle(p0);
        }

        /// <summary>
        /// Writes a line as a pen index and four coordinates in argument order.
        /// </summary>
        public override void z0bo(Pen p0,
            float p1,
            float p2,
            float p3,
            float p4)
        {
            WriteCommand(DrawCommand.DrawLine);
            _output.Append(',');
            _output.Append(
                this._pens.GetIndex(p0));
            _output.Append(',');
            this.WriteNumber(p1);
            _output.Append(',');
            this.WriteNumber(p2);
            _output.Append(',');
            this.WriteNumber(p3);
            _output.Append(',');
            this.WriteNumber(p4);
        }
    }
}
