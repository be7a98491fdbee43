/*
 * A list of caption styles that adds a deep clone, lookup by Name, and wrappers for COM callers.
 * Clone gives each entry its own copy through ChartCaptionStyle.Clone, so changing a cloned entry
 * leaves the source list untouched.
 */
using System;
using System.Collections.Generic;

namespace RenraNia.Chart
{
    /// <summary>
    /// 图表标题样式对象集合
    /// </summary>
    [System.Serializable()]
    public class ChartCaptionStyleList : List<ChartCaptionStyle>
    {
        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <returns>创建的新对象</returns>
        public ChartCaptionStyleList Clone()
        {
            ChartCaptionStyleList newItem = new ChartCaptionStyleList();
            foreach (ChartCaptionStyle item in this)
            {
                newItem.Add(item.Clone());
            }
            return newItem;
        }
        /// <summary>
        /// 按照名称获得图表标题实例
        /// </summary>
        /// <param name="name">名称</param>
        /// <returns>相应的图表标题实例对象，没有找到时为空引用</returns>
        public ChartCaptionStyle GetChartCaptionStyleByName(string name)
        {
            // A null or empty name returns null without scanning. Otherwise the first entry whose
            // Name matches exactly, with case counted, wins, so a later duplicate is never
            // returned.
            if (this.Count == 0 || string.IsNullOrEmpty(name))
                return null;
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].Name == name)
                    return this[i];
            }
            return null;
        }

        #region COM支持
        [System.Runtime.InteropServices.ComVisible(true)]
        public ChartCaptionStyle ComGetItem(int index)
        {
            // An index out of range throws ArgumentOutOfRangeException from the List indexer.
            return this[index];
        }
        [System.Runtime.InteropServices.ComVisible(true)]
        public bool ComDeleteItem(ChartCaptionStyle item)
        {
            // Removes only the first matching entry and returns false when nothing matched.
            return this.Remove(item);
        }
        [System.Runtime.InteropServices.ComVisible(true)]
        public void ComAddItem(ChartCaptionStyle item)
        {
            this.Add(item);
        }

        #endregion
    }
}
