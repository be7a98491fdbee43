/*
 * Holds the temperature chart's time zones and answers lookups against them. InitZones sorts the
 * zones by start time, renumbers Index and links overlapping zones through NextZone. GetMatchZone
 * finds the zone covering a moment, and GetItemByName finds one by name. Call InitZones after the
 * list changes so that order, indexes and links stay current.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// 时间段信息集合
    /// </summary>
    [Serializable]
    [System.Diagnostics.DebuggerTypeProxy(typeof(RenraNia.Common.ListDebugView))]
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Diagnostics.DebuggerDisplay("Count={ Count }")]
    public class TimeLineZoneInfoList : List<TimeLineZoneInfo>
    {
        /// <summary>
        /// 按照指定日期查询对应的时间段配置
        /// </summary>
        /// <param name="dateTime">日期</param>
        /// <returns>时间段信息</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public TimeLineZoneInfo GetMatchZone(DateTime dateTime)
        {
            // Scans backwards, so after InitZones the latest-starting zone that covers the moment
            // wins over earlier overlapping ones.
            for (int i = this.Count - 1; i >= 0; i--)
            {
                TimeLineZoneInfo z = this[i];
                // A zone with an empty start time never matches.
                if (TemperatureDocument.DateTimeIsEmpty(z.StartTime) == false && dateTime >= z.StartTime)
                {
                    bool notNull = TemperatureDocument.DateTimeIsEmpty(z.EndTime) == false;
                    // An empty end time makes the zone open-ended, and a set end time is
                    // exclusive: a zone from 8:00 to 12:00 matches 11:59 but not 12:00.
                    if (notNull)
                    {
                        if (dateTime < z.EndTime)
                        {
                            return z;
                        }
                    }
                    else
                    {
                        return z;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// 排序
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void InitZones()
        {
            this.Sort(new TimeLineZoneInfoListComparer());
            foreach (TimeLineZoneInfo zone in this)
            {
                // Clears links from any earlier call so that stale references do not survive
                // re-sorting.
                zone.NextZone = null;
            }
            for (int i = 0; i < this.Count; i++)
            {
                TimeLineZoneInfo zone = this[i];
                zone.Index = i;
                for (int j = i + 1; j < this.Count; j++)
                {
                    TimeLineZoneInfo zone2 = this[j];
                    // The first later zone that starts before this one ends is pointed back at
                    // this zone. A later i that also overlaps overwrites the link.
                    if (zone2.StartTime < zone.EndTime)
                    {
                        zone2.NextZone = zone;
                        break;
                    }
                }
            }
        }

        public TimeLineZoneInfoList()
        {
        }

        private class TimeLineZoneInfoListComparer : IComparer<TimeLineZoneInfo>
        {
            public int Compare(TimeLineZoneInfo x, TimeLineZoneInfo y)
            {
                // Orders by StartTime only, and List.Sort is unstable, so zones with equal start
                // times may swap.
                return x.StartTime.CompareTo(y.StartTime);
            }
        }
        /// <summary>
        /// 按照名称取数据
        /// </summary>
        /// <param name="name">名称</param>
        /// <returns>数据</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public TimeLineZoneInfo GetItemByName(string name)
        {
            foreach (TimeLineZoneInfo info in this)
            {
                // Exact, case-sensitive comparison, and the first match wins.
                if (info.Name == name)
                {
                    return info;
                }
            }
            return null;
        }
    }
}
