using System;
using System.Collections.Generic;

namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// 文档数据列表，每个元素是一条名称不同的数据曲线
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Diagnostics.DebuggerDisplay("Count={ Count }")]
    public class DocumentDataList : List<DocumentData>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public DocumentDataList()
        {
        }

        /// <summary>
        /// 按名称查找数据
        /// </summary>
        /// <param name="name">名称</param>
        /// <returns>找到的数据，没找到返回空</returns>
        public DocumentData GetItemByName(string name)
        {
            foreach (DocumentData item in this)
            {
                if (item.Name == name)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// 复制对象
        /// </summary>
        public DocumentDataList Clone()
        {
            DocumentDataList list = new DocumentDataList();
            foreach (DocumentData item in this)
            {
                DocumentData data = new DocumentData();
                data.Name = item.Name;
                data.Values = item.Values.Clone();
                list.Add(data);
            }
            return list;
        }

    }
}
