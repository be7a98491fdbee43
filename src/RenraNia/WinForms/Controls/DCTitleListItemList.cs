/*
 * A list of title-list items with lookup by the ID property. GetItem scans the list in order, and
 * ContainsKey is built on GetItem.
 */
using System;
using System.Collections.Generic;

namespace RenraNia.WinForms.Controls
{
    /// <summary>
    /// 文件项目集合
    /// </summary>
    [System.Serializable()]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DCTitleListItemList : List<DCTitleListItem>
    {
        /// <summary>
        /// 检索指定编号的项目
        /// </summary>
        /// <param name="key">项目编号</param>
        /// <returns>检索到的对象</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public DCTitleListItem GetItem(string key)
        {
            // A linear scan. If several items share an ID, the first one in list order is
            // returned.
            foreach (DCTitleListItem item in this)
            {
                // This uses string equality, which is ordinal. A null key matches the first item
                // whose ID is null.
                if (item.ID == key)
                {
                    return item;
                }
            }
            return null;
        }
        /// <summary>
        /// 是否存在指定编号的项目
        /// </summary>
        /// <param name="key">项目编号</param>
        /// <returns>是否存在</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool ContainsKey(string key)
        {
            // Because ContainsKey relies on GetItem returning null for a miss, a matching item
            // always counts as present.
            return GetItem(key) != null;
        }
    }
}
