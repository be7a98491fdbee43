/*
 * A list of axis tick marks that can be filled with evenly spaced time ticks, each stored as a
 * position in hours with a formatted time caption. FindIndex turns a time of day into a tick index
 * by scanning for the first tick past that time. ToString joins only the tick values, and Clone
 * copies every tick so the copy can be changed on its own.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.Drawing;
 

namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// 间隙信息列表
    /// </summary>
    [System.Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class TickInfoList : List<TickInfo>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TickInfoList()
        {
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void AddInfo(float value, string text, System.Drawing.Color color)
        {
            this.Add(new TickInfo(value, text, color));
        }
        internal void AddInfo( int value , float maxtime , string text)
        {
            // A step of zero or less would never let the loop end, so no ticks are added in that
            // case.
            if (value <= 0)
                return;
            // i counts seconds. Example: step 1800 and maxtime 7200 give i = 0, 1800, 3600 and
            // 5400, which is four ticks at 0, 0.5, 1 and 1.5 hours.
            for (int i = 0; i < maxtime; i += value)
            {
                // Counting from midnight turns the seconds into a time of day. Past 86400 seconds
                // the date moves forward, so i = 90000 shows hour 1 again.
                System.DateTime d = new DateTime(1900, 1, 1);
                d = d.AddSeconds(i);
                // The bare hour number is kept only when no format is given and the step is one
                // hour or more.
                string str = d.Hour.ToString();
                if (!string.IsNullOrEmpty(text))
                {
                    // A non-empty text is used as a DateTime format string for every tick.
                    str = d.ToString(text);
                }
                else
                {
                    // With no format given, steps under a minute and steps under an hour each use
                    // their own resource format.
                    bool f1 = value < 60;
                    if (f1)
                    {
                        str = d.ToString(TemperatureChart.Strings.ShortTimeTextFormat);
                    }
                    else
                    {
                        if (value < 3600)
                        {
                            str = d.ToString(TemperatureChart.Strings.ShortTimeValueOfMinute);
                        }
                    }

                }
                TickInfo item = new TickInfo();
                item.Text = str;
                // The position is in hours (5400 s becomes 1.5). The color stays at the default
                // black.
                item.Value = i / (float)3600;
                this.Add(item);
            }
        }
        /// <summary>
        /// 获得描述对象的文本
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            System.Text.StringBuilder str 
                = new StringBuilder();
            foreach (TickInfo item in this)
            {
                // The separator goes before every item except the first.
                if (str.Length > 0)
                    str.Append(TemperatureDocument.LineSplitChar);
                // Only the values are written; captions and colors are left out.
                str.Append(item.GetValue().ToString());
            }
            return str.ToString();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void AddInfo(int value, string text, System.Drawing.Color color)
        {
            this.Add(new TickInfo(value, text, color));
        }

        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <returns>克隆对象</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public TickInfoList Clone()
        {
            TickInfoList result = new TickInfoList();
            foreach (TickInfo item in this)
            {
                // Each tick is cloned, so editing a tick in the copy leaves the original list
                // unchanged.
                result.Add(item.Clone());
            }
            return result;
        }

        /// <summary>
        /// 查找指定时间点周围的数据索引
        /// </summary>
        /// <param name="time">时间</param>
        /// <returns>数据的索引</returns>
        internal int FindIndex(System.DateTime time)
        {
            if (this.Count == 0)
            {
                // On an empty list the result is 0, which is not a valid index.
                return 0;
            }
            bool zero = this[0].GetValue() == 0;
            // The date part is ignored; 9:30:00 becomes 9.5 hours.
            float v = time.Hour
                + time.Minute / 60f
                + time.Second / 3600f;
            int i = 0;
            while (true)
            {
                if (i >= this.Count)
                {
                    // A time at or past every tick maps to the last index.
                    return this.Count - 1;
                }
                bool f1 = v < this[i].GetValue();
                if (f1)
                {
                    // When the list starts at 0, the tick at or before the time is chosen: with
                    // ticks 0, 1, 2, 3 and v = 1.5 the scan stops at index 2 and returns 1.
                    // Otherwise the tick after the time is returned: with ticks 1, 2, 3 the result
                    // is index 1, which holds 2.
                    if (zero)
                    {
                        return Math.Max(i - 1, 0);
                    }
                    else
                    {
                        return i;
                    }
                }
                i += 1;
            }
        }
    }
}
