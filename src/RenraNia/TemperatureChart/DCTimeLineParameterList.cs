using System;
using System.Collections.Generic;

namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// 参数列表
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Diagnostics.DebuggerDisplay("Count={ Count }")]
    public class DCTimeLineParameterList : List<DCTimeLineParameter>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public DCTimeLineParameterList()
        {
        }

        /// <summary>
        /// 按名称查找参数，名称不区分大小写
        /// </summary>
        /// <param name="name">名称</param>
        /// <returns>找到的参数，没找到返回空</returns>
        public DCTimeLineParameter GetItemByName(string name)
        {
            foreach (DCTimeLineParameter item in this)
            {
                if (string.Equals(item.Name, name, StringComparison.OrdinalIgnoreCase))
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// 获得参数值，没有该参数时返回空
        /// </summary>
        /// <param name="name">名称</param>
        /// <returns>参数值</returns>
        public string GetValue(string name)
        {
            DCTimeLineParameter item = GetItemByName(name);
            return item == null ? null : item.Value;
        }

        /// <summary>
        /// 设置参数值，没有该参数时添加参数
        /// </summary>
        /// <param name="name">名称</param>
        /// <param name="value">值</param>
        public void SetValue(string name, string value)
        {
            DCTimeLineParameter item = GetItemByName(name);
            if (item == null)
            {
                item = new DCTimeLineParameter();
                item.Name = name;
                this.Add(item);
            }
            item.Value = value;
        }

        /// <summary>
        /// 获得参数值，没有该参数时返回给定的默认值
        /// </summary>
        /// <param name="name">名称</param>
        /// <param name="defaultValue">默认值</param>
        /// <returns>参数值</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string z0zfk(string name, string defaultValue)
        {
            if (string.IsNullOrEmpty(name))
            {
                return defaultValue;
            }
            DCTimeLineParameter item = GetItemByName(name);
            return item == null ? defaultValue : item.Value;
        }

        /// <summary>
        /// 复制对象
        /// </summary>
        public DCTimeLineParameterList Clone()
        {
            DCTimeLineParameterList list = new DCTimeLineParameterList();
            foreach (DCTimeLineParameter item in this)
            {
                list.Add(item.Clone());
            }
            return list;
        }

    }
}
