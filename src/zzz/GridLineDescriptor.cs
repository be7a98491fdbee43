/*
 * Collects horizontal and vertical grid segments and reduces them to a short, ordered set for
 * drawing. AddLine, AddRectangle and AddTextLine each build a GridLine, put its coordinates in
 * order, compute its StyleKey and append it to the shared myLines list. GetMergedLines copies that
 * list to an array and passes it to MergeLines, which uses RemoveCoveredLines and Compact to drop
 * covered and out-of-region lines. MergeLines also joins overlapping same-style segments and trims
 * overlapping different-style ones. GetMergedLines then numbers the survivors and sorts them with
 * GridLineComparer: special lines first, then by ZIndex, then by merged order.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace zzz
{
    /// <summary>
    /// 格子线描述器
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class GridLineDescriptor
    {
        /// <summary>
        /// 删除被同方向的其他线完全覆盖的线
        /// </summary>
        /// <param name="lines">线条数组</param>
        /// <returns>剩余的线条数量</returns>
        private static int RemoveCoveredLines(GridLine[] lines)
        {
            int count = lines.Length;
            int removedCount = 0;
            // Walks from the end and nulls a covered line in place; the inner scan skips those
            // nulls, and the array is compacted once at the end.
            for (int index = count - 1; index >= 0; index--)
            {
                GridLine line = lines[index];
                // Only special lines and opaque white lines (exact ARGB match with Color.White)
                // can be removed here; any other line stays even if fully overlapped.
                if (!(line.IsSpecial || line.Color.ToArgb() == WhiteArgb))
                {
                    continue;
                }
                foreach (GridLine other in lines)
                {
                    if (other == null || other == line || line.Horizontal != other.Horizontal)
                    {
                        continue;
                    }
                    // A cover must be a normal line of positive width, so two special or white
                    // lines never remove each other.
                    if (other.IsSpecial || other.LineWidth <= 0)
                    {
                        continue;
                    }
                    bool covered;
                    // Containment is inclusive and needs the exact same coordinate: a white
                    // horizontal line at Top 5 from 10 to 20 is removed by a black one at Top 5
                    // from 0 to 30, but not by one at Top 5.5.
                    if (line.Horizontal)
                    {
                        // 水平线
                        covered = line.Top == other.Top
                            && other.Left <= line.Left
                            && other.Right >= line.Right;
                    }
                    else
                    {
                        // 垂直线
                        covered = line.Left == other.Left
                            && other.Top <= line.Top
                            && other.Bottom >= line.Bottom;
                    }
                    if (covered)
                    {
                        removedCount++;
                        lines[index] = null;
                        // One cover is enough, so scanning stops as soon as this line is gone.
                        break;
                    }
                }
            }
            if (removedCount > 0)
            {
                // Compact shifts the survivors left in order and returns how many remain.
                count = Compact(lines, 0, count);
            }
            return count;
        }


        /// <summary>
        /// 加入一条直线
        /// </summary>
        public void AddLine(float x1, float y1, float x2, float y2, System.Drawing.Color color, float lineWidth, System.Drawing.Drawing2D.DashStyle lineStyle, int zIndex, bool isSpecial)
        {
            GridLine line = new GridLine();
            // Equal y values make the segment horizontal; a zero-length segment is also treated as
            // horizontal.
            if (y1 == y2)
            {
                line.Horizontal = true;
                // Left is stored as the smaller x so that Left <= Right for horizontal lines,
                // which the merge and cover tests rely on.
                if (x1 < x2)
                {
                    line.Left = x1;
                    line.Right = x2;
                }
                else
                {
                    line.Left = x2;
                    line.Right = x1;
                }
                line.Top = y1;
                line.Bottom = y2;
            }
            else
            {
                line.Horizontal = false;
                if (y1 < y2)
                {
                    line.Top = y1;
                    line.Bottom = y2;
                }
                else
                {
                    line.Top = y2;
                    line.Bottom = y1;
                }
                // For vertical lines only y is ordered; Left and Right keep x1 and x2 as passed,
                // and the merge and cover tests read Left only.
                line.Left = x1;
                line.Right = x2;
            }
            line.Color = color;
            line.LineWidth = lineWidth;
            line.LineStyle = lineStyle;
            line.ZIndex = zIndex;
            line.IsSpecial = isSpecial;

            // The key must be recomputed after the style fields are set, because MergeLines
            // compares keys rather than the individual fields.
            line.RefreshStyleKey();

            myLines.Add(line);

        }

        /// <summary>
        /// Shared store, filled by the Add methods and read by GetMergedLines and SortLines.
        /// </summary>
        private List<GridLine> myLines = new List<GridLine>();
        /// <summary>
        /// 所有线对象
        /// </summary>
        public List<GridLine> Lines
        {
            get
            {
                return myLines;
            }
            // After a replacement, later Add calls append to the new list.
            set
            {
                myLines = value;
            }
        }

        /// <summary>
        /// 将线条数组进行合并处理，处理后得到最精简的线条数量
        /// </summary>
        /// <param name="count">返回有效的线条数量</param>
        /// <param name="bounds">有效区域</param>
        public GridLine[] GetMergedLines(ref int count, RectangleF bounds)
        {
            // ToArray copies only the references, so the merge step changes the same GridLine
            // objects that Lines holds.
            GridLine[] lines = myLines.ToArray();


            // MergeLines leaves the surviving lines packed at the front; entries from count onward
            // are null, and the returned array keeps its full original length.
            count = MergeLines(lines, bounds);


            // Index records the merged order so the comparer can break ties between equal ZIndex
            // values, since Array.Sort is not stable.
            for (int index = 0; index < count; index++)
            {
                lines[index].Index = index;
            }

            // Only the first count entries are sorted, which keeps the null tail away from the
            // comparer.
            Array.Sort<GridLine>(lines, 0, count, GridLineDescriptor.GridLineComparer.Instance);
            return lines;
        }

        #region 内部辅助 

        /// <summary>
        /// 合并相同样式的线，裁剪不同样式的重叠线，删除区域外的线
        /// </summary>
        /// <param name="lines">线条数组</param>
        /// <param name="bounds">有效区域</param>
        /// <returns>剩余的线条数量</returns>
        private static int MergeLines(GridLine[] lines, RectangleF bounds)
        {
            // Covered special and white lines are removed first, so the loop below starts from a
            // packed array with no nulls.
            int count = RemoveCoveredLines(lines);
            // The accepted region is widened by 8 units on the top and left and by 16 on the right
            // and bottom; with bounds (0, 0, 100, 50), horizontal lines are kept for Top in [-8,
            // 66] and vertical lines for Left in [-8, 116].
            float top = bounds.Top - 8f;
            float left = bounds.Left - 8f;
            float right = bounds.Right + 16f;
            float bottom = bounds.Bottom + 16f;
            bool changed = false;
            // Each line is compared only with lines before it, so the loop stops at index 1 and
            // the entry at index 0 is kept as is. Nulls are written only at the current index, so
            // every earlier entry read below is still non-null.
            for (int index = count - 1; index > 0; index--)
            {
                GridLine line = lines[index];
                if (line.Horizontal)
                {
                    // 水平线
                    if (line.Top < top || line.Top > bottom)
                    {
                        lines[index] = null;
                        changed = true;
                        continue;
                    }
                    for (int index2 = index - 1; index2 >= 0; index2--)
                    {
                        GridLine previous = lines[index2];
                        // Segments on the same Top that overlap or just touch count; only the
                        // nearest such earlier line is handled before the inner loop breaks.
                        if (previous.Horizontal
                            && line.Top == previous.Top
                            && line.Left <= previous.Right
                            && line.Right >= previous.Left)
                        {
                            if (line.StyleKey == previous.StyleKey)
                            {
                                if (line.Left < previous.Left)
                                {
                                    previous.Left = line.Left;
                                }
                                if (line.Right > previous.Right)
                                {
                                    previous.Right = line.Right;
                                }
                                changed = true;
                                lines[index] = null;
                            }
                            else
                            {
                                // Different styles trim the earlier line and keep the later one
                                // whole: an earlier 0..10 against a later 5..20 becomes 0..5, and
                                // an earlier 10..30 against a later 0..20 becomes 20..30. When the
                                // later line reaches past the earlier one on both sides, neither
                                // branch applies.
                                if (previous.Left < line.Left)
                                {
                                    // 左边重叠
                                    previous.Right = line.Left;
                                }
                                else if (previous.Right > line.Right)
                                {
                                    previous.Left = line.Right;
                                }
                            }
                            break;
                        }
                    }
                }
                else
                {
                    // 垂直线
                    if (line.Left < left || line.Left > right)
                    {
                        changed = true;
                        lines[index] = null;
                        continue;
                    }
                    for (int index2 = index - 1; index2 >= 0; index2--)
                    {
                        GridLine previous = lines[index2];
                        // Same rules as the horizontal branch, with Left as the shared coordinate
                        // and Top and Bottom as the extent.
                        if (previous.Horizontal == false
                            && line.Left == previous.Left
                            && line.Top <= previous.Bottom
                            && line.Bottom >= previous.Top)
                        {
                            if (line.StyleKey == previous.StyleKey)
                            {
                                if (line.Top < previous.Top)
                                {
                                    previous.Top = line.Top;
                                }
                                if (line.Bottom > previous.Bottom)
                                {
                                    previous.Bottom = line.Bottom;
                                }
                                changed = true;
                                lines[index] = null;
                            }
                            else
                            {
                                // An earlier line that starts higher is cut to end at the later
                                // line's Top; otherwise one that reaches lower is cut to start at
                                // its Bottom.
                                if (previous.Top < line.Top)
                                {
                                    // 上边重叠
                                    previous.Bottom = line.Top;
                                }
                                else if (previous.Bottom > line.Bottom)
                                {
                                    previous.Top = line.Bottom;
                                }
                            }
                            break;
                        }
                    }
                }
            }
            // Compaction runs only when a line was removed; trimming alone leaves no gaps.
            if (changed)
            {
                count = Compact(lines, 0, count);
            }
            return count;
        }

        /// <summary>
        /// Packs the non-null entries of lines[startIndex .. startIndex + length) to the front of
        /// that range in their original order and nulls the vacated slots.
        /// </summary>
        private static int Compact(GridLine[] lines, int startIndex, int length)
        {
            if (lines == null)
            {
                throw new ArgumentNullException(z0ZzZzizg.z0jdk);
            }
            if (startIndex < 0)
            {
                throw new ArgumentOutOfRangeException(z0ZzZzlgf.z0msk + startIndex.ToString());
            }
            if (length < 0)
            {
                throw new ArgumentOutOfRangeException(z0ZzZzchf.z0psk + length.ToString());
            }
            if (startIndex + length > lines.Length)
            {
                throw new ArgumentOutOfRangeException(z0ZzZzjhf.z0lak + lines.Length.ToString());
            }
            if (length == 0)
            {
                return 0;
            }

            int nullCount = 0;
            int endIndex = startIndex + length - 1;
            // Each non-null entry moves back by the number of nulls seen so far: [A, null, B,
            // null, C] becomes [A, B, C, null, null] and 3 is returned.
            for (int index = startIndex; index <= endIndex; index++)
            {
                if (lines[index] == null)
                {
                    nullCount++;
                    continue;
                }
                if (nullCount > 0)
                {
                    lines[index - nullCount] = lines[index];
                    lines[index] = null;
                }
            }
            return length - nullCount;
        }

        /// <summary>
        /// 测试
        /// </summary>
        private static bool IsOverlap(float start1, float end1, float start2, float end2)
        {
            // The intervals are closed, so touching ends count: (0, 5) and (5, 10) overlap.
            return start1 <= end2 && end1 >= start2;
        }

        /// <summary>
        /// Cached ARGB of opaque white, used by RemoveCoveredLines to recognise white lines; a
        /// white with any other alpha does not match.
        /// </summary>
        private static readonly int WhiteArgb = System.Drawing.Color.White.ToArgb();

        /// <summary>
        /// Orders special lines before normal ones, then by ascending ZIndex, then by ascending
        /// Index.
        /// </summary>
        private class GridLineComparer : System.Collections.Generic.IComparer<GridLine>
        {
            public int Compare(GridLine x, GridLine y)
            {
                if (x.IsSpecial != y.IsSpecial)
                {
                    if (x.IsSpecial)
                    {
                        return -1;
                    }
                    else
                    {
                        return 1;
                    }
                }
                int result = (x.ZIndex - y.ZIndex);
                if (result == 0)
                {
                    // Index is assigned just before sorting, so lines with equal ZIndex keep their
                    // prior relative order.
                    result = x.Index - y.Index;
                }
                return result;
            }
            public static readonly GridLineComparer Instance = new GridLineComparer();
        }

        /// <summary>
        /// Numbers the list entries in their current order, skipping nulls, then sorts the list in
        /// place with the same ordering that GetMergedLines uses.
        /// </summary>
        private void SortLines()
        {
            int count = myLines.Count;
            for (int index = 0; index < count; index++)
            {
                if (myLines[index] == null)
                {
                    continue;
                }
                myLines[index].Index = index;
            }
            myLines.Sort(new GridLineComparer());
        }

        #endregion
        /// <summary>
        /// Mutable segment record: a horizontal line uses Top for its position and Left and Right
        /// for its extent, while a vertical line uses Left for its position and Top and Bottom for
        /// its extent.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class GridLine
        {

            /// <summary>
            /// 文本内容
            /// </summary>
            public string Text = null;

            /// <summary>
            /// Lines with equal keys may be joined by MergeLines; the value is set by
            /// RefreshStyleKey.
            /// </summary>
            public long StyleKey = 0;

            /// <summary>
            /// Position used as the last tie-breaker when sorting; set by GetMergedLines and
            /// SortLines.
            /// </summary>
            public int Index = 0;

            public float Right = 0f;

            public System.Drawing.Drawing2D.DashStyle LineStyle = System.Drawing.Drawing2D.DashStyle.Solid;

            public int ZIndex = 0;
            public Color Color = DefaultColor;

            public bool IsSpecial = false;

            /// <summary>
            /// NaN compares unequal to everything, so a line whose Left was never set fails every
            /// equality and ordering test on Left.
            /// </summary>
            public float Left = float.NaN;

            public float LineWidth = 1f;

            public bool Horizontal = false;

            public float Top = 0f;

            public float Bottom = 0f;

            public override string ToString()
            {

                string Line = "";
                // A line with Left equal to Right is marked with a bar and one with Top equal to
                // Bottom with a dash; a point gets the bar, and a line that matches neither gets
                // no marker.
                if (Left == Right)
                {
                    Line = " | ";
                }
                else if (Top == Bottom)
                {
                    Line = " - ";
                }

                // An asterisk marks a special line and a hash marks a normal one.
                if (this.IsSpecial)
                {
                    Line += "*";
                }
                else
                {
                    Line += "#";
                }


                // FormatValue pads each coordinate to 11 characters so that dumped lines line up
                // in columns.
                return this.Text + " " + Line + "  " + FormatValue(this.Left) + " , " + FormatValue(this.Top) + " -> " + FormatValue(this.Right) + " , " + FormatValue(this.Bottom);

            }

            public void RefreshStyleKey()
            {
                if (this.IsSpecial)
                {
                    // All special lines share one key, so they merge with each other whatever
                    // their color, width or style.
                    this.StyleKey = int.MinValue;
                }
                else
                {
                    // The ARGB int is sign-extended into the long and then shifted left by 4 +
                    // style, 8 + truncated width*2, 1 + ZIndex, and 1. For a solid (0) line of
                    // width 1 at ZIndex 0, the shifts are 4, 10, 1 and 1, so the key is the ARGB
                    // value times 2^16.
                    this.StyleKey = this.Color.ToArgb();
                    this.StyleKey <<= 4 + (int)this.LineStyle;
                    this.StyleKey <<= 8 + (int)(this.LineWidth * 2f);
                    this.StyleKey <<= 1 + this.ZIndex;
                    this.StyleKey <<= 1;
                }
            }

            private static readonly System.Drawing.Color DefaultColor = System.Drawing.Color.Black;
            /// <summary>
            /// 克隆线的对象
            /// </summary>
            public GridLine Clone()
            {
                // MemberwiseClone copies every field, and all of them are value types or a string,
                // so the clone's coordinates can be changed without affecting the original.
                return (GridLine)MemberwiseClone();
            }

            private string FormatValue(float value)
            {
                // Uses the current culture's float formatting; values shorter than 11 characters
                // get trailing spaces, and longer ones are left as they are.
                string Value = value.ToString();
                if (Value.Length < 11)
                {
                    Value += new string(' ', 11 - Value.Length);
                }
                return Value;
            }
        }//class GridLine

        /// <summary>
        /// 加入一个矩形边框
        /// </summary>
        public void AddRectangle(RectangleF bounds, bool leftBorder, bool topBorder, bool rightBorder, bool bottomBorder, System.Drawing.Color color, float lineWidth, System.Drawing.Drawing2D.DashStyle lineStyle, int zIndex, bool isSpecial)
        {
            // Empty or inverted bounds add nothing, even when border flags are set.
            if (bounds.Width <= 0 || bounds.Height <= 0)
            {
                return;
            }
            // Each enabled side becomes a separate line through AddLine; the top and bottom sides
            // have equal y values and so are horizontal, while the left and right sides are
            // vertical.
            if (leftBorder)
            {
                AddLine(bounds.Left, bounds.Top, bounds.Left, bounds.Bottom, color, lineWidth, lineStyle, zIndex, isSpecial);

            }
            if (topBorder)
            {
                AddLine(bounds.Left, bounds.Top, bounds.Right, bounds.Top, color, lineWidth, lineStyle, zIndex, isSpecial);


            }
            if (rightBorder)
            {
                AddLine(bounds.Right, bounds.Top, bounds.Right, bounds.Bottom, color, lineWidth, lineStyle, zIndex, isSpecial);

            }
            if (bottomBorder)
            {
                AddLine(bounds.Left, bounds.Bottom, bounds.Right, bounds.Bottom, color, lineWidth, lineStyle, zIndex, isSpecial);

            }
        }

        /// <summary>
        /// 创建一个带文本内容的线
        /// </summary>
        /// <param name="color">线条颜色</param>
        /// <param name="lineWidth">线条宽度</param>
        public void AddTextLine(string text, float x1, float y1, float x2, float y2, System.Drawing.Color color, float lineWidth, System.Drawing.Drawing2D.DashStyle lineStyle, int zIndex, bool isSpecial)
        {
            GridLine line = new GridLine();

            // 加入线条对象
            line.Text = text;
            // Unlike AddLine, this orders both axes, so Left <= Right and Top <= Bottom hold for
            // vertical lines too.
            if (x1 < x2)
            {
                line.Left = x1;
                line.Right = x2;
            }
            else
            {
                line.Left = x2;
                line.Right = x1;
            }
            if (y1 < y2)
            {
                line.Top = y1;
                line.Bottom = y2;
            }
            else
            {
                line.Top = y2;
                line.Bottom = y1;
            }
            // Direction follows the y values passed in, so a zero-length segment counts as
            // horizontal.
            line.Horizontal = y1 == y2;
            line.Color = color;
            line.LineWidth = lineWidth;

            line.LineStyle = lineStyle;
            line.ZIndex = zIndex;
            line.IsSpecial = isSpecial;
            // Text does not enter the style key, so lines with different text but the same style
            // can merge, and the earlier line's Text is the one kept.
            line.RefreshStyleKey();

            myLines.Add(line);
        }
    }//class GridLineDescriptor
}//namespace zzz
