using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using RenraNia.Drawing;

namespace zzz
{
    [System.Runtime.InteropServices.ComVisible(false)]
    internal partial class z0ZzZzpnk
    {
        private static z0ZzZzqvj _chineseFormat;

        private static z0ZzZzqvj _defaultFormat;

        public SizeF Measure(RenraNia.Drawing.DCGraphics g)
        {
            // An empty rectangle with true measures only. Draw passes false to paint.
            return this.z0zfk(g, RectangleF.Empty, true);
        }

        public RenraNia.Writer.MedicalExpression.MedicalExpressionValueList MedicalExpressionValueList
        {
            set
            {
                this.z0tdk = value;
            }
        }

        internal int GetStyleNumber()
        {
            return (int)this.z0rdk;
        }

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

        public Color LineColor
        {
            set
            {
                this.z0pdk = value;
            }
        }

        private string GetPositionText(string key)
        {
            // An empty value list returns null, not an empty string.
            if (this.GetValues().Count == 0)
            {
                return null;
            }
            char[] flags = this.GetValues().z0zfk(z0ZzZzvjf.z0gak + key).ToCharArray();
            // For these two keys the flags are numbered from the other end. The list is reversed
            // again below, so the text still reads in stored order while the numbers run
            // backwards.
            bool reverse = key == z0ZzZzvff.z0hsk || key == z0ZzZzdkf.z0kqk;
            if (reverse == true)
            {
                System.Array.Reverse(flags);
            }
            List<char> result = new List<char>();
            for (int index = 0; index < flags.Length; index++)
            {
                char flag = flags[index];
                if (flag == z0ZzZzmvg.z0tok)
                {
                    // Only the first character of the 1-based position is kept. Flags past the
                    // ninth therefore show as '1', from "10", "11" and so on.
                    string number = (index + 1).ToString();
                    result.Add(number[0]);
                }
                else if (flag == z0ZzZzmvg.z0pok)
                {
                    result.Add('-');
                }
            }
            if (reverse == true)
            {
                result.Reverse();
            }
            return new string(result.ToArray());
        }

        private float GetFontHeight(RenraNia.Drawing.DCGraphics g, RenraNia.Drawing.XFontValue font)
        {
            return z0ZzZzyqj.z0ldk(g.z0edk(), font);
        }

        internal RenraNia.Drawing.XFontValue GetFont()
        {
            return this.z0udk;
        }

        private void DrawLine(RenraNia.Drawing.DCGraphics g, float zoomRate, System.Drawing.Color color, float x1, float y1, float x2, float y2)
        {
            // Only when zoomed out below 100% is the pen widened, by the inverse of the zoom, so
            // the line stays visible. At zoom 0, 1 or more the normal thin line is drawn.
            if (zoomRate > 0 && zoomRate < 1f && z0ZzZzdmj.z0gdk())
            {
                float rate = 1f / zoomRate;
                // Math.Round rounds halves to even, so a zoom of 0.4 gives 1/0.4 = 2.5, which
                // becomes 2, while 0.3 gives about 3.33, which becomes 3.
                int roundedRate = (int)System.Math.Round((double)rate, 0);
                float penWidth = roundedRate;
                g.z0ldk_jiejie20250110151206(color, penWidth, x1, y1, x2, y2);
                return;
            }
            g.z0zfk(color, x1, y1, x2, y2);
        }

        internal System.Drawing.Color GetLineColor()
        {
            return this.z0pdk;
        }

        /// <summary>
        /// Splits the text into runs of alternating kind. The last run is always added, even when
        /// empty, so the list is never empty and an empty text gives one empty part.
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
                // Codes 61 to 99 form one kind, below 60 or above 100 the other, and 60 or 100
                // always start a new part. For "12AB" this gives ["12", "AB"]: the digits 49 and
                // 50 stay together, and 'A' (65) breaks away from 50.
                if (code > 60 && code < 100 && lastCode < 100 && lastCode > 60)
                {
                    sameKind = true;
                }
                else if (code < 60 || code > 100)
                {
                    sameKind = lastCode > 100 || lastCode < 60;
                }
                else
                {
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
                        current = c.ToString();
                    }
                }
                lastCode = code;
            }
            parts.Add(current);
            return parts;
        }

        private static z0ZzZzqvj ChineseFormat
        {
            get
            {
                // Created once on first use and then shared. Callers must not change the returned
                // format, and the lazy setup has no locking.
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

        private SizeF MeasureMainText(string text, RenraNia.Drawing.DCGraphics g)
        {
            System.Drawing.SizeF size = System.Drawing.SizeF.Empty;
            if (text == null || text.Length == 0)
            {
                // Empty text still takes 10 pixels of width, converted to the graphics unit, so
                // the place stays visible.
                size = new System.Drawing.SizeF((float)RenraNia.Drawing.GraphicsUnitConvert.Convert(10, System.Drawing.GraphicsUnit.Pixel, g.z0po()), this.GetFontHeight(g, this.GetFont()));
            }
            else if (this.z0rdk == RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.Chinese_Character_Mony || this.z0rdk == RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle.Chinese_Character_Number)
            {
                // A width of 100000 keeps the text on one line when it is measured.
                size = this.MeasureString(g, text, this.GetFont(), 100000, z0ZzZzpnk.ChineseFormat);
            }
            else
            {
                size = this.MeasureString(g, text, this.GetFont(), 100000, z0ZzZzpnk.DefaultFormat);
            }
            // The measured height is always replaced by the font height plus 4 pixels, so all main
            // runs share one line height whatever the text.
            size.Height = this.GetFontHeight(g, this.GetFont()) + (float)RenraNia.Drawing.GraphicsUnitConvert.Convert(4, System.Drawing.GraphicsUnit.Pixel, g.z0po());
            return size;
        }

        private RenraNia.Drawing.XFontValue CreateSmallFont(bool useFixedFontName = false)
        {
            // For example, a 12-point font gives a 6-point italic font, or 8 points when the fixed
            // font name is used.
            float size = this.GetFont().z0tdk() / 2f;
            RenraNia.Drawing.XFontValue font = new RenraNia.Drawing.XFontValue(this.GetFont().z0edk(), size, System.Drawing.FontStyle.Italic);
            if (useFixedFontName == true)
            {
                font.z0ldk(false);
                font.Name = z0ZzZzhff.z0udk;
                font.Size = this.GetFont().z0tdk() * 2f / 3f;
            }
            return font;
        }

        private float MeasureTextWidth(string text, RenraNia.Drawing.DCGraphics g)
        {
            float width = 0f;
            List<string> parts = this.SplitText(text);
            int index = 0;
            foreach (string part in parts)
            {
                // This relies on the runs alternating. Even positions are drawn at full size, odd
                // positions at the smaller size, so reordering the parts swaps which text is
                // shrunk.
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

        internal RenraNia.Writer.MedicalExpression.MedicalExpressionValueList GetValues()
        {
            // The list is created on first access, so GetValues never returns null, even after the
            // setter is given null.
            if (this.z0tdk == null)
            {
                this.z0tdk = new RenraNia.Writer.MedicalExpression.MedicalExpressionValueList();
            }
            return this.z0tdk;
        }

        private System.Drawing.SizeF MeasureString(RenraNia.Drawing.DCGraphics g, string text, RenraNia.Drawing.XFontValue font, int maxWidth, z0ZzZzqvj format)
        {
            return z0ZzZzyqj.z0ldk(g.z0edk(), text, font, maxWidth, format);
        }

        private SizeF MeasureSubText(string text, RenraNia.Drawing.DCGraphics g)
        {
            System.Drawing.SizeF size = System.Drawing.SizeF.Empty;
            RenraNia.Drawing.XFontValue baseFont = this.GetFont();
            // Smaller runs use two-thirds of the main size, so 12 points becomes 8.
            float subSize = baseFont.z0tdk() * 2f / 3f;
            RenraNia.Drawing.XFontValue subFont = new RenraNia.Drawing.XFontValue(baseFont.z0edk(), subSize);
            bool isEmpty = text == null || text.Length == 0;
            if (isEmpty == true)
            {
                size = new System.Drawing.SizeF((float)RenraNia.Drawing.GraphicsUnitConvert.Convert(10, System.Drawing.GraphicsUnit.Pixel, g.z0po()), (float)g.z0ey(subFont));
            }
            else
            {
                size = this.MeasureString(g, text, subFont, 100000, z0ZzZzpnk.ChineseFormat);
            }
            // This replaces the height set for empty text above, so empty and non-empty runs
            // report the same height.
            size.Height = this.GetFontHeight(g, subFont) + (float)RenraNia.Drawing.GraphicsUnitConvert.Convert(4, System.Drawing.GraphicsUnit.Pixel, g.z0po());
            return size;
        }

        private static z0ZzZzqvj DefaultFormat
        {
            get
            {
                // Built with the same settings as ChineseFormat and shared in the same way.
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

        public void Draw(RenraNia.Drawing.DCGraphics g, System.Drawing.RectangleF bounds)
        {
            // When this static flag is set, the stored values themselves are changed before
            // drawing, not a copy, and the change is repeated on every draw.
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
            this.z0zfk(g, bounds, false);
        }

        private string BuildGroupedText(string text, string prefix)
        {
            if (text == null || text.Length == 0)
            {
                return string.Empty;
            }
            string[] items = text.Split(new char[] { ',' });
            List<string> values = new List<string>();
            foreach (string item in items)
            {
                if (item.StartsWith(prefix) == false)
                {
                    continue;
                }
                // Exactly one leading character is stripped, whatever the length of the prefix.
                values.Add(item.Substring(1));
            }
            if (values.Count == 0)
            {
                return string.Empty;
            }
            Dictionary<string, string> table = new Dictionary<string, string>();
            string[] names = new string[] { string.Empty, z0ZzZzfzg.z0ddk, z0ZzZzzgf.z0vdk, z0ZzZzejf.z0jak_jiejie20250110151206, z0ZzZzyhf.z0lqk, z0ZzZzfkf.z0jsk };
            foreach (string value in values)
            {
                string key = null;
                string mark = string.Empty;
                // Values of length 2 are a key plus a one-character mark, and values of length 1
                // are a key alone. Every other length is skipped.
                if (value.Length == 2)
                {
                    key = value[0].ToString();
                    // A bare digit that is not stored on its own is shown under its name from
                    // names, if that name is stored.
                    if (values.Contains(key) == false)
                    {
                        // Here the first character must be a digit from 0 to 5, because it is
                        // parsed and then used as an index into names. Anything else throws.
                        int nameIndex = int.Parse(key);
                        string name = names[nameIndex];
                        if (values.Contains(name) == true)
                        {
                            key = name;
                        }
                    }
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
                // Marks for a repeated key are merged without duplicates. For example, "1a", "1b"
                // and "1a" give table["1"] = "ab".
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
            // Two prefixes list keys from 9 down to 1 and two list them from 1 up to 9. Any other
            // prefix returns an empty string.
            if (prefix == z0ZzZzvff.z0hsk || prefix == z0ZzZzdkf.z0kqk)
            {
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
                    // For keys 1 to 5 the name is put before the digit. If the digit has no marks
                    // of its own, the marks stored under the name are used instead.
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

        private string BuildToothText(string quadrant)
        {
            string[] digitNames = new string[] { z0ZzZzuhf.z0jqk, z0ZzZzzxg.z0eqk, z0ZzZzhkf.z0jqk, z0ZzZzwxg.z0uak, z0ZzZzzjf.z0hak, z0ZzZzmhf.z0hak, z0ZzZzokf.z0kak, z0ZzZzhzg.z0ssk, z0ZzZzyzg.z0wsk, z0ZzZzvhf.z0zsk };
            string result = string.Empty;
            // The quadrant must be numeric, or int.Parse throws.
            int quadrantNumber = int.Parse(quadrant);
            // Two quadrants list positions 8 down to 1 and the others 1 up to 8, so the numbers
            // read toward one side.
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
                            if (c >= z0ZzZzmvg.z0nyk && c <= z0ZzZzmvg.z0zjj)
                            {
                                // Only characters inside this range are turned into names.
                                // digitNames has ten entries, so the digit must be 0 to 9.
                                int digit = int.Parse(c.ToString());
                                marks += digitNames[digit];
                            }
                        }
                        // A position is written whenever its value is non-empty, even when none of
                        // its characters produced a mark.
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
    }
}
