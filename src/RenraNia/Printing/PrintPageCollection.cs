/*
 * Holds an ordered list of PrintPage objects together with the unit they are measured in, and
 * answers layout questions over it: total height, widest width, first and last page, which page
 * holds a vertical position, and a sub-range of pages. Position lookups walk the pages in list
 * order, so GetIndexAt needs pages sorted by ascending GetY, and ContainsTop stacks page heights
 * starting from TopPosition. The z0-prefixed methods only forward to the named members, so they
 * behave exactly as those members do.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Drawing;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using RenraNia.ComInterfaces;
using RenraNia.Common;

namespace RenraNia.Printing
{
    /// <summary>
    /// 排列分页清单
    /// </summary>
    [Serializable()]
    [ComClass("C9298742-0307-44F3-9FC8-2E6F27AC4246", "D88C776B-B1B2-4661-9DD6-0F38C83ED776")]
    [Guid("C9298742-0307-44F3-9FC8-2E6F27AC4246")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IPrintPageCollection))]
    [System.Diagnostics.DebuggerDisplay("Count={ Count }")]
    [System.Diagnostics.DebuggerTypeProxy(typeof(RenraNia.Common.ListDebugView))]
    public class PrintPageCollection
        : System.Collections.Generic.List<PrintPage> , 
        RenraNia.ComInterfaces.IPrintPageCollection
    {
        private int m_Tag = 50;
        /// <summary>
        /// 用于存储额外信息的标记信息
        /// </summary>
        public int Tag
        {
            get { return m_Tag; }
            set { m_Tag = value; }
        }
         

        /// <summary>
        /// 分页对应的测量单位
        /// </summary>
        [System.ComponentModel.Description("分页对应的测量单位")]
        [System.ComponentModel.DefaultValue(typeof(GraphicsUnit), "Document")]
        private GraphicsUnit m_GraphicsUnit = GraphicsUnit.Document;
        /// <summary>
        /// 分页对应的测量单位
        /// </summary>
        public System.Drawing.GraphicsUnit GraphicsUnit
        {
            get { return m_GraphicsUnit; }
            set { m_GraphicsUnit = value; }
        }



        /// <summary>
        /// 是否发生打印页面溢出错误
        /// </summary>
        protected bool m_OverflowError = false ;


        /// <summary>
        /// Returns null instead of throwing when index is outside 0 to Count - 1.
        /// </summary>
        /// <summary>
        /// 页面的度量单位
        /// </summary>
        public GraphicsUnit z0zfk()
        {
            return this.GraphicsUnit;
        }

        /// <summary>
        /// 从 startIndex 到 endIndex 的页面（负数表示不限）
        /// </summary>
        public PrintPageCollection z0zfk(int startIndex, int endIndex)
        {
            // Forwards to SubPages, so a negative index means no bound on that side and the result
            // may be this same instance.
            return this.SubPages(startIndex, endIndex);
        }

        /// <summary>
        /// 文档位置 vTop 所在页面的序号
        /// </summary>
        public int z0zfk(float vTop, int defaultValue)
        {
            // Forwards to GetIndexAt, so an empty collection yields -1 rather than defaultValue.
            return this.GetIndexAt(vTop, defaultValue);
        }

        /// <summary>
        /// 所有页面的高度之和
        /// </summary>
        public float z0gdk()
        {
            return this.PageSizeSumHeight;
        }

        /// <summary>
        /// 最宽页面的宽度
        /// </summary>
        public float z0jdk()
        {
            return this.GetMaxPageWidth();
        }

        public PrintPage z0fdk()
        {
            return this.GetFirstPage();
        }

        public PrintPage z0kdk()
        {
            return this.LastPage;
        }

        /// <summary>
        /// Bounds-checked read: any index outside 0 to Count - 1, including negatives, yields null
        /// instead of the ArgumentOutOfRangeException the List indexer throws.
        /// </summary>
        public PrintPage SafeGet( int index )
        {
            if( index >= 0 && index < this.Count )
            {
                return this[index];
            }
            return null;
        }

        internal PrintPage GetFirstPage()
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
        /// 计算集合中页面的内容累计高度
        /// </summary>
        public float PageSizeSumHeight
        {
            get
            {
                // Sums every page's Height with no gaps or offset, so an empty collection gives 0
                // and TopPosition is not included.
                float height = 0;
                foreach (PrintPage page in this)
                {
                    height += page.Height;
                }
                return height;
            }
        }
        /// <summary>
        /// 最后一个页面的实际高度
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public PrintPage LastPage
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
        /// 获得页面的最大宽度
        /// </summary>
        /// <returns></returns>
        public float GetMaxPageWidth()
        {
            // Starts at 0, so an empty collection, or one whose widths are all zero or negative,
            // reports 0.
            float width = 0;
            foreach (PrintPage pg in this)
            {
                if (pg.Width > width)
                {
                    width = pg.Width;
                }
            }
            return width;
        }
        /// <summary>
        /// 累计页面高度
        /// </summary>
        private float m_TopPosition = 0;
        /// <summary>
        /// 累计页面高度
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public float TopPosition
        {
            get { return m_TopPosition; }
            set { m_TopPosition = value; }
        }
        /// <summary>
        /// 测试某个纵坐标是否能在当前打印页范围内
        /// </summary>
        /// <param name="vTop">以像素为单位的坐标</param>
        /// <returns></returns>
        public bool ContainsTop(int vTop)
        {
            // The scan starts from TopPosition rather than 0, so each page's bottom edge is
            // TopPosition plus the heights up to and including that page. Example: TopPosition 100
            // with heights 50 and 60 gives bottoms 150 and 210; vTop 180 first falls below 210 and
            // returns true, while vTop 210 returns false because the test is strictly greater.
            float pos = m_TopPosition;
            foreach (PrintPage page in this)
            {
                pos = pos + page.Height;
                if (pos > vTop)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 获得一个子集合
        /// </summary>
        /// <param name="startIndex"></param>
        /// <param name="endIndex"></param>
        /// <returns></returns>
        public PrintPageCollection SubPages(int startIndex, int endIndex)
        {
            // Both bounds negative means no limit, so the collection itself is returned rather
            // than a copy, and adding to or removing from the result changes this collection.
            if (startIndex < 0 && endIndex < 0)
            {
                return this;
            }
            // A range that covers every index also returns this same instance.
            if (startIndex <= 0 && endIndex >= this.Count - 1)
            {
                return this;
            }

            // Example with 5 pages: SubPages(1, -1) gives first 1 and last 4, so pages 1 to 4 are
            // copied; SubPages(2, 9) clamps last to 4; SubPages(7, 2) leaves first above last and
            // yields an empty collection.
            int first = Math.Max(0, startIndex);
            int last = this.Count - 1;
            if (endIndex >= 0)
            {
                last = Math.Min(endIndex, this.Count - 1);
            }
            // The new collection holds the same PrintPage objects, not copies, and starts with its
            // own default Tag, GraphicsUnit and TopPosition.
            PrintPageCollection result = new PrintPageCollection();
            for (int iCount = first; iCount <= last; iCount++)
            {
                result.Add(this[iCount]);
            }

            return result;



        }
        /// <summary>
        /// 用于计算的最后页面
        /// </summary>
        public PrintPage LastPageForCalculate
        {
            get
            {
                // Returns the same element as LastPage: the final page, or null when the
                // collection is empty.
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
        /// 获得指定Y位置的页面的索引号
        /// </summary>
        /// <param name="vTop"></param>
        /// <param name="ndefaultValue"></param>
        /// <returns></returns>
        public int GetIndexAt(float vTop, int ndefaultValue)
        {
            if (this.Count == 0)
            {
                return -1;
            }
            else if (vTop == 0 && this[0].GetY() == 0)
            {
                // Shortcut: position 0 in a collection whose first page starts at Y 0 maps
                // straight to the first page.
                return 0;
            }
            else
            {
                // 二分法快速查找
                int nStart = 0;
                int nEnd = this.Count - 1;
                int nMid, nMax;
                // The halving loop needs pages in ascending GetY order. It moves nStart only to a
                // page whose Y is at most vTop and nEnd only to one whose Y exceeds it, and stops
                // once the window spans 10 indexes or fewer. Example with 30 pages: the window 0
                // to 29 is split at 14, then at 21 or 7, until it is narrow enough for the linear
                // scan.
                while (nEnd - nStart > 10)
                {
                    nMid = (nStart + nEnd) / 2;
                    if (vTop < this[nMid].GetY())
                    {
                        nEnd = nMid;
                    }
                    else
                    {
                        nStart = nMid;
                    }
                }
                nMax = nEnd;
                // Scans the narrowed window from its top down and returns the highest index whose
                // GetY is at or below vTop, which is the page containing vTop.
                for (int iCount = nMax; iCount >= nStart; iCount--)
                {
                    if (vTop >= this[iCount].GetY())
                    {
                        return iCount;
                    }
                }
                // Reached only when vTop lies above every page start in the window, such as a
                // position before the first page's Y, so the caller's value is returned.
                return ndefaultValue;
            }
        }

    }
}
