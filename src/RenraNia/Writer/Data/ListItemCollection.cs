using System;
using RenraNia.Common;

namespace RenraNia.Writer.Data
{
    /// <summary>
    /// 列表项目集合
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    [DCPublishAPI]
    public class ListItemCollection : DCList<ListItem>
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        public ListItemCollection()
        {
        }

        /// <summary>
        /// 按文本和数值添加一个项目
        /// </summary>
        /// <param name="text">文本</param>
        /// <param name="value">数值</param>
        /// <returns>新增的项目</returns>
        public ListItem AddByTextValue(string text, string value)
        {
            ListItem item = new ListItem();
            item.Text = text;
            item.Value = value;
            this.Add(item);
            return item;
        }

        /// <summary>
        /// 按比较器排序
        /// </summary>
        internal void z0adk(System.Collections.Generic.IComparer<ListItem> comparer)
        {
            this.Sort(comparer);
        }

        /// <summary>
        /// Whether the HTML writer marks the list with its flag attribute before the item count;
        /// nothing in this code sets that mark on a list, so it is false.
        /// </summary>
        internal bool z0hdk()
        {
            return false;
        }

        /// <summary>
        /// 复制集合，各项目也复制
        /// </summary>
        public ListItemCollection Clone()
        {
            ListItemCollection result = new ListItemCollection();
            foreach (ListItem item in this)
            {
                result.Add(item == null ? null : item.Clone());
            }
            return result;
        }
    }
}
