/*
 * Measures and draws a medical expression: values such as fractions, crosses, grids, tooth charts
 * and a pain scale, all read from a value list. Measure and Draw both go through z0zfk, which
 * calls BuildLayout to build an ExpressionBlock of text places and line segments placed relative
 * to the block's top left corner. BuildLayout picks the arrangement from the style field z0rdk and
 * combines it from the Cell, Row, Column and Grid helpers. Texts come from GetValueText,
 * GetQuarterPositions, BuildToothText and BuildGroupedText. Pixel amounts are converted to the
 * graphics unit, and two lazily built static string formats are shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using RenraNia.Drawing;
using RenraNia.Writer.MedicalExpression;

namespace zzz
{
    [System.Runtime.InteropServices.ComVisible(false)]
    internal partial class z0ZzZzpnk
    {
        /// <summary>
        /// Built on first use by ChineseFormat and then shared by every instance of the class.
        /// </summary>
        private static z0ZzZzqvj _chineseFormat;

        /// <summary>
        /// Built on first use by DefaultFormat and then shared by every instance of the class.
        /// </summary>
        private static z0ZzZzqvj _defaultFormat;

        /// <summary>
        /// Passes empty bounds and measureOnly set, so z0zfk returns the layout size without
        /// drawing anything.
        /// </summary>
        public SizeF Measure(RenraNia.Drawing.DCGraphics g)
        {
            return this.z0zfk(g, RectangleF.Empty, true);
        }

        /// <summary>
        /// Write-only. A null value is allowed, because GetValues creates an empty list on its next
        /// call.
        /// </summary>
        public RenraNia.Writer.MedicalExpression.MedicalExpressionValueList MedicalExpressionValueList
        {
            set
            {
                this.z0tdk = value;
            }
        }

        /// <summary>
        /// Returns the underlying integer of the DCMedicalExpressionStyle held in z0rdk.
        /// </summary>
        internal int GetStyleNumber()
        {
            return (int)this.z0rdk;
        }

        /// <summary>
        /// Backed by z0idk. BuildLayout picks its arrangement from the style alone and does not
        /// read this flag.
        /// </summary>
        public bool IsVertical
        {
            get
            {
                return this.z0idk;
            }
            set
            {
                this.z0idk = value;
            }
        }

        /// <summary>
        /// The single colour z0zfk uses for both the lines and the text of the expression.
        /// </summary>
        public Color LineColor
        {
            set
            {
                this.z0pdk = value;
            }
        }

        /// <summary>
        /// Turns a quarter's flag string into a string of 1-based position digits. A
        /// z0ZzZzmvg.z0tok flag gives its position, a z0ZzZzmvg.z0pok flag gives '-', and any other
        /// character is dropped. For the top left and bottom left quarters, positions are counted
        /// from the right end. Example of a reversed quarter with flags [T, P, x], where T and P
        /// are those two flags: reversed to [x, P, T], this yields "-3", which turns back into
        /// "3-". Unreversed, the same flags give "1-".
        /// </summary>
        private string GetPositionText(string key)
        {
            // An empty list gives null, and Cell later turns null into an empty place.
            if (this.GetValues().Count == 0)
            {
                return null;
            }
            // The lookup key is z0ZzZzvjf.z0gak followed by the quarter key. A missing entry makes
            // ToCharArray throw on null, which is why GetQuarterPositions checks for the entry
            // first.
            char[] flags = this.GetValues().z0zfk(z0ZzZzvjf.z0gak + key).ToCharArray();
            // These are the same two keys that BuildLayout's quarters array puts at the top left
            // and bottom left.
            bool reverse = key == z0ZzZzvff.z0hsk || key == z0ZzZzdkf.z0kqk;
            if (reverse == true)
            {
                // Reversing first makes the index below count from the right end, so the rightmost
                // flag gets position 1.
                System.Array.Reverse(flags);
            }
            List<char> result = new List<char>();
            for (int index = 0; index < flags.Length; index++)
            {
                char flag = flags[index];
                if (flag == z0ZzZzmvg.z0tok)
                {
                    // Only the first character of the number is kept, so a position of 10 or more
                    // adds just its leading digit. For example, 12 adds '1'.
                    string number = (index + 1).ToString();
                    result.Add(number[0]);
                }
                else if (flag == z0ZzZzmvg.z0pok)
                {
                    result.Add('-');
                }
            }
            // Turns the collected characters back into the original left-to-right order of the
            // flag string.
            if (reverse == true)
            {
                result.Reverse();
            }
            return new string(result.ToArray());
        }

        /// <summary>
        /// Measures on the graphics' measuring surface, so the height does not depend on the
        /// drawing target's state.
        /// </summary>
        private float GetFontHeight(RenraNia.Drawing.DCGraphics g, RenraNia.Drawing.XFontValue font)
        {
            return z0ZzZzyqj.z0ldk(g.GetMeasureGraphics(), font);
        }

        internal RenraNia.Drawing.XFontValue GetFont()
        {
            return this.z0udk;
        }

        /// <summary>
        /// Draws one layout line. When zoomed out, the pen is widened so the line stays visible
        /// after the transform scales it down.
        /// </summary>
        private void DrawLine(RenraNia.Drawing.DCGraphics g, float zoomRate, System.Drawing.Color color, float x1, float y1, float x2, float y2)
        {
            // Applies only for a zoom strictly between 0 and 1, and only while the static
            // z0ZzZzdmj.z0gdk() check is true. Otherwise the plain DrawLine below is used.
            if (zoomRate > 0 && zoomRate < 1f && z0ZzZzdmj.z0gdk())
            {
                float rate = 1f / zoomRate;
                // Math.Round with digits rounds halves to even. A zoom of 0.4 gives 2.5, which
                // rounds to a pen width of 2; a zoom of 0.3 gives 3.33, which rounds to 3.
                int roundedRate = (int)System.Math.Round((double)rate, 0);
                float penWidth = roundedRate;
                g.z0ldk_jiejie20250110151206(color, penWidth, x1, y1, x2, y2);
                return;
            }
            g.DrawLine(color, x1, y1, x2, y2);
        }

        internal System.Drawing.Color GetLineColor()
        {
            return this.z0pdk;
        }

        /// <summary>
        /// Cuts text into runs of one code class: codes 61 to 99 form one class, and codes below 60
        /// or above 100 form the other. Codes 60 and 100 always stand as a run of their own.
        /// Example: "12AB3" (49, 50, 65, 66, 51) gives "12", "AB", "3". Callers draw even runs in
        /// the main font and odd runs smaller, so the alternation holds only while the two classes
        /// take turns.
        /// </summary>
        private List<string> SplitText(string text)
        {
            List<string> parts = new List<string>();
            int lastCode = 0;
            string current = string.Empty;
            char[] chars = text.ToCharArray();
            for (int index = 0; index < chars.Length; index++)
            {
                char c = chars[index];
                int code = c;
                bool sameKind;
                // Both this character and the previous one are in 61..99. Because lastCode starts
                // at 0, a leading character of this class always begins a new run.
                if (code > 60 && code < 100 && lastCode < 100 && lastCode > 60)
                {
                    sameKind = true;
                }
                else if (code < 60 || code > 100)
                {
                    // Characters outside 60..100 join the run when the previous character was also
                    // outside. At the start, lastCode 0 counts as outside, so the first character
                    // simply joins the empty run.
                    sameKind = lastCode > 100 || lastCode < 60;
                }
                else
                {
                    // Reached for 60 and 100, and for a 61..99 character that follows a character
                    // of the other class.
                    sameKind = false;
                }
                if (sameKind)
                {
                    current += c.ToString();
                }
                else
                {
                    if (!string.IsNullOrEmpty(current))
                    {
                        parts.Add(current);
                    }
                    current = c.ToString();
                }
                lastCode = code;
            }
            // The last run is always added, so empty text yields one empty run, which measures as
            // a 10-pixel placeholder.
            parts.Add(current);
            return parts;
        }

        /// <summary>
        /// The format for the two Chinese character styles. Its setup calls are the same as
        /// DefaultFormat's, but the two are kept as separate shared objects so MeasureMainText and
        /// DrawPart can choose by style.
        /// </summary>
        private static z0ZzZzqvj ChineseFormat
        {
            get
            {
                if (z0ZzZzpnk._chineseFormat == null)
                {
                    z0ZzZzpnk._chineseFormat = new z0ZzZzqvj(z0ZzZzqvj.z0idk);
                    z0ZzZzpnk._chineseFormat.z0zfk_jiejie20250110151206(System.Drawing.StringAlignment.Center);
                    z0ZzZzpnk._chineseFormat.z0ldk(System.Drawing.StringAlignment.Center);
                    z0ZzZzpnk._chineseFormat.z0zfk_jiejie20250110151206((System.Drawing.StringFormatFlags)z0ZzZzmvg.z0peh);
                }
                return z0ZzZzpnk._chineseFormat;
            }
        }

        /// <summary>
        /// Given in pixels. Row converts it to the graphics unit and puts it as the gap between
        /// neighbouring blocks.
        /// </summary>
        public int MarginBetweenChars
        {
            get
            {
                return this.z0odk;
            }
            set
            {
                this.z0odk = value;
            }
        }

        /// <summary>
        /// Width of a run in the main font, using the Chinese format for the Chinese styles and the
        /// default format otherwise.
        /// </summary>
        private SizeF MeasureMainText(string text, RenraNia.Drawing.DCGraphics g)
        {
            System.Drawing.SizeF size = System.Drawing.SizeF.Empty;
            if (text == null || text.Length == 0)
            {
                // Empty text still reserves 10 pixels, so an empty place keeps a visible size.
                size = new System.Drawing.SizeF(RenraNia.Drawing.GraphicsUnitConvert.Convert(10, System.Drawing.GraphicsUnit.Pixel, g.z0po()), this.GetFontHeight(g, this.GetFont()));
            }
            else if (this.z0rdk == RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.Chinese_Character_Mony || this.z0rdk == RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.Chinese_Character_Number)
            {
                // A maximum width of 100000 keeps the measured text on one line.
                size = this.MeasureString(g, text, this.GetFont(), 100000, z0ZzZzpnk.ChineseFormat);
            }
            else
            {
                size = this.MeasureString(g, text, this.GetFont(), 100000, z0ZzZzpnk.DefaultFormat);
            }
            // The height is always replaced by the font height plus 4 pixels, whatever was
            // measured, so main-font places of one size line up.
            size.Height = this.GetFontHeight(g, this.GetFont()) + RenraNia.Drawing.GraphicsUnitConvert.Convert(4, System.Drawing.GraphicsUnit.Pixel, g.z0po());
            return size;
        }

        /// <summary>
        /// By default returns an italic font of the same name at half size. With useFixedFontName
        /// set, it returns a non-italic z0ZzZzhff.z0udk font at two thirds size. For a 12 point
        /// font that gives 6 italic or 8 upright.
        /// </summary>
        private RenraNia.Drawing.XFontValue CreateSmallFont(bool useFixedFontName = false)
        {
            float size = this.GetFont().Size / 2f;
            RenraNia.Drawing.XFontValue font = new RenraNia.Drawing.XFontValue(this.GetFont().Name, size, System.Drawing.FontStyle.Italic);
            if (useFixedFontName == true)
            {
                font.Italic = false;
                font.Name = z0ZzZzhff.z0udk;
                font.Size = this.GetFont().Size * 2f / 3f;
            }
            return font;
        }

        /// <summary>
        /// Adds up run widths the way DrawPart lays runs out. Runs "12", "AB", "3" give main("12")
        /// + sub("AB") + main("3"). Empty text gives one empty run, which measures 10 pixels wide.
        /// </summary>
        private float MeasureTextWidth(string text, RenraNia.Drawing.DCGraphics g)
        {
            float width = 0f;
            List<string> parts = this.SplitText(text);
            int index = 0;
            foreach (string part in parts)
            {
                if (index % 2 == 0)
                {
                    SizeF mainSize = this.MeasureMainText(part, g);
                    width += mainSize.Width;
                }
                else
                {
                    SizeF subSize = this.MeasureSubText(part, g);
                    width += subSize.Width;
                }
                index++;
            }
            return width;
        }

        /// <summary>
        /// Creates the list on first use, so callers never get null.
        /// </summary>
        internal RenraNia.Writer.MedicalExpression.MedicalExpressionValueList GetValues()
        {
            if (this.z0tdk == null)
            {
                this.z0tdk = new RenraNia.Writer.MedicalExpression.MedicalExpressionValueList();
            }
            return this.z0tdk;
        }

        /// <summary>
        /// A thin pass-through to the measuring helper on the measure graphics, with the caller's
        /// maximum width.
        /// </summary>
        private System.Drawing.SizeF MeasureString(RenraNia.Drawing.DCGraphics g, string text, RenraNia.Drawing.XFontValue font, int maxWidth, z0ZzZzqvj format)
        {
            return z0ZzZzyqj.z0ldk(g.GetMeasureGraphics(), text, font, maxWidth, format);
        }

        /// <summary>
        /// Width of an odd (smaller) run. It uses an upright font of the main name at two thirds of
        /// the main size, the same font DrawPart draws odd runs in.
        /// </summary>
        private SizeF MeasureSubText(string text, RenraNia.Drawing.DCGraphics g)
        {
            System.Drawing.SizeF size = System.Drawing.SizeF.Empty;
            RenraNia.Drawing.XFontValue baseFont = this.GetFont();
            // For example, a 12 point main font gives an 8 point sub font.
            float subSize = baseFont.Size * 2f / 3f;
            RenraNia.Drawing.XFontValue subFont = new RenraNia.Drawing.XFontValue(baseFont.Name, subSize);
            bool isEmpty = text == null || text.Length == 0;
            if (isEmpty == true)
            {
                size = new System.Drawing.SizeF(RenraNia.Drawing.GraphicsUnitConvert.Convert(10, System.Drawing.GraphicsUnit.Pixel, g.z0po()), (float)g.z0ey(subFont));
            }
            else
            {
                // Non-empty sub text is always measured with ChineseFormat, whatever the style.
                size = this.MeasureString(g, text, subFont, 100000, z0ZzZzpnk.ChineseFormat);
            }
            // As in MeasureMainText, the measured height is replaced, here by the sub font's
            // height plus 4 pixels.
            size.Height = this.GetFontHeight(g, subFont) + RenraNia.Drawing.GraphicsUnitConvert.Convert(4, System.Drawing.GraphicsUnit.Pixel, g.z0po());
            return size;
        }

        /// <summary>
        /// The format for every style other than the two Chinese character styles, built once and
        /// shared.
        /// </summary>
        private static z0ZzZzqvj DefaultFormat
        {
            get
            {
                if (z0ZzZzpnk._defaultFormat == null)
                {
                    z0ZzZzpnk._defaultFormat = new z0ZzZzqvj(z0ZzZzqvj.z0idk);
                    z0ZzZzpnk._defaultFormat.z0zfk_jiejie20250110151206(System.Drawing.StringAlignment.Center);
                    z0ZzZzpnk._defaultFormat.z0ldk(System.Drawing.StringAlignment.Center);
                    z0ZzZzpnk._defaultFormat.z0zfk_jiejie20250110151206((System.Drawing.StringFormatFlags)z0ZzZzmvg.z0peh);
                }
                return z0ZzZzpnk._defaultFormat;
            }
        }

        /// <summary>
        /// Draws the expression centred in bounds through z0zfk.
        /// </summary>
        public void Draw(RenraNia.Drawing.DCGraphics g, System.Drawing.RectangleF bounds)
        {
            // While the static DCGraphics.z0fsk switch is on, every item whose z0zfk() ends with
            // z0ZzZzczg.z0csk gets z0ZzZzzhf.z0tak appended. The stored items themselves are
            // changed, so the change outlives this call. A later Draw appends again if the new
            // text still ends with the suffix.
            if (RenraNia.Drawing.DCGraphics.z0fsk == true)
            {
                string[] suffixes = new string[] { z0ZzZzczg.z0csk };
                foreach (RenraNia.Common.DCNameValueItem item in this.GetValues())
                {
                    foreach (string suffix in suffixes)
                    {
                        if (item.z0zfk() != null && item.z0zfk().EndsWith(suffix) == true)
                        {
                            item.z0zfk(item.z0zfk() + z0ZzZzzhf.z0tak);
                        }
                    }
                }
            }
            // Draws with measureOnly off, so z0zfk lays out again before drawing.
            this.z0zfk(g, bounds, false);
        }

        /// <summary>
        /// Builds one quarter's text for AdvancedTeech from a comma-separated list in which each
        /// item starts with a one-character quarter prefix. Example for prefix P and text
        /// "P1a,P2,P1b,X3": the kept values are "1a", "2", "1b", and the table becomes {1:"ab",
        /// 2:""}. That gives "1ab2" for an ascending quarter and "21ab" for a descending one. Items
        /// of other prefixes, and prefixes of no quarter, add nothing.
        /// </summary>
        private string BuildGroupedText(string text, string prefix)
        {
            if (text == null || text.Length == 0)
            {
                return string.Empty;
            }
            // Empty text, or text with no item of this prefix, returns an empty string before any
            // parsing.
            string[] items = text.Split(new char[] { ',' });
            List<string> values = new List<string>();
            foreach (string item in items)
            {
                if (item.StartsWith(prefix) == false)
                {
                    continue;
                }
                // Only the first character is cut off, so the prefix is taken to be one character
                // long.
                values.Add(item.Substring(1));
            }
            if (values.Count == 0)
            {
                return string.Empty;
            }
            // Maps each key to the marks collected for it, with every mark kept once.
            Dictionary<string, string> table = new Dictionary<string, string>();
            // Indexed by a key digit. Entry 0 is empty, and entries 1 to 5 are names that can
            // replace the digits 1 to 5 as keys.
            string[] names = new string[] { string.Empty, z0ZzZzfzg.z0ddk, z0ZzZzzgf.z0vdk, z0ZzZzejf.z0jak_jiejie20250110151206, z0ZzZzyhf.z0lqk, z0ZzZzfkf.z0jsk };
            foreach (string value in values)
            {
                string key = null;
                string mark = string.Empty;
                // A two-character value is a key followed by one mark. A one-character value is a
                // bare key. Values of any other length are skipped.
                if (value.Length == 2)
                {
                    key = value[0].ToString();
                    // The digit is swapped for its name only when the bare digit is not itself a
                    // value and the name is.
                    if (values.Contains(key) == false)
                    {
                        // Here the first character must be a digit, because it is parsed and then
                        // used as an index into names; digits past its end keep their key. Anything
                        // else throws.
                        int nameIndex = int.Parse(key);
                        string name = nameIndex < names.Length ? names[nameIndex] : key;
                        if (values.Contains(name) == true)
                        {
                            key = name;
                        }
                    }
                    // The second character is added to the key's marks without duplicates, for
                    // example "1a" then "1b" gives "ab".
                    mark = value[1].ToString();
                }
                else
                {
                    if (value.Length == 1)
                    {
                        key = value;
                    }
                }
                if (key == null)
                {
                    continue;
                }
                // Repeated keys only merge new marks in. The first occurrence fixes where the
                // key's entry sits in the table.
                if (table.ContainsKey(key) == true)
                {
                    string marks = table[key];
                    if (mark.Length > 0 && marks.Contains(mark) == false)
                    {
                        marks += mark;
                        table[key] = marks;
                    }
                    continue;
                }
                table.Add(key, mark);
            }
            string result = string.Empty;
            // The top left and bottom left quarters list digits from 9 down to 1, and the other
            // two list them from 1 up to 9.
            if (prefix == z0ZzZzvff.z0hsk || prefix == z0ZzZzdkf.z0kqk)
            {
                // Each digit key gives the digit and its marks. For 1 to 5, a named key puts the
                // name in front, and its marks are used when the digit itself had none.
                for (int index = 9; index >= 1; index--)
                {
                    string label = index.ToString();
                    string marks = null;
                    if (table.ContainsKey(label) == true)
                    {
                        marks = table[label];
                    }
                    else
                    {
                        label = string.Empty;
                    }
                    if (index <= 5 && table.ContainsKey(names[index]))
                    {
                        if (marks == null)
                        {
                            marks = table[names[index]];
                        }
                        label = names[index] + label;
                    }
                    if (label.Length > 0)
                    {
                        result = result + label + marks;
                    }
                }
            }
            else if (prefix == z0ZzZzchf.z0msk || prefix == z0ZzZzgzg.z0qsk)
            {
                // Same steps as the descending branch, in ascending order.
                for (int index = 1; index <= 9; index++)
                {
                    string label = index.ToString();
                    string marks = null;
                    if (table.ContainsKey(label) == true)
                    {
                        marks = table[label];
                    }
                    else
                    {
                        label = string.Empty;
                    }
                    if (index <= 5 && table.ContainsKey(names[index]))
                    {
                        if (marks == null)
                        {
                            marks = table[names[index]];
                        }
                        label = names[index] + label;
                    }
                    if (label.Length > 0)
                    {
                        result = result + label + marks;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Builds a tooth quarter's text. For each of the positions 1 to 8 that has a value, it
        /// appends the position number and the names of the value's digits. Example: position 3
        /// holding the digit characters 1 and 4 gives "3" + digitNames[1] + digitNames[4]. A
        /// position with a value but no digit in range adds just "3", and a position with no value
        /// adds nothing.
        /// </summary>
        private string BuildToothText(string quadrant)
        {
            string[] digitNames = new string[] { z0ZzZzuhf.z0jqk, z0ZzZzzxg.z0eqk, z0ZzZzhkf.z0jqk, z0ZzZzwxg.z0uak, z0ZzZzzjf.z0hak, z0ZzZzmhf.z0hak, z0ZzZzokf.z0kak, z0ZzZzhzg.z0ssk, z0ZzZzyzg.z0wsk, z0ZzZzvhf.z0zsk };
            string result = string.Empty;
            // The quadrant must be numeric, or int.Parse throws. BuildLayout passes "1" to "8".
            int quadrantNumber = int.Parse(quadrant);
            // Quadrants equal to the two keys GetPositionText also reverses list positions from 8
            // down to 1, and the others list them from 1 up to 8.
            if (quadrant == z0ZzZzvff.z0hsk || quadrant == z0ZzZzdkf.z0kqk)
            {
                for (int position = 8; position >= 1; position--)
                {
                    string key = z0ZzZzvjf.z0gak + quadrantNumber.ToString() + position.ToString();
                    string value = this.GetValues().z0zfk(key);
                    string marks = string.Empty;
                    if (value != null && value.Length > 0)
                    {
                        foreach (char c in value)
                        {
                            // Characters inside the z0ZzZzmvg.z0nyk to z0ZzZzmvg.z0zjj range are
                            // parsed as one digit and used as an index into the ten names. All
                            // other characters are dropped.
                            if (c >= z0ZzZzmvg.z0nyk && c <= z0ZzZzmvg.z0zjj)
                            {
                                int digit = int.Parse(c.ToString());
                                marks += digitNames[digit];
                            }
                        }
                        result = result + position.ToString() + marks;
                    }
                }
            }
            else
            {
                for (int position = 1; position <= 8; position++)
                {
                    string key = z0ZzZzvjf.z0gak + quadrantNumber.ToString() + position.ToString();
                    string value = this.GetValues().z0zfk(key);
                    string marks = string.Empty;
                    if (value != null && value.Length > 0)
                    {
                        foreach (char c in value)
                        {
                            if (c >= z0ZzZzmvg.z0nyk && c <= z0ZzZzmvg.z0zjj)
                            {
                                int digit = int.Parse(c.ToString());
                                marks += digitNames[digit];
                            }
                        }
                        result = result + position.ToString() + marks;
                    }
                }
            }
            return result;
        }
    
        #region Layout and drawing

        /// <summary>
        /// How a place of the expression measures and draws its text.
        /// </summary>
        private enum PartKind
        {
            /// <summary>The text in the main font.</summary>
            Main,
            /// <summary>Alternating runs (SplitText): even runs main size, odd runs smaller.</summary>
            Runs,
            /// <summary>Number and letter runs (ParseNumberAndLetters) with the default symbols.</summary>
            Letters,
            /// <summary>Number and letter runs with the built-in number symbols.</summary>
            NumberLetters,
            /// <summary>The text in the small fixed font (CreateSmallFont(true)).</summary>
            Small
        }

        /// <summary>
        /// One text place of the expression, placed relative to its block.
        /// </summary>
        private sealed class ExpressionPart
        {
            /// <summary>
            /// The text drawn in this place. It may be empty, and DrawPart then draws nothing here.
            /// </summary>
            internal string Text;
            internal PartKind Kind;
            internal RectangleF Bounds;
        }

        /// <summary>
        /// A laid out piece of the expression: its size, its text places and its lines (pairs of
        /// points), all relative to the block's top left corner.
        /// </summary>
        private sealed class ExpressionBlock
        {
            /// <summary>
            /// Set by the builder after its parts and lines are placed. Parents use it for centring
            /// and spacing.
            /// </summary>
            internal SizeF Size;
            /// <summary>
            /// Created with the block and never replaced, so Append can always add to it.
            /// </summary>
            internal readonly List<ExpressionPart> Parts = new List<ExpressionPart>();
            internal readonly List<PointF[]> Lines = new List<PointF[]>();

            internal void AddLine(float x1, float y1, float x2, float y2)
            {
                this.Lines.Add(new PointF[] { new PointF(x1, y1), new PointF(x2, y2) });
            }

            /// <summary>
            /// Copies another block's places and lines in, moved by the offset.
            /// </summary>
            internal void Append(ExpressionBlock block, float dx, float dy)
            {
                // Appended places are new objects, so the source block is left unchanged and can
                // be placed again at another offset.
                foreach (ExpressionPart part in block.Parts)
                {
                    RectangleF rect = part.Bounds;
                    rect.Offset(dx, dy);
                    this.Parts.Add(new ExpressionPart() { Text = part.Text, Kind = part.Kind, Bounds = rect });
                }
                foreach (PointF[] line in block.Lines)
                {
                    this.AddLine(line[0].X + dx, line[0].Y + dy, line[1].X + dx, line[1].Y + dy);
                }
            }
        }

        /// <summary>
        /// Measures the expression in its style and, unless measureOnly is set, draws it centred in
        /// bounds. Returns the size the expression needs, in the unit of the graphics.
        /// </summary>
        private SizeF z0zfk(RenraNia.Drawing.DCGraphics g, RectangleF bounds, bool measureOnly)
        {
            // The layout is rebuilt on every call, so each Measure and Draw measures the text
            // afresh.
            ExpressionBlock block = this.BuildLayout(g);
            if (measureOnly)
            {
                return block.Size;
            }
            // A block larger than bounds gets a negative offset and overflows equally on both
            // sides.
            float left = bounds.Left + (bounds.Width - block.Size.Width) / 2f;
            float top = bounds.Top + (bounds.Height - block.Size.Height) / 2f;
            Color color = this.GetLineColor();
            float zoomRate = 1f;
            // The first matrix element, the horizontal scale, is taken as the zoom. Without a
            // transform, the zoom stays 1 and lines are drawn plainly.
            System.Drawing.Drawing2D.Matrix matrix = g.GetTransformMatrix();
            if (matrix != null)
            {
                zoomRate = matrix.Elements[0];
            }
            // Lines are drawn first, so text drawn afterwards lies over them.
            foreach (PointF[] line in block.Lines)
            {
                this.DrawLine(g, zoomRate, color, left + line[0].X, top + line[0].Y, left + line[1].X, top + line[1].Y);
            }
            foreach (ExpressionPart part in block.Parts)
            {
                RectangleF rect = part.Bounds;
                rect.Offset(left, top);
                this.DrawPart(g, part, rect, color);
            }
            return block.Size;
        }

        /// <summary>
        /// The value stored under the 1-based index, or an empty string.
        /// </summary>
        private string GetValueText(int index)
        {
            // The key is z0ZzZzvjf.z0gak followed by the index, for example the prefix plus "3"
            // for the third value.
            string text = this.GetValues().z0zfk(z0ZzZzvjf.z0gak + index.ToString());
            return text == null ? string.Empty : text;
        }

        /// <summary>
        /// The marked positions of a quarter (GetPositionText), or an empty string when the
        /// quarter has no value.
        /// </summary>
        private string GetQuarterPositions(string key)
        {
            // Guards GetPositionText, whose ToCharArray would fail on a missing entry.
            if (this.GetValues().z0zfk(z0ZzZzvjf.z0gak + key) == null)
            {
                return string.Empty;
            }
            return this.GetPositionText(key);
        }

        private float PixelToUnit(RenraNia.Drawing.DCGraphics g, float pixels)
        {
            return (float)RenraNia.Drawing.GraphicsUnitConvert.Convert(pixels, System.Drawing.GraphicsUnit.Pixel, g.z0po());
        }

        /// <summary>
        /// The runs a Runs, Letters or NumberLetters place is drawn in.
        /// </summary>
        private List<string> GetRuns(string text, PartKind kind)
        {
            // SplitText is used only for Runs. The other two kinds come from
            // ParseNumberAndLetters, and NumberLetters passes its own comma-separated list of five
            // symbols.
            if (kind == PartKind.Runs)
            {
                return this.SplitText(text);
            }
            if (kind == PartKind.NumberLetters)
            {
                return this.ParseNumberAndLetters(text, "零,一,二,三,四");
            }
            return this.ParseNumberAndLetters(text);
        }

        private SizeF MeasurePart(RenraNia.Drawing.DCGraphics g, string text, PartKind kind)
        {
            // Runs, Letters and NumberLetters places share the main height (font height plus 4
            // pixels), so they line up with Main places.
            float mainHeight = this.GetFontHeight(g, this.GetFont()) + this.PixelToUnit(g, 4);
            switch (kind)
            {
                case PartKind.Runs:
                    return new SizeF(this.MeasureTextWidth(text, g), mainHeight);
                case PartKind.Letters:
                    return new SizeF(this.MeasureDateString(text, g), mainHeight);
                case PartKind.NumberLetters:
                    return new SizeF(this.MeasureDateString(text, g, true), mainHeight);
                // The small fixed font gets only 2 pixels of extra height, and empty text still
                // reserves 10 pixels.
                case PartKind.Small:
                    {
                        RenraNia.Drawing.XFontValue font = this.CreateSmallFont(true);
                        float height = this.GetFontHeight(g, font) + this.PixelToUnit(g, 2);
                        if (text.Length == 0)
                        {
                            return new SizeF(this.PixelToUnit(g, 10), height);
                        }
                        SizeF size = this.MeasureString(g, text, font, 100000, z0ZzZzpnk.DefaultFormat);
                        return new SizeF(size.Width, height);
                    }
                default:
                    return this.MeasureMainText(text, g);
            }
        }

        private void DrawPart(RenraNia.Drawing.DCGraphics g, ExpressionPart part, RectangleF rect, Color color)
        {
            // Empty places draw nothing, but MeasurePart has still reserved their placeholder
            // size.
            if (string.IsNullOrEmpty(part.Text))
            {
                return;
            }
            bool chinese = this.z0rdk == DCMedicalExpressionStyle.Chinese_Character_Mony || this.z0rdk == DCMedicalExpressionStyle.Chinese_Character_Number;
            // The format depends on the style, not the place kind, so a whole expression uses one
            // format.
            z0ZzZzqvj format = chinese ? z0ZzZzpnk.ChineseFormat : z0ZzZzpnk.DefaultFormat;
            switch (part.Kind)
            {
                case PartKind.Main:
                    g.DrawString(part.Text, this.GetFont(), color, rect, format);
                    break;
                case PartKind.Small:
                    g.DrawString(part.Text, this.CreateSmallFont(true), color, rect, format);
                    break;
                default:
                    {
                        // The runs are laid out as MeasureTextWidth and MeasureDateString add them
                        // up: even runs in the main font, odd runs two-thirds of its size.
                        RenraNia.Drawing.XFontValue mainFont = this.GetFont();
                        RenraNia.Drawing.XFontValue subFont = new RenraNia.Drawing.XFontValue(mainFont.Name, mainFont.Size * 2f / 3f);
                        List<string> runs = this.GetRuns(part.Text, part.Kind);
                        // The runs start at the place's left edge and are not centred as a group
                        // inside rect.
                        float x = rect.Left;
                        for (int index = 0; index < runs.Count; index++)
                        {
                            string run = runs[index];
                            bool main = index % 2 == 0;
                            // Each run's width is remeasured here with the same methods
                            // MeasureTextWidth uses. That keeps the drawn run spacing equal to the
                            // measured Runs width.
                            SizeF size = main ? this.MeasureMainText(run, g) : this.MeasureSubText(run, g);
                            // An empty run draws nothing but still advances x by its 10-pixel
                            // placeholder width.
                            if (run.Length > 0)
                            {
                                g.DrawString(run, main ? mainFont : subFont, color, new RectangleF(x, rect.Top, size.Width, rect.Height), format);
                            }
                            x += size.Width;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// A block holding one text place with a small padding on the left and right.
        /// </summary>
        private ExpressionBlock Cell(RenraNia.Drawing.DCGraphics g, string text, PartKind kind)
        {
            // Null becomes empty, so a missing value still yields a placeholder-sized cell.
            if (text == null)
            {
                text = string.Empty;
            }
            // Pads 2 pixels on each side. A 30-unit text at a 2-unit pad gives a 34-unit block
            // with the text at x = 2.
            float pad = this.PixelToUnit(g, 2);
            SizeF size = this.MeasurePart(g, text, kind);
            ExpressionBlock block = new ExpressionBlock();
            block.Size = new SizeF(size.Width + pad * 2, size.Height);
            block.Parts.Add(new ExpressionPart() { Text = text, Kind = kind, Bounds = new RectangleF(pad, 0, size.Width, size.Height) });
            return block;
        }

        /// <summary>
        /// Blocks side by side, centred on one another vertically, MarginBetweenChars pixels apart.
        /// </summary>
        private ExpressionBlock Row(RenraNia.Drawing.DCGraphics g, params ExpressionBlock[] blocks)
        {
            // MarginBetweenChars is converted from pixels and put only between blocks, not before
            // the first or after the last.
            float margin = this.PixelToUnit(g, this.z0odk);
            float width = 0;
            float height = 0;
            foreach (ExpressionBlock item in blocks)
            {
                height = System.Math.Max(height, item.Size.Height);
            }
            ExpressionBlock block = new ExpressionBlock();
            for (int index = 0; index < blocks.Length; index++)
            {
                if (index > 0)
                {
                    width += margin;
                }
                // Each block is centred vertically in the tallest one. Example: widths 20 and 40,
                // heights 10 and 30, margin 3 give a 63 × 30 row, with the first block at (0, 10)
                // and the second at (23, 0).
                block.Append(blocks[index], width, (height - blocks[index].Size.Height) / 2f);
                width += blocks[index].Size.Width;
            }
            block.Size = new SizeF(width, height);
            return block;
        }

        /// <summary>
        /// Blocks one under another, centred on one another horizontally.
        /// </summary>
        private ExpressionBlock Column(params ExpressionBlock[] blocks)
        {
            // Stacks the blocks with no gap or line between them, so StrabismusSymbol's two small
            // values sit directly on top of each other.
            float width = 0;
            float height = 0;
            foreach (ExpressionBlock item in blocks)
            {
                width = System.Math.Max(width, item.Size.Width);
            }
            ExpressionBlock block = new ExpressionBlock();
            foreach (ExpressionBlock item in blocks)
            {
                // Each block is centred in the widest one, and blocks are stacked from the top in
                // argument order.
                block.Append(item, (width - item.Size.Width) / 2f, height);
                height += item.Size.Height;
            }
            block.Size = new SizeF(width, height);
            return block;
        }

        /// <summary>
        /// Cells in rows and columns, every column as wide as its widest cell, with lines between
        /// the rows and between the columns. Missing cells stay empty.
        /// </summary>
        private ExpressionBlock Grid(ExpressionBlock[,] cells)
        {
            // Each column is as wide as its widest cell and each row as tall as its tallest.
            // Example: a 2 × 2 grid with top row widths 20 and 30 and bottom row widths 25 and 10
            // has columns 25 and 30, for a total width of 55. Only inner separators are drawn,
            // never an outer frame.
            int rows = cells.GetLength(0);
            int columns = cells.GetLength(1);
            float[] widths = new float[columns];
            float[] heights = new float[rows];
            for (int row = 0; row < rows; row++)
            {
                for (int column = 0; column < columns; column++)
                {
                    ExpressionBlock cell = cells[row, column];
                    if (cell != null)
                    {
                        // Null cells add nothing, so a column or row made only of nulls gets zero
                        // size.
                        widths[column] = System.Math.Max(widths[column], cell.Size.Width);
                        heights[row] = System.Math.Max(heights[row], cell.Size.Height);
                    }
                }
            }
            float totalWidth = 0;
            foreach (float width in widths)
            {
                totalWidth += width;
            }
            float totalHeight = 0;
            foreach (float height in heights)
            {
                totalHeight += height;
            }
            ExpressionBlock block = new ExpressionBlock();
            block.Size = new SizeF(totalWidth, totalHeight);
            float y = 0;
            for (int row = 0; row < rows; row++)
            {
                float x = 0;
                for (int column = 0; column < columns; column++)
                {
                    ExpressionBlock cell = cells[row, column];
                    if (cell != null)
                    {
                        block.Append(cell, x + (widths[column] - cell.Size.Width) / 2f, y + (heights[row] - cell.Size.Height) / 2f);
                    }
                    x += widths[column];
                    if (column < columns - 1)
                    {
                        // This runs inside the row loop, so each vertical separator is added once
                        // per row, and every copy spans the full height.
                        block.AddLine(x, 0, x, totalHeight);
                    }
                }
                y += heights[row];
                // A horizontal separator goes after every row except the last, across the full
                // width.
                if (row < rows - 1)
                {
                    block.AddLine(0, y, totalWidth, y);
                }
            }
            return block;
        }

        /// <summary>
        /// The top text over a line over the bottom text.
        /// </summary>
        private ExpressionBlock Fraction(RenraNia.Drawing.DCGraphics g, string top, string bottom, PartKind kind)
        {
            // A one-column grid, so the only line is the horizontal one, as wide as the wider of
            // the two texts.
            return this.Grid(new ExpressionBlock[,] { { this.Cell(g, top, kind) }, { this.Cell(g, bottom, kind) } });
        }

        /// <summary>
        /// Four texts in the quarters of a cross.
        /// </summary>
        private ExpressionBlock Cross(RenraNia.Drawing.DCGraphics g, string topLeft, string topRight, string bottomLeft, string bottomRight, PartKind kind)
        {
            // A 2 × 2 grid, whose inner separators form the cross.
            return this.Grid(new ExpressionBlock[,] {
                { this.Cell(g, topLeft, kind), this.Cell(g, topRight, kind) },
                { this.Cell(g, bottomLeft, kind), this.Cell(g, bottomRight, kind) } });
        }

        /// <summary>
        /// The values 1 to count laid out in rows of the given number of columns.
        /// </summary>
        private ExpressionBlock ValueGrid(RenraNia.Drawing.DCGraphics g, int rows, int columns)
        {
            // Values are numbered row by row from 1, so in a 3 × 3 grid row 1, column 2 (both
            // 0-based) shows value 6.
            ExpressionBlock[,] cells = new ExpressionBlock[rows, columns];
            for (int row = 0; row < rows; row++)
            {
                for (int column = 0; column < columns; column++)
                {
                    cells[row, column] = this.Cell(g, this.GetValueText(row * columns + column + 1), PartKind.Main);
                }
            }
            return this.Grid(cells);
        }

        /// <summary>
        /// Two halves of a tooth row side by side with a line between them, the line across on the
        /// side of the other jaw.
        /// </summary>
        private ExpressionBlock HalfCross(RenraNia.Drawing.DCGraphics g, string left, string right, bool lineBelow)
        {
            // One grid row gives the vertical separator between the halves.
            ExpressionBlock row = this.Grid(new ExpressionBlock[,] { { this.Cell(g, left, PartKind.Main), this.Cell(g, right, PartKind.Main) } });
            // The top jaw gets its line along the bottom edge, and the bottom jaw along the top
            // edge.
            float y = lineBelow ? row.Size.Height : 0;
            row.AddLine(0, y, row.Size.Width, y);
            return row;
        }

        /// <summary>
        /// The pain index: a scale from 0 to 10, the value over its mark.
        /// </summary>
        private ExpressionBlock PainScale(RenraNia.Drawing.DCGraphics g)
        {
            // Eleven labels for 0 to 10 in the small fixed font. Each mark's slot is as wide as
            // the widest label.
            const int marks = 11;
            ExpressionBlock[] labels = new ExpressionBlock[marks];
            float step = 0;
            float labelHeight = 0;
            for (int index = 0; index < marks; index++)
            {
                labels[index] = this.Cell(g, index.ToString(), PartKind.Small);
                step = System.Math.Max(step, labels[index].Size.Width);
                labelHeight = System.Math.Max(labelHeight, labels[index].Size.Height);
            }
            string text = this.GetValueText(1);
            ExpressionBlock value = this.Cell(g, text, PartKind.Main);
            float tick = this.PixelToUnit(g, 3);
            float width = step * marks;
            // By default the value is centred over the whole scale.
            float valueX = (width - value.Size.Width) / 2f;
            int number = 0;
            // Only an integer 0 to 10 (spaces trimmed) moves the value over its mark. Empty,
            // non-numeric and out-of-range text stays centred.
            if (int.TryParse(text.Trim(), out number) && number >= 0 && number < marks)
            {
                valueX = step * number + step / 2f - value.Size.Width / 2f;
            }
            // The bounds grow when the value sticks out past either end, and everything is shifted
            // by -left so no coordinate is negative. Example: a step of 10 and a 14-wide value "0"
            // give valueX -2, a width of 112, and an axis from 7 to 107.
            float left = System.Math.Min(0, valueX);
            float right = System.Math.Max(width, valueX + value.Size.Width);
            ExpressionBlock block = new ExpressionBlock();
            block.Append(value, valueX - left, 0);
            float lineY = value.Size.Height + tick;
            // The axis runs from the centre of the first mark to the centre of the last, 3 pixels
            // below the value.
            block.AddLine(step / 2f - left, lineY, width - step / 2f - left, lineY);
            for (int index = 0; index < marks; index++)
            {
                // Ticks rise 3 pixels from the axis, and the labels hang below it.
                float x = step * index + step / 2f - left;
                block.AddLine(x, lineY - tick, x, lineY);
                block.Append(labels[index], step * index + (step - labels[index].Size.Width) / 2f - left, lineY);
            }
            // Height is the value, the tick gap and the tallest label, stacked.
            block.Size = new SizeF(right - left, lineY + labelHeight);
            return block;
        }

        /// <summary>
        /// Lays the values out in the expression's style.
        /// </summary>
        private ExpressionBlock BuildLayout(RenraNia.Drawing.DCGraphics g)
        {
            // The four quarters of the teeth, in the order they are drawn: top left, top right,
            // bottom left, bottom right.
            string[] quarters = new string[] { z0ZzZzvff.z0hsk, z0ZzZzchf.z0msk, z0ZzZzdkf.z0kqk, z0ZzZzgzg.z0qsk };
            // Each style reads its values by 1-based index, or from quarter and tooth keys.
            // Missing values become empty placeholder cells.
            switch (this.z0rdk)
            {
                // Like the default layout, but every place uses Runs, so each place mixes
                // main-size and smaller runs.
                case DCMedicalExpressionStyle.FourValuesGeneral:
                    return this.Row(g, this.Cell(g, this.GetValueText(1), PartKind.Runs), this.Fraction(g, this.GetValueText(2), this.GetValueText(3), PartKind.Runs), this.Cell(g, this.GetValueText(4), PartKind.Runs));
                case DCMedicalExpressionStyle.FourValues1:
                    return this.Cross(g, this.GetValueText(1), this.GetValueText(2), this.GetValueText(3), this.GetValueText(4), PartKind.Main);
                case DCMedicalExpressionStyle.FourValues2:
                    return this.Row(g, this.Fraction(g, this.GetValueText(1), this.GetValueText(2), PartKind.Main), this.Fraction(g, this.GetValueText(3), this.GetValueText(4), PartKind.Main));
                case DCMedicalExpressionStyle.ThreeValues:
                    return this.Row(g, this.Cell(g, this.GetValueText(1), PartKind.Main), this.Fraction(g, this.GetValueText(2), this.GetValueText(3), PartKind.Main));
                case DCMedicalExpressionStyle.ThreeValues2:
                    return this.Row(g, this.Fraction(g, this.GetValueText(1), this.GetValueText(2), PartKind.Main), this.Cell(g, this.GetValueText(3), PartKind.Main));
                case DCMedicalExpressionStyle.Fraction:
                    return this.Fraction(g, this.GetValueText(1), this.GetValueText(2), PartKind.Main);
                case DCMedicalExpressionStyle.Pupil:
                    return this.Column(
                        this.Row(g, this.Cell(g, this.GetValueText(5), PartKind.Main), this.Cross(g, this.GetValueText(1), this.GetValueText(2), this.GetValueText(3), this.GetValueText(4), PartKind.Main), this.Cell(g, this.GetValueText(6), PartKind.Main)),
                        this.Cell(g, this.GetValueText(7), PartKind.Main));
                case DCMedicalExpressionStyle.LightPositioning:
                    return this.ValueGrid(g, 3, 3);
                case DCMedicalExpressionStyle.FetalHeart:
                    return this.ValueGrid(g, 2, 3);
                case DCMedicalExpressionStyle.ManyValues:
                    {
                        // Values are paired top over bottom per column, with ceil(count / 2)
                        // columns and at least one. For example, 5 values give 3 columns, and the
                        // missing sixth value leaves an empty cell.
                        int columns = System.Math.Max(1, (this.GetValues().Count + 1) / 2);
                        ExpressionBlock[,] cells = new ExpressionBlock[2, columns];
                        for (int column = 0; column < columns; column++)
                        {
                            cells[0, column] = this.Cell(g, this.GetValueText(column * 2 + 1), PartKind.Main);
                            cells[1, column] = this.Cell(g, this.GetValueText(column * 2 + 2), PartKind.Main);
                        }
                        return this.Grid(cells);
                    }
                case DCMedicalExpressionStyle.PermanentTeethBitmap:
                    // Quadrant numbers go clockwise from the top left: 1 and 2 on top, 4 and 3
                    // below. The deciduous style uses 5 to 8 in the same arrangement.
                    return this.Cross(g, this.BuildToothText("1"), this.BuildToothText("2"), this.BuildToothText("4"), this.BuildToothText("3"), PartKind.Runs);
                case DCMedicalExpressionStyle.DeciduousTeech:
                    return this.Cross(g, this.BuildToothText("5"), this.BuildToothText("6"), this.BuildToothText("8"), this.BuildToothText("7"), PartKind.Runs);
                case DCMedicalExpressionStyle.AdvancedTeech:
                    {
                        // All four quarters come from the first value, split by each quarter's
                        // prefix in BuildGroupedText.
                        string text = this.GetValueText(1);
                        return this.Cross(g, this.BuildGroupedText(text, quarters[0]), this.BuildGroupedText(text, quarters[1]), this.BuildGroupedText(text, quarters[2]), this.BuildGroupedText(text, quarters[3]), PartKind.Runs);
                    }
                case DCMedicalExpressionStyle.PDTeech:
                    return this.Cross(g, this.GetValueText(1), this.GetValueText(2), this.GetValueText(3), this.GetValueText(4), PartKind.Runs);
                case DCMedicalExpressionStyle.ElectricPulpTestingTeeth:
                case DCMedicalExpressionStyle.StationaryBridgeTeeth:
                    // Both styles draw the marked positions of each quarter in a cross.
                    return this.Cross(g, this.GetQuarterPositions(quarters[0]), this.GetQuarterPositions(quarters[1]), this.GetQuarterPositions(quarters[2]), this.GetQuarterPositions(quarters[3]), PartKind.Main);
                case DCMedicalExpressionStyle.DiseasedTeethTop:
                    // The top and bottom styles each show one jaw's two quarters.
                    return this.HalfCross(g, this.GetQuarterPositions(quarters[0]), this.GetQuarterPositions(quarters[1]), true);
                case DCMedicalExpressionStyle.DiseasedTeethBotton:
                    return this.HalfCross(g, this.GetQuarterPositions(quarters[2]), this.GetQuarterPositions(quarters[3]), false);
                case DCMedicalExpressionStyle.PainIndex:
                    return this.PainScale(g);
                case DCMedicalExpressionStyle.StrabismusSymbol:
                    // The first value in the main font beside the second value stacked over the
                    // third in the small font.
                    return this.Row(g, this.Cell(g, this.GetValueText(1), PartKind.Main), this.Column(this.Cell(g, this.GetValueText(2), PartKind.Small), this.Cell(g, this.GetValueText(3), PartKind.Small)));
                case DCMedicalExpressionStyle.Chinese_Character_Mony:
                    // The Chinese styles are one cell whose runs come from ParseNumberAndLetters,
                    // with the Chinese format applied in MeasureMainText and DrawPart.
                    return this.Cell(g, this.GetValueText(1), PartKind.Letters);
                case DCMedicalExpressionStyle.Chinese_Character_Number:
                    return this.Cell(g, this.GetValueText(1), PartKind.NumberLetters);
                default:
                    // FourValues, FourValues4, FourValues5: the first value, the second over the
                    // third, the fourth.
                    return this.Row(g, this.Cell(g, this.GetValueText(1), PartKind.Main), this.Fraction(g, this.GetValueText(2), this.GetValueText(3), PartKind.Main), this.Cell(g, this.GetValueText(4), PartKind.Main));
            }
        }

        #endregion
    }
}
