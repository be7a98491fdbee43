/*
 * Keeps a list of page-indexed label texts and answers which text applies to a given page. Entries
 * added through SetPageText stay at one per page, but Add is still public. SetPageText finds an
 * entry with FindItem and then removes, creates or updates it. The list stays in insertion order
 * until COM_GetPageLabel is asked for an inherited label; that call sorts the list in place by
 * page index with MyCompartor before scanning. The COM_ members give COM callers indexing, lookup
 * and copying, and ToString writes every entry as "index=text".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using RenraNia.Common;
using RenraNia.ComInterfaces;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 页面文本
    /// </summary>
    [Serializable]
    [Microsoft.VisualBasic.ComClass("FF125BB9-0498-48FF-90C4-158CEEB0CDC3", "A190D93A-F50F-4A36-87BE-863F35186D04")]
   [DCPublishAPI()]
    [DebuggerDisplay("Count={ Count }")]
    [ComVisibleAttribute(true)]
    [Guid("FF125BB9-0498-48FF-90C4-158CEEB0CDC3")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [DebuggerTypeProxyAttribute(typeof(RenraNia.Common.ListDebugView))]
    [ComDefaultInterface(typeof(RenraNia.ComInterfaces.IPageLabelTextList))]
    public class PageLabelTextList : List<PageLabelText>, IPageLabelTextList
    {
        /// <summary>
        /// 设置元素值
        /// </summary>
        /// <param name="index"></param>
        /// <param name="item"></param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void COM_SetItem(int index, PageLabelText item)
        {
            // Uses the List indexer, so an index outside 0..Count-1 throws
            // ArgumentOutOfRangeException instead of growing the list. New entries must go through
            // Add or SetPageText.
            this[index] = item; 
        }

        /// <summary>
        /// 读取元素值
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public PageLabelText COM_GetItem (int index)
        {
            // Same bounds rule as COM_SetItem: reading at or past Count throws rather than
            // returning null.
            return this[index];
        }

        /// <summary>
        /// 返回指定页的页面文本
        /// </summary>
        /// <param name="pageIndex">页下标 从0开始计数</param>
        /// <param name="themSelf">是否返回
        /// 在指定页定义的页面文本</param>
        /// <returns>页面文本</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string COM_GetPageLabel(int pageIndex , bool themSelf)
        {
            // With themSelf true, only an entry whose PageIndex equals pageIndex counts. The first
            // such entry in the current list order wins, and null means no entry was set for that
            // page.
            if (themSelf)
            {
                foreach (PageLabelText item in this)
                {
                    if (item.PageIndex == pageIndex)
                        return item.Text;
                }
                return null;
            }
            else
            {
                // Sorting reorders this list itself, so indexes taken earlier from COM_GetItem may
                // point at different items afterwards. The ascending order is what lets the loop
                // below stop at the first later page.
                this.Sort(new MyCompartor());
                PageLabelText m = null;
                foreach (PageLabelText item in this)
                {
                    // Keeps the last entry at or before pageIndex, so a label carries forward to
                    // the pages after it. Example: with entries for page 0 "A" and page 3 "B",
                    // pageIndex 5 yields "B" and pageIndex 2 yields "A".
                    if (pageIndex >= item.PageIndex)
                        m = item;
                    else
                        break;
                }
                // m stays null when the list is empty or every entry starts after pageIndex, for
                // example only page 3 and a request for page 1.
                if (m != null)
                    return m.Text;
                else
                    return null;
            }
        }
        /// <summary>
        /// Orders entries by ascending PageIndex; only the inherited-label branch of
        /// COM_GetPageLabel uses it.
        /// </summary>
        private class MyCompartor : IComparer<PageLabelText>
        {
            #region IComparer<PageLabelText> 成员

            public int Compare(PageLabelText x, PageLabelText y)
            {
                return x.PageIndex.CompareTo(y.PageIndex);
            }

            #endregion
        }

        /// <summary>
        /// 克隆该对象
        /// </summary>
        /// <returns>克隆得到的新对象</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public PageLabelTextList COM_Clone()
        {
            PageLabelTextList list = new PageLabelTextList();
            foreach (PageLabelText item in this)
            {
                // Each element is replaced by its own Clone result, so adding to or removing from
                // the copy leaves this list unchanged.
                list.Add(item.Clone()); 
            }
            return list ;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public PageLabelTextList()
            : base()
        {
        }


        /// <summary>
        /// 设置指定页的文本
        /// </summary>
        /// <param name="pageIndex">页下标 从0开始计数</param>
        /// <param name="text">文本</param>
        public void SetPageText(int pageIndex, string text)
        {
            // The lookup comes before the text check because both branches need the existing
            // entry, if there is one.
            PageLabelText tt = FindItem(pageIndex);
            // Null and empty text are treated alike: the page's entry is deleted, and nothing
            // happens when the page had none.
            if (string.IsNullOrEmpty(text))
            {
                //当没有文本时清空指定页的文本
                if (tt != null)
                {
                    this.Remove(tt);
                }
            }
            else
            {
                //设置指定页的文本
                if (tt == null)
                {
                    // New entries are appended, not inserted in page order; ordering only happens
                    // when COM_GetPageLabel sorts.
                    tt = new PageLabelText();
                    tt.PageIndex = pageIndex;
                    this.Add(tt);
                }
                tt.Text = text;
            }
        }

        /// <summary>
        /// A linear scan that returns the first match or null. If duplicates were added directly
        /// through Add, SetPageText only ever updates or removes the first one.
        /// </summary>
        private PageLabelText FindItem(int pageIndex)
        {
            foreach (PageLabelText item in this)
            {
                if (item.PageIndex == pageIndex)
                    return item;
            }
            return null;
        }

        /// <summary>
        /// 转成字符串形式
        /// </summary>
        /// <returns>转成的字符串</returns>
        public override string ToString()
        {
            StringBuilder b = new StringBuilder(); 
            foreach (PageLabelText item in this)
            {
                // The separator goes before every entry except the first, and AppendLine adds a
                // line break after it. Example: pages 0 "A" and 2 "B" give "0=A|||", a newline,
                // then "2=B"; an empty list gives an empty string.
                if (b.Length > 0)
                    b.AppendLine("|||");
                b.Append(item.PageIndex.ToString() + "=" + item.Text);
            }
            return b.ToString();
        }
    }
}
