using System;
using System.Collections.Generic;

namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// Y轴刻度信息列表
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Diagnostics.DebuggerDisplay("Count={ Count }")]
    public class YAxisScaleInfoList : List<YAxisScaleInfo>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public YAxisScaleInfoList()
        {
        }

        /// <summary>
        /// 复制对象
        /// </summary>
        public YAxisScaleInfoList Clone()
        {
            YAxisScaleInfoList list = new YAxisScaleInfoList();
            foreach (YAxisScaleInfo item in this)
            {
                list.Add(item.Clone());
            }
            return list;
        }

    }
}
