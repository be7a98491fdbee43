/*
 * Represents a single cell or a rectangular block of a worksheet, and converts it to and from
 * coordinate text that can carry a worksheet name prefix. The Text property drives the conversion.
 * Its setter splits off the worksheet name and fills the fields using ParseNumber and
 * ParseLetters. Its getter rebuilds the text through GetCellName and GetColumnLetters. The field
 * named col holds the digit part of a name and row holds the value of the letter part, and every
 * parser, formatter and comparison here keeps that pairing. IsCellName and IsRangeText only check
 * the shape of text and never touch an instance.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Text;
namespace zzz
{
    /// <summary>
    /// Excel 单元格坐标
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class ExcelRange : IComparable
    {
        /// <summary>
        /// 工作表名称
        /// </summary>
        string worksheet = null;
        /// <summary>
        /// 工作表名称
        /// </summary>
        public string Worksheet
        {
            // The Text getter adds this as a prefix only when it is non-null and non-empty. The
            // Text setter overwrites it only when the parsed text contains a worksheet separator.
            get
            {
                return worksheet;
            }
            set
            {
                worksheet = value;
            }
        }
        /// <summary>
        /// 行跨度
        /// </summary>
        int rowSpan = 0;
        /// <summary>
        /// 行跨度
        /// </summary>
        public int RowSpan
        {
            // Offset from row to the last row of the block, so 0 means one row. The Text setter
            // always stores a non-negative value. A negative value set here is normalised by the
            // Text getter through Math.Min and Math.Abs.
            get
            {
                return rowSpan;
            }
            set
            {
                rowSpan = value;
            }
        } 
        /// <summary>
        /// 列
        /// </summary>
        int col = 1;
        /// <summary>
        /// 列
        /// </summary>
        public int Col
        {
            // Holds the digit part of a cell name: the Text setter fills it from ParseNumber and
            // GetCellName prints it as the number.
            get
            {
                return col;
            }
            set
            {
                col = value;
            }
        }
        /// <summary>
        /// 列跨度
        /// </summary>
        int colSpan = 0;
        /// <summary>
        /// 列跨度
        /// </summary>
        public int ColSpan
        {
            get
            {
                return colSpan;
            }
            set
            {
                colSpan = value;
            }
        }
        /// <summary>
        /// 是否具有单元格范围值
        /// </summary>
        bool hasRange = false;
        /// <summary>
        /// 是否具有单元格范围值
        /// </summary>
        public bool IsRange
        {
            // True only after the Text setter parses text containing a range separator. Changing
            // the spans does not update it, but the Text getter also prints range form whenever
            // either span is non-zero.
            get
            {
                return hasRange;
            }
        }
        /// <summary>
        /// 行
        /// </summary>
        int row = 1;
        /// <summary>
        /// 行
        /// </summary>
        public int Row
        {
            // Holds the value of the letter part of a cell name, which GetCellName turns back into
            // letters; parsing B5 leaves Row at 2 and Col at 5.
            get
            {
                return row;
            }
            set
            {
                row = value;
            }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public ExcelRange()
        {
        }
        /// <summary>
        /// 根据文本创建列
        /// </summary>
        /// <param name="text">文本</param>
        public ExcelRange(string text)
        {
            // Goes through the Text setter. Null or empty text leaves the defaults: Col 1, Row 1
            // and zero spans.
            Text = text;
        } 
        /// <summary>
        /// 列
        /// </summary>
        /// <returns>列</returns>
        internal int GetCol()
        {
            // Same value as Col; CompareTo reads it through this method.
            return col;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="col">列</param>
        /// <param name="row">行</param>
        public ExcelRange(int col, int row)
        {
            // Values are stored as given. Because GetCellName uses row for the letters, new
            // ExcelRange(5, 2) renders as the letters for 2 followed by 5.
            this.col = col;
            this.row = row;
        } 
        /// <summary>
        /// 判断指定的单元格是否在本范围内
        /// </summary>
        /// <param name="col">列</param>
        /// <param name="row">行</param>
        /// <returns>是否在范围内</returns>
        public bool Contains(int col, int row)
        {
            // Both ends are inclusive and a span of 0 covers one position, so col 3 with colSpan 3
            // matches 3 through 6. A negative span leaves no value that can pass.
            return col >= this.col
                && col <= this.col + colSpan
                && row >= this.row
                && row <= this.row + rowSpan;
        }
        /// <summary>
        /// 比较两个同类型对象
        /// </summary>
        /// <param name="obj">列对象</param>
        /// <returns>如果范围对象小于本对象则返回小于0，否则返回大于0</returns>
        public int CompareTo(object obj)
        {
            // Orders by the col field first and then by the row field, ignoring spans and
            // worksheet. Any other object, including null, compares as equal and returns 0.
            if (obj is ExcelRange )
            {
                ExcelRange range = (ExcelRange)obj;
                if (GetCol() < range.GetCol())
                {
                    return -1;
                }
                else if (GetCol() == range.GetCol())
                {
                    // The row difference gives both sign and size; with equal col, rows 2 and 5
                    // yield -3.
                    return this.GetRow() - range.GetRow();
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 范围坐标文本，例如A6，B5,ZZ80,C3:E6
        /// </summary>
        public string Text
        {
            get
            {
                string s;
                // Single-cell form is used only when both spans are zero and the text was not
                // parsed as a range. A parsed range whose corners coincide, such as A1:A1,
                // therefore still prints two corners.
                if (rowSpan == 0 && colSpan == 0 && !hasRange)
                {
                    s = GetCellName(col, row);
                }
                else
                {
                    // Min and Abs rebuild the top-left and bottom-right corners even if a span was
                    // set negative: col 6 with colSpan -3 gives c1 3 and c2 6.
                    int c1 = Math.Min(col, col + colSpan);
                    int r1 = Math.Min(row, row + rowSpan);
                    int c2 = c1 + Math.Abs(colSpan);
                    int r2 = r1 + Math.Abs(rowSpan);
                    s = GetCellName(c1, r1) + z0ZzZzbkf.z0tsk + GetCellName(c2, r2);
                }
                if (this.GetWorksheet() != null && this.GetWorksheet().Length > 0)
                {
                    s = this.GetWorksheet() + z0ZzZzhjf.z0xdk + s;
                }
                return s;
            }
            set
            {
                int pos;
                string text = value;
                string topleft;
                string rightbottom;
                int c2, r2;
                bool c1Bigger;

                // Null or empty input returns without touching any field, so the previous
                // coordinates and worksheet stay.
                if (text == null || text.Length == 0)
                {
                    return;
                }
                // Everything before the first worksheet separator becomes the trimmed worksheet
                // name, and parsing resumes one character past that position. Without a separator,
                // the current Worksheet is kept.
                pos = text.IndexOf(z0ZzZzhjf.z0xdk);
                if (pos >= 0)
                {
                    this.Worksheet = text.Substring(0, pos).Trim();
                    text = text.Substring(pos + 1);
                }
                pos = text.IndexOf(z0ZzZzbkf.z0tsk);
                if (pos < 0)
                {
                    // For a single cell, digits go to col and letters to row, so B5 gives col 5
                    // and row 2, and both spans reset to zero.
                    hasRange = false;
                    this.col = ParseNumber(text);
                    this.row = ParseLetters(text);
                    this.rowSpan = 0;
                    this.colSpan = 0;
                    return;
                }
                hasRange = true;
                // Both corners are trimmed, so spaces around the range separator are accepted.
                topleft = text.Substring(0, pos).Trim();
                rightbottom = text.Substring(pos + 1).Trim();
                this.col = ParseNumber(topleft);
                this.row = ParseLetters(topleft);
                c2 = ParseNumber(rightbottom);
                r2 = ParseLetters(rightbottom);
                // Spans are absolute differences, and then the smaller corner becomes the start,
                // so corners may come in either order. E6:C3 yields col 3, row 3, colSpan 3,
                // rowSpan 2, the same as C3:E6.
                this.colSpan = System.Math.Abs(c2 - col);
                this.rowSpan = System.Math.Abs(r2 - this.row);
                c1Bigger = col > c2;
                if (c1Bigger)
                {
                    this.col = c2;
                }
                if (this.row > r2)
                {
                    this.row = r2;
                }
            }
        } 
        /// <summary>
        /// 返回字符串表示
        /// </summary>
        /// <returns>字符串表示</returns>
        public override string ToString()
        {
            return this.Text;
        }
        /// <summary>
        /// 行
        /// </summary>
        /// <returns>行</returns>
        internal int GetRow()
        {
            // Same value as Row; CompareTo reads it through this method.
            return row;
        }
        /// <summary>
        /// 根据标准样式，来获得列名，例如获得类似A1的坐标
        /// </summary>
        /// <param name="col">列</param>
        /// <param name="row">行</param>
        /// <returns>得到的列名</returns>
        public static string GetCellName(int col, int row)
        {
            // The letters come from the row argument and the digits from col, matching how the
            // Text setter fills these fields.
            return GetColumnLetters(row) + col.ToString();
        }
        /// <summary>
        /// 判断指定文本是否是标准范围样式
        /// </summary>
        /// <param name="text">文本</param>
        /// <returns>是否标准范围样式</returns>
        /// <example>ExcelRange.IsCellName("A1");</example>
        public static bool IsCellName(string text)
        {
            int p, count1, count2;
            bool allowed;
            int charCode;
            char ch;
            // Accepts one to three ASCII letters in either case, followed by one to seven digits
            // and nothing else. AB12 passes, while 1A, A1B, A, ABCD1 and any text with spaces
            // fail.
            if (text != null && text.Length > 0)
            {
                count1 = 0;
                count2 = 0;
                allowed = true;

                for (p = 0; p < text.Length; p++)
                {
                    ch = text[p];
                    charCode = ch;
                    if ((charCode >= 65 && charCode <= 90) || (charCode >= 97 && charCode <= 122))
                    {
                        // A letter after any digit ends the check, which keeps all letters before
                        // all digits.
                        if (count2 > 0)
                        {
                            return false;
                        }
                        else
                        {
                            count1++;
                            if (count1 > 3)
                            {
                                return false;
                            }
                        }
                    }
                    else if (charCode >= 48 && charCode <= 57)
                    {
                        if (count1 == 0)
                        {
                            return false;
                        }
                        count2++;
                        if (count2 > 7)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                return allowed && count1 > 0 && count2 > 0;
            }
            else
            {
                return false;
            }
            
        }
        /// <summary>
        /// 工作表名称
        /// </summary>
        /// <returns>工作表名称</returns>
        internal string GetWorksheet()
        {
            // Same value as Worksheet; the Text getter reads it through this method.
            return worksheet;
        }
        /// <summary>
        /// 将数字形式的列名转成 Excel 风格的列名
        /// </summary>
        /// <param name="col">数字形式的列名</param>
        /// <returns>Excel 风格的列名</returns>
        /// <example>
        /// ExcelRange.GetColumnLetters(1);
        /// ExcelRange.GetColumnLetters(26);
        /// </example>
        public static string GetColumnLetters(int col)
        {
            StringBuilder sb;
            string letter;
            int i;
            sb = new StringBuilder();
            letter = z0ZzZzzhf.z0cak;
            // Builds the letters right to left in bijective base 26. A remainder from 1 to 25
            // indexes the letter table. A remainder of 0 inserts the separate constant and counts
            // as 26 before the value is reduced. For 28, remainder 2 is inserted first; then (28 -
            // 2) / 26 = 1 puts table[1] in front of it. For 52, the constant is inserted first;
            // then (52 - 26) / 26 = 1 puts table[1] in front. Any value of 26 or less stops after
            // one step, so 26 and 0 both yield just the constant.
            while (true)
            {
                i = col % 26;
                if (i == 0)
                {
                    sb.Insert(0, z0ZzZzgzg.z0ask);
                    i = 26;
                }
                else
                {
                    sb.Insert(0, letter[i]);
                }
                if (col <= 26)
                {
                    break;
                }
                col = (col - i) / 26;
            }
            return sb.ToString();
        }
        /// <summary>
        /// 判断指定的文本是否是标准的范围坐标
        /// </summary>
        /// <param name="text">文本</param>
        /// <returns>是否正确的坐标</returns>
        /// <example>
        /// ExcelRange.IsRangeText("A1");
        /// ExcelRange.IsRangeText("A1:D4");
        /// ExcelRange.IsRangeText("text!A1:D4");
        /// </example>
        public static bool IsRangeText(string text)
        {
            int p;
            bool v1, v2;
            string text1, text2;

            if (text == null || text.Length == 0)
            {
                return false;
            }
            // Anything up to the first '!' is dropped without checking the sheet name.
            p = text.IndexOf('!');
            if (p >= 0)
            {
                text = text.Substring(p + 1);
            }
            p = text.IndexOf(':');
            // A ':' at index 0 is not treated as a split, so the whole text reaches IsCellName and
            // fails on that character. Otherwise each trimmed half must be a valid cell name by
            // itself, so A1: and A1:B2:C3 both fail.
            if (p > 0)
            {
                text1 = text.Substring(0, p).Trim();
                text2 = text.Substring(p + 1).Trim();
                v1 = IsCellName(text1);
                v2 = IsCellName(text2);
                return v1 && v2;
            }
            else
            {
                return IsCellName(text);
            }
        }

        /// <summary>
        /// 获得文本中数字部分的值
        /// </summary>
        /// <param name="letter">文本</param>
        /// <returns>转换后的数字类型</returns>
        public static int ParseNumber(string letter)
        {
            int value;
            char ch;
            string text;
            int i;

            // Digits anywhere in the text are joined in order and all other characters are
            // skipped, so AB12 and A1B2 both give 12. Text with no digits gives 0, while null or
            // empty text gives 1.
            if (letter != null && letter.Length > 0)
            {
                value = 0;
                text = letter;
                for (i = 0; i < text.Length; i++)
                {
                    ch = text[i];
                    if (char.IsNumber(ch))
                    {
                        value =value  * 10 + ch - 48;
                    }
                }
                return value;
            }
            else
            {
                return 1;
            }
        } 
        /// <summary>
        /// 获得文本中字母部分的值
        /// </summary>
        /// <param name="letter">文本</param>
        /// <returns>转换后的数字类型</returns>
        public static int ParseLetters(string letter)
        {
            int value;
            char ch;
            string text;
            int i;

            // After upper-casing, letters are read in bijective base 26 with A as 1 and Z as 26,
            // skipping other characters. AB gives 1 * 26 + 2 = 28 and b5 gives 2. Text with no
            // letters gives 0, while null or empty text gives 1.
            if (letter != null && letter.Length > 0)
            {
                value = 0;
                text = letter.ToUpper();
                for (i = 0; i < text.Length; i++)
                {
                    ch = text[i];
                    if (char.IsLetter(ch))
                    {
                        value = value * 26 + ch - 65 + 1;
                    }
                }
                return value;
            }
            else
            {
                return 1;
            }
        }
    }
}
