using System;
using System.Collections.Generic;

namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// Y轴信息列表
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Diagnostics.DebuggerDisplay("Count={ Count }")]
    public class YAxisInfoList : List<YAxisInfo>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public YAxisInfoList()
        {
        }

        /// <summary>
        /// 按名称查找Y轴
        /// </summary>
        /// <param name="name">名称</param>
        /// <returns>找到的Y轴，没找到返回空</returns>
        public YAxisInfo GetItemByName(string name)
        {
            foreach (YAxisInfo info in this)
            {
                if (info.Name == name)
                {
                    return info;
                }
            }
            return null;
        }

        /// <summary>
        /// 复制对象
        /// </summary>
        public YAxisInfoList Clone()
        {
            YAxisInfoList list = new YAxisInfoList();
            foreach (YAxisInfo item in this)
            {
                list.Add(item.Clone());
            }
            return list;
        }

    }
}
