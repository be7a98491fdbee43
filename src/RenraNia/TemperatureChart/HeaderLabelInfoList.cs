using System;
using System.Collections.Generic;

namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// 表头标签列表
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Diagnostics.DebuggerDisplay("Count={ Count }")]
    public class HeaderLabelInfoList : List<HeaderLabelInfo>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public HeaderLabelInfoList()
        {
        }

        /// <summary>
        /// 按标题查找标签
        /// </summary>
        /// <param name="title">标题</param>
        /// <returns>找到的标签，没找到返回空</returns>
        public HeaderLabelInfo GetItemByTitle(string title)
        {
            foreach (HeaderLabelInfo item in this)
            {
                if (item.Title == title)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// 复制对象
        /// </summary>
        public HeaderLabelInfoList Clone()
        {
            HeaderLabelInfoList list = new HeaderLabelInfoList();
            foreach (HeaderLabelInfo item in this)
            {
                list.Add(item.Clone());
            }
            return list;
        }
    }
}
