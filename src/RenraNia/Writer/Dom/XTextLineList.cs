/*
 * Implements an ordered list of document lines, with queries used by layout and hit testing. Total
 * height is the sum of every line's height, and a y-coordinate is mapped to a line by binary
 * search over each line's text band. That search relies on lines being stored in increasing,
 * non-overlapping Top order. Index and membership lookups trust a line's cached Index when the
 * slot at that position still holds the same object; GetLineIndex falls back to a linear search,
 * while Contains does not. Many internal members are thin aliases that forward to the public ones.
 */
using System;
using System.Text;
using System.Diagnostics;
using System.ComponentModel;
using System.Runtime.InteropServices;

using RenraNia.Common;
using RenraNia.ComInterfaces;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 文档行列表
    /// </summary>
    [DCPublishAPI]
    [Microsoft.VisualBasic.ComClass( "00012345-6789-ABCD-EF01-23456789000E" , "6C5B2797-EE70-4854-851A-9802A4D73530" )]
    [DebuggerTypeProxy(typeof(ListDebugView))]
    [DebuggerDisplay("Count={ Count }")]
    [ComDefaultInterface( typeof( IXTextLineList ) )]
    [System.Runtime.InteropServices.Guid("00012345-6789-ABCD-EF01-23456789000E")]
    [ClassInterface( ClassInterfaceType.None )]
    [ComVisible( true )]
    public class XTextLineList : RenraNia.Common.DCList<XTextLine>, IXTextLineList
    {
        /// <summary>
        /// 列表的总高度
        /// </summary>
        public float Height
        {
            get
            {
                // Sums every line's Height in list order; an empty list gives 0.
                float v = 0;
                XTextLine lastline = null;
                foreach (XTextLine line in this)
                {
                    lastline = line;
                    v += line.Height;
                }
                return v;
            }
        }
        /// <summary>
        /// 获取列表中的第一行实例。如果列表为空则返回空引用
        /// </summary>
        /// <returns>第一行实例</returns>
        internal XTextLine GetFirstLine()
        {
            if (this.Count > 0)
            {
                return this[0];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 初始化对象
        /// </summary>
        /// <param name="capacity">初始容量</param>
        public XTextLineList(int capacity)
            : base(capacity)
        {

        }
        /// <summary>
        /// 初始化对象
        /// </summary>
        public XTextLineList()
        {
        }

        #region IXTextLineList 成员
        internal string UMD
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                // Emits one text line per list line as "index,top,height", for example "0,12.5,40"
                // for a first line at top 12.5 that is 40 tall. The numbers use the current
                // culture's float formatting.
                for ( int iCount = 0 , iLen = this.Count ; iCount < iLen ; iCount ++)
                {
                    XTextLine line = this[iCount];
                    sb.AppendLine(
                        iCount.ToString() + "," + line.Top.ToString() + "," + line.Height.ToString());
                }
                return sb.ToString();
            }
        }
        /// <summary>
        /// 按照顺序对每一行执行布局准备操作
        /// </summary>
        internal void ReLayoutLinesBeginLayout()
        {
            // Each line's layout state is cleared here, and then the list-level ClearAfterLayout
            // passes over every line once more.
            foreach (XTextLine line in this)
            {
                line.ClearAfterLayout();
            }
            ClearAfterLayout();
        }
        /// <summary>
        /// Marks every line's size as invalid, then clears each line's layout state through
        /// ClearAfterLayout.
        /// </summary>
        internal void InvalidaLineHeight()
        {
            foreach (XTextLine line in this)
            {
                line.InvalidateSize();
            }
            ClearAfterLayout();
        }
        /// <summary>
        /// 查找指定指定坐标所在的行索引
        /// </summary>
        /// <param name="top">Y坐标</param>
        /// <returns>行索引</returns>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public int GetLineIndex(float top)
        {
            // An empty list has no line to hit.
            if (this.Count == 0)
            {
                return -1;
            }
            if (this.Count == 1)
            {
                XTextLine firstLine = this[0];
                // The band excludes LineSpaceBefore plus 1.5 units at the top and 1.5 units at the
                // bottom. For example, Top 100, LineSpaceBefore 4 and Bottom 130 accept only y
                // strictly between 105.5 and 128.5.
                if (top > firstLine.Top + firstLine.LineSpaceBefore + 1.5f
                    && top < firstLine.Bottom - 1.5f)
                {
                    return 0;
                }
                return -1;
            }
            //首先尝试使用二分查找法查找
            int low = 0;
            int high = this.Count - 1;
            // Binary search assumes the lines are sorted by Top. A y in a gap between bands, such
            // as in line spacing or the 1.5-unit margins, matches no line.
            while (low <= high)
            {
                int middle = (low + high) >> 1;
                XTextLine line = this[middle];
                // The same band as the single-line case, but inclusive at the top; for example,
                // Top 200, LineSpaceBefore 0 and Bottom 220 accept 201.5 up to, but not including,
                // 218.5.
                float txtTop = line.Top + line.LineSpaceBefore + 1.5f;
                float txtBottom = line.Bottom - 1.5f;
                if ( txtTop > top)
                {
                    // 如果当前的坐标位于这一行的上方
                    high = middle - 1;
                }
                else if (txtBottom <= top)
                {
                    // 如果当前坐标位于这一行的下方
                    low = middle + 1;
                }
                else  // 如果这一行包含这个坐标，那么返回
                {
                    return middle;
                }
            }
            // The coordinate lies above the first band, below the last band, or in a gap between
            // two bands.
            return -1;
        }
        /// <summary>
        /// 最后一行
        /// </summary>
        public XTextLine LastLine
        {
            get
            {
                if (this.Count > 0)
                {
                    return this[this.Count - 1];
                }
                else
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// 设置指定索引位置的行对象
        /// </summary>
        /// <param name="index">索引位置</param>
        /// <param name="value">要写入的值</param>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public void SetItem(int index, XTextLine value)
        {
            this[index] = value;
        }
        /// <summary>
        /// 获得给定文档行的前一行的引用
        /// </summary>
        /// <param name="line">文档行对象</param>
        /// <returns></returns>
        internal XTextLine FindPrevLine(XTextLine line)
        {
            if (line != null)
            {
                // Linear search; a line that is absent (-1) or first (0) has no previous line, so
                // the result is null.
                int index = this.IndexOf(line);
                if (index > 0)
                {
                    return this[index - 1];
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
 
        /// <summary>
        /// 获得指定行对象的索引
        /// </summary>
        /// <param name="line">行对象实例。如果为空引用则引发异常</param>
        /// <returns>行号值，如果行对象不存在此时则返回-1</returns>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public int GetLineIndex(XTextLine line)
        {
            if (line == null)
            {
                throw new ArgumentNullException("line");
            }
            // A line's cached Index is trusted only if it is in range and that slot holds this
            // very object; otherwise a linear IndexOf runs, which returns -1 when the line is
            // absent.
            int index = line.Index;
            if (index >= 0 && index < this.Count && object.ReferenceEquals(this[index] , line))
            {
                return index;
            }
            else
            {
                return this.IndexOf(line);
            }
        }

        /// <summary>
        /// 是否包含指定的行对象
        /// </summary>
        /// <param name="line">行对象实例。如果为空则返回假</param>
        /// <returns>是否包含</returns>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public bool Contains(XTextLine line)
        {
            // Membership is decided only from the cached Index. A line stored at a slot other than
            // its Index reports false, because no linear search follows.
            return line != null 
                && line.Index >= 0 
                && line.Index < this.Count 
                && object .ReferenceEquals(this[line.Index] , line );
        }
        #endregion

        /// <summary>
        /// 第一行
        /// </summary>
        public XTextLine FirstLine
        {
            get
            {
                if (this.Count > 0)
                {
                    return this[0];
                }
                else
                {
                    return null;
                }
            }
        }
            /// <summary>
        /// The line at the given index.
        /// </summary>
        internal XTextLine z0hsk(int index)
        {
            return this[index];
        }

        /// <summary>
        /// The index of the line in the list, -1 when absent.
        /// </summary>
        internal int z0ldk(XTextLine line)
        {
            return this.IndexOf(line);
        }

        /// <summary>
        /// The index of the line, through its cached index first.
        /// </summary>
        internal int FastIndexOf(XTextLine line)
        {
            // Forwards to GetLineIndex(XTextLine), so a null line throws ArgumentNullException.
            return GetLineIndex(line);
        }

        /// <summary>
        /// The line before the given one.
        /// </summary>
        internal XTextLine GetPreviousLine(XTextLine line)
        {
            // Same as FindPrevLine: null for a null, absent or first line.
            return FindPrevLine(line);
        }

        /// <summary>
        /// Empties a list taken from the line-list buffer.
        /// </summary>
        internal void Reset()
        {
            // Reset and z0jdk both just clear the list.
            this.Clear();
        }

        /// <summary>
        /// Empties the list.
        /// </summary>
        internal void z0jdk()
        {
            this.Clear();
        }

        /// <summary>
        /// The backing array of the lines; only the first Count slots hold lines.
        /// </summary>
        internal XTextLine[] InnerArray
        {
            // Returns the list's own storage array without copying it, so writes through it change
            // the list directly.
            get { return this.ar; }
        }

        /// <summary>
        /// The first line (FirstLine), or null.
        /// </summary>
        internal XTextLine z0zfk()
        {
            return this.FirstLine;
        }

        /// <summary>
        /// Whether the line is in the list.
        /// </summary>
        internal bool z0kdk(XTextLine line)
        {
            // Goes through Contains, so the result depends on each line's cached Index.
            return this.Contains(line);
        }

        /// <summary>
        /// Clears the layout state of every line.
        /// </summary>
        internal void ClearAfterLayout()
        {
            // Clears the layout state of each line in list order.
            foreach (XTextLine line in this)
            {
                line.ClearAfterLayout();
            }
        }
    }
}
