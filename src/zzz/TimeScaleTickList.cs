/*
 * Keeps an ordered list of time-scale ticks, each with a time span (StartTime to EndTime) and a
 * horizontal extent (Left, Width), and converts between times, tick indexes and X coordinates.
 * AddTicks builds the ticks for a time span and joins the edges of the neighbouring ticks to the
 * new ones. It adds either a single tick for a collapsed zone or a daily pattern of ticks taken
 * from a TickInfoList. Nothing in this class sets Left or Width; the coordinate lookups read them
 * as positions that grow with the index. IndexOfTime is the shared time search behind GetX,
 * GetTickLeft and GetDayBounds, and the list's own StartTime and EndTime act as fallbacks and as
 * the basis of its position estimate.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using RenraNia.Common;
using RenraNia.TemperatureChart;

namespace zzz
{
    [System.Diagnostics.DebuggerDisplay("Count={ Count }")]
    [System.Diagnostics.DebuggerTypeProxy(typeof(ListDebugView))]
    internal class TimeScaleTickList : List<TimeScaleTick> 
    {
        /// <summary>
        /// 相邻刻度之间的距离，单位为像素点
        /// </summary>
        private float _TickSpacing = 0;
        /// <summary>
        /// 每个刻度值的间隔时间
        /// </summary>
        internal DCTimeUnit TimeUnit = DCTimeUnit.Hour;
        /// <summary>
        /// 时间刻度的起始时间
        /// </summary>
        private DateTime _StartTime = TemperatureDocument.NullDate;
        /// <summary>
        /// 时间刻度的结束时间
        /// </summary>
        private DateTime _EndTime = TemperatureDocument.NullDate;

        public TimeScaleTickList()
            : base()
        {
        }

        #region 属性

        /// <summary>
        /// 相邻刻度之间的距离，单位为像素点
        /// </summary>
        [Description("相邻刻度之间的距离，单位为像素点")]
        public float TickSpacing
        {
            get
            {
                return _TickSpacing;
            }
            set
            {
                _TickSpacing = value;
            }
        }
        /// <summary>
        /// 时间刻度的起始时间
        /// </summary>
        internal DateTime GetStartTime()
        {
            // Same value as the StartTime property; the index-based overload falls back to it for
            // a negative index, and IndexOfTime uses it as the origin of its position estimate.
            return _StartTime;
        }
        /// <summary>
        /// 时间刻度的起始时间
        /// </summary>
        [Description("时间刻度的起始时间")]
        public DateTime StartTime
        {
            get
            {
                return _StartTime;
            }
            set
            {
                _StartTime = value;
            }
        }
        /// <summary>
        /// 时间刻度的结束时间
        /// </summary>
        internal DateTime GetEndTime()
        {
            // Same value as the EndTime property; the index-based overload returns it for an index
            // at or past Count, and IndexOfTime uses it as the far end of its position estimate.
            return _EndTime;
        }
        /// <summary>
        /// 时间刻度的结束时间
        /// </summary>
        [Description("时间刻度的结束时间")]
        public DateTime EndTime
        {
            get
            {
                return _EndTime;
            }
            set
            {
                _EndTime = value;
            }
        }
        /// <summary>
        /// 最后一个刻度的终止时间，若没有刻度则返回空日期
        /// </summary>
        public DateTime LastEndTime
        {
            get
            {
                // An empty list yields the null date sentinel instead of reaching the indexer.
                if (this.Count > 0)
                {
                    return this[this.Count - 1].EndTime;
                }
                else
                {
                    return TemperatureDocument.NullDate;
                }
            }
        }
        /// <summary>
        /// 最后一个刻度，若没有刻度则返回空
        /// </summary>
        public TimeScaleTick LastTick
        {
            get
            {
                if (this.Count > 0)
                {
                    return this[this.Count - 1];
                }
                else
                {
                    return null;
                }
            }
        }
        #endregion

        /// <summary>
        /// 获得指定序号的刻度，序号超出范围时返回空
        /// </summary>
        /// <param name="index">数组元素的序号</param>
        /// <returns>刻度信息</returns>
        public TimeScaleTick SafeGet(int index)
        {
            // Lets AddTicks ask for the neighbours at index - 1 and index even when the insertion
            // point is at either end of the list; a missing neighbour is simply null.
            if (index < 0 || index >= this.Count)
            {
                return null;
            }
            return this[index];
        }

        /// <summary>
        /// 获得指定数组元素的开始时间
        /// </summary>
        /// <param name="index">数组元素的序号</param>
        /// <returns>返回相应数组元素的开始时间</returns>
        public DateTime GetStartTime(int index)
        {
            // Only a negative index falls back to the scale start; an index at or past Count goes
            // to the list indexer, which throws.
            if (index < 0)
            {
                return GetStartTime();
            }
            else
            {
                return this[index].StartTime;
            }
        }
        /// <summary>
        /// 获得指定数组元素的结束时间
        /// </summary>
        /// <param name="index">数组元素的序号</param>
        /// <returns>返回相应数组元素的结束时间</returns>
        public DateTime GetEndTime(int index)
        {
            // Only an index at or past Count falls back to the scale end; a negative index goes to
            // the list indexer, which throws.
            if (index < this.Count)
            {
                return this[index].EndTime;
            }
            else
            {
                return GetEndTime();
            }
        }
        /// <summary>
        /// 获得指定数组元素的X坐标
        /// </summary>
        /// <param name="index">数组元素的序号</param>
        /// <returns>返回相应数组元素的X坐标</returns>
        public float GetCenterX(int index)
        {
            // A negative index gives 0. An index past the end gives the right edge of the last
            // tick rather than a centre. Example: last tick Left 100, Width 20 gives 110 for its
            // own index and 120 for any larger index.
            if (index >= 0)
            {
                if (index < this.Count)
                {
                    TimeScaleTick item = this[index];
                    return item.Left + item.Width / 2;
                }
                else
                {
                    TimeScaleTick item = this[this.Count - 1];
                    return item.Left + item.Width;
                }
            }
            return 0;
        }
        /// <summary>
        /// 返回指定坐标的数组元素序号
        /// </summary>
        /// <param name="x">相对于测温图的X坐标</param>
        /// <returns>返回数组元素的序号</returns>
        public int IndexOfX(float x)
        {
            // X is relative to the ticks' Left values, not to the chart bounds;
            // GetVisibleStartIndex converts before calling.
            int start = 0;
            int end = this.Count - 1;
            //用二分查找法缩小查找范围
            while (end - start > 10)
            {
                int middle = (end + start) / 2;
                bool greater = this[middle].Left > x;
                if (greater)
                {
                    end = middle;
                }
                else
                {
                    start = middle;
                }
            }
            DateTime date = this[start].StartTime.Date;
            //向前检查是否存在日期更早的刻度
            for (int index = start - 1; index >= 0; index--)
            {
                if (this[index].EndTime.Date < date)
                {
                    start = index + 1;
                }
            }
            return start;
        }
        /// <summary>
        /// 获得第一个时间值大于等于指定时间的数组元素的下标
        /// </summary>
        /// <param name="time">时间值</param>
        /// <param name="reserved">保留参数</param>
        /// <param name="byStartTime">是否按照刻度的开始时间进行比较</param>
        /// <returns>数组元素下标</returns>
        public int IndexOfTime(DateTime time, bool reserved, bool byStartTime)
        {
            // An empty list and a time before the first tick's end both give 0. A time after the
            // last tick's end gives Count - 1.
            if (this.Count == 0)
            {
                return 0;
            }
            if (time < this[0].EndTime)
            {
                return 0;
            }
            else if (time > this[this.Count - 1].EndTime)
            {
                return this.Count - 1;
            }
            else
            {
                // 用二分查找法进行搜寻
                int start = 0;
                int end = this.Count - 1;
                int loopCount = 0;
                int result = -1;
                //根据时间比例估算元素位置，用于缩小查找范围
                int guess = (int)(Count * (time.Ticks - GetStartTime().Ticks)
                    / (GetEndTime().Ticks - GetStartTime().Ticks));
                // If the estimate falls outside the list, the full range is searched. Otherwise
                // the estimate becomes one end of the range. The other end is pulled to within ten
                // ticks when the tick there still lies on the far side of the time.
                if (guess >= 0 && guess < this.Count)
                {
                    DateTime guessTime = byStartTime ? this[guess].StartTime : this[guess].EndTime;
                    if (time < guessTime)
                    {
                        end = guess;
                        int lower = Math.Max(0, end - 10);
                        if (this[lower].EndTime < time)
                        {
                            start = lower;
                        }
                    }
                    else
                    {
                        start = guess;
                        int upper = Math.Min(start + 10, this.Count - 1);
                        if (this[upper].StartTime > time)
                        {
                            end = upper;
                        }
                    }
                }
                // Bisects on the chosen boundary (start or end time) until at most five ticks
                // remain. An exact match ends the search at once. The counter stops a search that
                // fails to shrink and answers 0.
                while (end - start > 5)
                {
                    if (loopCount++ > 1000)
                    {
                        result = 0;
                        break;
                    }
                    int middle = (start + end) / 2;
                    DateTime middleTime = byStartTime ? this[middle].StartTime : this[middle].EndTime;
                    int compare = time.CompareTo(middleTime);
                    if (compare < 0)
                    {
                        end = middle;
                    }
                    else if (compare > 0)
                    {
                        start = middle;
                    }
                    else
                    {
                        result = middle;
                        break;
                    }
                }
                if (result == -1)
                {
                    // Widens end by one, capped at Count, so the tick at end is included in the
                    // linear scan. The scan returns the first tick whose boundary is at or after
                    // the time.
                    end = Math.Min(end + 1, this.Count);
                    for (int i = start; i < end; i++)
                    {
                        DateTime v = this[i].EndTime;
                        if (byStartTime)
                        {
                            v = this[i].StartTime;
                        }
                        if (time <= v)
                        {
                            return i;
                        }
                    }
                }
                if (result < 0)
                {
                    // When the scan finds nothing, end is returned and may equal Count. Callers
                    // such as GetX treat that as a position after the last tick.
                    result = end;
                }
                return result;
            }
        }

        /// <summary>
        /// 给当前集合添加新的刻度信息
        /// </summary>
        /// <param name="index">刻度信息在数组中插入的位置</param>
        /// <param name="startTime">刻度信息的开始时间</param>
        /// <param name="endTime">刻度信息的终止时间</param>
        /// <param name="ticks">刻度信息详细列表，如果为空，则根据区域段信息自动生成</param>
        /// <param name="zone">附加的区域段信息，如果没有附加信息则为NULL</param>
        public void AddTicks(int index, System.DateTime startTime, System.DateTime endTime, TickInfoList ticks, TimeLineZoneInfo zone)
        {
            // The neighbours are captured before any insert shifts the indexes, so the same
            // objects can be adjusted afterwards.
            TimeScaleTick previous = SafeGet(index - 1);
            TimeScaleTick next = SafeGet(index);
            //如果区域段已经被收缩，则只添加一个覆盖整个区域段的刻度
            if (zone != null && !zone.IsExpanded)
            {
                TimeScaleTick zoneTick = new TimeScaleTick();
                zoneTick.Zone = zone;
                zoneTick.StartTime = zone.GetStartTime();
                zoneTick.EndTime = zone.GetEndTime();
                zoneTick.Text = string.Empty;
                zoneTick.Index = 0;
                Insert(index, zoneTick);
                if (previous != null)
                {
                    previous.EndTime = zoneTick.StartTime;
                }
                if (next != null)
                {
                    next.StartTime = zoneTick.EndTime;
                }
                return;
            }
            // Without explicit tick infos, a one-entry list is built from the zone's auto step.
            // Nothing is added when there is no zone, the step is not positive, or the built list
            // comes out empty.
            if (ticks == null || ticks.Count == 0)
            {
                //若没有相关附加信息，则根据区域段信息自动生成刻度
                if (!(zone != null && zone.GetAutoTickStep() > 0))
                {
                    return;
                }
                ticks = new TickInfoList();
                ticks.AddInfo(zone.GetAutoTickStep(), 86400f, zone.AutoTickFormatString);
                if (ticks.Count == 0)
                {
                    return;
                }
            }
            // Begins at the pattern entry that ticks.FindIndex picks for startTime, on the
            // calendar day of startTime.
            int tickIndex = ticks.FindIndex(startTime);
            DateTime day = startTime.Date;
            int loopCount = 0;
            // A first entry value of 0 means the values are hour boundaries; otherwise each value
            // is a centre, and the boundaries lie halfway between neighbouring values. Example
            // with centres 2, 6, 10: the tick for 6 runs from 04:00 to 07:59:59.999. The first
            // tick of a day always starts at midnight, and the last always ends at the next
            // midnight.
            bool byHours = ticks[0].GetValue() == 0f;
            DateTime time = startTime;
            while (true)
            {
                // Guards against a pattern that never reaches endTime.
                if (loopCount++ > 1000000)
                {
                    break;
                }
                TickInfo info = ticks[tickIndex];
                //生成刻度信息
                TimeScaleTick tick = new TimeScaleTick();
                tick.Index = tickIndex;
                tick.Text = info.Text;
                tick.ExtraText = info.GetExtraText();
                tick.Zone = zone;
                if (tickIndex == 0)
                {
                    //若是第一个刻度
                    tick.StartTime = day;
                }
                else if (byHours)
                {
                    tick.StartTime = day.AddHours(ticks[tickIndex].GetValue());
                }
                else
                {
                    tick.StartTime = day.AddHours((ticks[tickIndex - 1].GetValue() + info.GetValue()) / 2f);
                }
                if (tickIndex == ticks.Count - 1)
                {
                    //最后一个刻度到当天结束
                    tick.EndTime = day.AddDays(1);
                }
                else if (byHours)
                {
                    tick.EndTime = day.AddHours(ticks[tickIndex + 1].GetValue()).AddMilliseconds(-1);
                }
                else
                {
                    tick.EndTime = day.AddHours((info.GetValue() + ticks[tickIndex + 1].GetValue()) / 2f).AddMilliseconds(-1);
                }
                // The tick's end is kept for the stop test made after insertion.
                time = tick.EndTime;
                // When endTime falls on a midnight and this tick starts at or after it, the tick
                // is dropped, so a span ending at midnight gets no tick from the following day.
                if (tick.StartTime >= endTime
                    && endTime.Hour == 0 && endTime.Minute == 0 && endTime.Second == 0)
                {
                    break;
                }
                // Each tick goes in at the advancing index, so the run stays in time order ahead
                // of the old next tick. After the last pattern entry, the pattern wraps to entry 0
                // and the day advances by one.
                Insert(index, tick);
                index++;
                tickIndex++;
                if (tickIndex >= ticks.Count)
                {
                    tickIndex -= ticks.Count;
                    day = day.AddDays(1);
                }
                // The loop stops once a tick reaches endTime, so the last inserted tick may end
                // after endTime.
                if (time >= endTime)
                {
                    break;
                }
            }
            // Only for ticks tied to a zone, the neighbours are joined to the new run by reference
            // lookup. The previous tick ends where its new follower starts, and the next tick
            // starts where its new predecessor ends. The next tick is removed when that leaves it
            // with zero length.
            if (zone != null)
            {
                if (previous != null)
                {
                    TimeScaleTick after = SafeGet(IndexOf(previous) + 1);
                    if (after != null)
                    {
                        previous.EndTime = after.StartTime;
                    }
                }
                if (next != null)
                {
                    TimeScaleTick before = SafeGet(IndexOf(next) - 1);
                    if (before != null)
                    {
                        next.StartTime = before.EndTime;
                        bool empty = next.StartTime == next.EndTime;
                        if (empty)
                        {
                            Remove(next);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 根据给出的X坐标，返回对应的时间值
        /// </summary>
        /// <param name="bounds">区间</param>
        /// <param name="x">X坐标值</param>
        /// <returns>返回时间值</returns>
        internal DateTime GetTime(RectangleF bounds, float x)
        {
            int start = 0;
            int end = this.Count - 1;
            int loopCount = 0;
            // Tick Left values are relative to the chart area, so x is made relative to bounds
            // first.
            x -= bounds.Left;
            // Bisects on Left down to a window of at most six ticks. An empty list skips both
            // loops and gives the null date.
            while (end - start > 5)
            {
                if (loopCount++ > 1000)
                {
                    return TemperatureDocument.NullDate;
                }
                int middle = (start + end) / 2;
                if (x < this[middle].Left)
                {
                    end = middle;
                }
                else
                {
                    start = middle;
                }
            }
            // Scans the window from the right for the first tick starting left of x. Example: tick
            // 08:00–12:00, Left 100, Width 40, relative x 120 gives an offset of half the span, so
            // 10:00.
            for (int index = end; index >= start; index--)
            {
                TimeScaleTick item = this[index];
                if (item.Left < x)
                {
                    // A tick with no end date cannot be interpolated, so its start time is
                    // returned.
                    if (TemperatureDocument.IsNullDate(item.EndTime))
                    {
                        return item.StartTime;
                    }
                    long startTicks = item.StartTime.Ticks;
                    long endTicks = item.EndTime.Ticks;
                    long offset = (long)((endTicks - startTicks) * (x - item.Left) / item.Width);
                    DateTime result = TemperatureDocument.NullDate;
                    // A tick count that the DateTime constructor rejects leaves the null date as
                    // the result.
                    try
                    {
                        result = new DateTime(startTicks + offset);
                    }
                    catch
                    {
                    }
                    return result;
                }
            }
            // Reached when x lies at or left of the first tick in the window.
            return TemperatureDocument.NullDate;
        }

        /// <summary>
        /// 根据给出的时间，返回对应的X坐标
        /// </summary>
        /// <param name="bounds">区间</param>
        /// <param name="time">时间值</param>
        /// <returns>返回X坐标值</returns>
        public float GetX(RectangleF bounds, DateTime time)
        {
            float result = 0;
            // Matches by tick end times, so the found tick is the first one ending at or after the
            // time.
            int index = IndexOfTime(time, false, false);
            if (index < 0)
            {
                return float.NaN;
            }
            // An index of Count, which IndexOfTime can return from its final scan, maps to the
            // right edge of the last tick.
            bool afterLast = index >= this.Count;
            if (afterLast)
            {
                TimeScaleTick item = this[this.Count - 1];
                result = bounds.Left + item.Left + item.Width;
            }
            else
            {
                TimeScaleTick item = this[index];
                // A time exactly on the tick's end snaps to the tick's right edge.
                if (item.EndTime == time)
                {
                    result = bounds.Left + item.Left + item.Width;
                }
                else
                {
                    // Runs once. The first entry of a day's pattern (Index 0) maps to its left
                    // edge; other ticks interpolate linearly. Example: tick 08:00–12:00, Left 100,
                    // Width 40, bounds.Left 10, time 09:00 gives 10 + 100 + 10 = 120.
                    for (; ; )
                    {
                        bool atLeft = (item.Index == 0) || (item.EndTime == time);
                        if (atLeft)
                        {
                            result = bounds.Left + item.Left;
                            break;
                        }
                        else
                        {
                            if (index > 0)
                            {
                                //计算该点所在位置的起点偏移量
                                result = bounds.Left + item.Left
                                    + (item.Width * (time.Ticks - item.StartTime.Ticks)
                                    / (item.EndTime.Ticks - item.StartTime.Ticks));
                            }
                            else
                            {
                                //若此时已经是时间起点
                                result = bounds.Left + this[index].Left;
                            }
                            break;
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// 指定刻度序号，获得相应的刻度左侧边界的X坐标数值
        /// </summary>
        /// <param name="index">刻度序号</param>
        /// <returns>X坐标数值</returns>
        public float GetLeft(int index)
        {
            // An empty list and a negative index both give 0. An index past the end gives the
            // right edge of the last tick.
            if (this.Count == 0)
            {
                return 0;
            }
            if (index < 0)
            {
                return 0;
            }
            bool afterLast = index >= this.Count;
            if (afterLast)
            {
                return this[this.Count - 1].Left + this[this.Count - 1].Width;
            }
            else
            {
                return this[index].Left;
            }
        }

        /// <summary>
        /// 根据给出的时间，返回对应刻度的X坐标
        /// </summary>
        /// <param name="bounds">区间</param>
        /// <param name="time">时间值</param>
        /// <param name="tick">返回对应的刻度</param>
        /// <returns>返回X坐标值</returns>
        public float GetTickLeft(RectangleF bounds, DateTime time, ref TimeScaleTick tick)
        {
            // Returns tick edges, not interpolated positions, with bounds.Left added. The matched
            // tick is written to the ref parameter.
            int index = IndexOfTime(time, false, false);

            if (index < 0)
            {
                return float.NaN;
            }
            else if (index >= this.Count)
            {
                // Only reached when IndexOfTime returns Count; the right edge of the last tick is
                // returned, and tick is left unchanged.
                return bounds.Left + this[this.Count - 1].Left + this[this.Count - 1].Width;
            }

            // A time exactly at midnight, other than the scale start and before the scale end, is
            // moved one tick further before the tick is chosen.
            if (time.Hour == 0 && time.Minute == 0 && time.Second == 0 && time != GetStartTime() && time < GetEndTime())
            {
                index++;
            }

            TimeScaleTick item = this[index];
            if (index > 0 && time < item.EndTime)
            {
                index--;
            }
            if (index < Count - 1)
            {
                tick = item;
                return bounds.Left + item.Left;
            }
            else
            {
                tick = this[index];
                return bounds.Left + this[index].Left;
            }
        }

        /// <summary>
        /// 根据给出的时间，返回对应的X坐标
        /// </summary>
        /// <param name="time">时间值</param>
        /// <param name="tick">返回对应的刻度</param>
        /// <param name="inTick">是否按照时间在刻度内的位置计算坐标</param>
        /// <returns>返回X坐标值</returns>
        public float GetX(DateTime time, ref TimeScaleTick tick, bool inTick = false)
        {
            int index = IndexOfTime(time, true, false);
            // A midnight time that is not the scale start is moved one tick further, to the tick
            // that begins the new day.
            if (time.Hour == 0 && time.Minute == 0 && time.Second == 0 && time != GetStartTime())
            {
                index++;
            }
            // Ticks of a zone that is not expanded at runtime get proportional positions. A time
            // inside the tick is interpolated within it. A time after its end, when the next tick
            // shares the zone, is interpolated across the gap between the two ticks' Left values,
            // using their end times.
            if (index >= 0 && index < Count - 1)
            {
                TimeScaleTick item = this[index];
                bool collapsed = item.Zone != null && !item.Zone.IsRuntimeExpanded();
                if (item.EndTime >= time)
                {
                    if (collapsed)
                    {
                        tick = item;
                        if (time <= item.StartTime)
                        {
                            return item.Left;
                        }
                        //计算该点所在位置的起点偏移量
                        return item.Left + item.Width * (time.Ticks - item.StartTime.Ticks) / (item.EndTime.Ticks - item.StartTime.Ticks);
                    }
                }
                else if (collapsed)
                {
                    TimeScaleTick nextItem = this[index + 1];
                    if (nextItem.Zone == item.Zone)
                    {
                        tick = item;
                        //计算该点所在位置的起点偏移量
                        return item.Left + (nextItem.Left - item.Left) *
                            (time.Ticks - item.EndTime.Ticks) /
                            (nextItem.EndTime.Ticks - item.EndTime.Ticks);
                    }
                }
            }
            // Otherwise the tick is clamped to the last one. The position is either interpolated
            // inside the tick (inTick) or taken as its centre, and GetCenterX turns an index past
            // the end into the last tick's right edge.
            if (index < this.Count)
            {
                tick = this[index];
            }
            else
            {
                tick = this[this.Count - 1];
            }
            if (inTick)
            {
                return GetX(index, time);
            }
            else
            {
                return GetCenterX(index);
            }
        }
        /// <summary>
        /// 根据时间在指定刻度内的位置计算X坐标
        /// </summary>
        /// <param name="index">刻度序号</param>
        /// <param name="time">时间值</param>
        /// <returns>X坐标值</returns>
        public float GetX(int index, DateTime time)
        {
            // Positions are relative to the ticks, without any bounds offset. Times outside the
            // tick clamp to its left or right edge. Example: tick 08:00–12:00, Left 100, Width 40,
            // time 11:00 gives rate 0.75 and 130.
            if (index < 0)
            {
                return 0;
            }
            if (index >= this.Count)
            {
                TimeScaleTick last = this[this.Count - 1];
                return last.Left + last.Width;
            }
            TimeScaleTick item = this[index];
            bool before = time < item.StartTime;
            if (before)
            {
                return item.Left;
            }
            if (time > item.EndTime)
            {
                return item.Left + item.Width;
            }
            TimeSpan span = item.EndTime - item.StartTime;
            TimeSpan offset = time - item.StartTime;
            float rate = offset.Ticks / (float)span.Ticks;
            float width = item.Width * rate;
            return item.Left + width;
        }
        /// <summary>
        /// 根据区间和当前可见区域计算可见区域内第一个刻度的序号
        /// </summary>
        /// <param name="bounds">全部区间</param>
        /// <param name="clipBounds">可见区域</param>
        /// <returns>刻度序号</returns>
        public int GetVisibleStartIndex(RectangleF bounds, RectangleF clipBounds)
        {
            // Takes whichever left edge lies further right and makes it tick-relative. Example:
            // bounds.Left 10, clip.Left 200 gives IndexOfX(190).
            return IndexOfX(Math.Max(bounds.Left, clipBounds.Left) - bounds.Left);
        }
        /// <summary>
        /// 获得指定日期在区间中所占的范围
        /// </summary>
        /// <param name="bounds">全部区间</param>
        /// <param name="date">日期</param>
        /// <returns>日期所占的范围，若未找到则返回空矩形</returns>
        public RectangleF GetDayBounds(RectangleF bounds, DateTime date)
        {
            // An X of -1 marks "not found". It stays -1 unless a matching tick sets it.
            RectangleF result = new RectangleF(-1, bounds.Top, -1, bounds.Height);
            bool widthSet = false;
            date = date.Date;
            DateTime nextDate = date.AddDays(1);
            //确定正确的起始序号
            int startIndex = IndexOfTime(date, false, true);
            startIndex = Math.Min(Count - 1, startIndex + 5);
            int index = startIndex;
            while (index >= startIndex - 10 && index >= 0)
            {
                TimeScaleTick item = this[index];
                if (date >= item.StartTime)
                {
                    result.X = bounds.Left + item.Left;
                    // A day boundary that falls on the tick's end starts at the tick's right edge
                    // instead.
                    if (date == item.EndTime)
                    {
                        result.X = bounds.Left + item.Left + item.Width;
                    }
                    // The width reaches the right edge of the first tick whose end is at or after
                    // the next midnight. If no such tick exists, the width runs to the right of
                    // bounds below.
                    for (int endIndex = index; endIndex < Count; endIndex++)
                    {
                        TimeScaleTick endItem = this[endIndex];
                        if (nextDate <= endItem.EndTime)
                        {
                            result.Width = bounds.Left + endItem.Left + endItem.Width - result.Left;
                            widthSet = true;
                            break;
                        }
                    }
                    break;
                }
                index--;
            }
            bool notFound = result.Left < 0;
            if (notFound)
            {
                return RectangleF.Empty;
            }
            else
            {
                if (!widthSet)
                {
                    result.Width = bounds.Right - result.Left;
                }
                return result;
            }
        }
    }
}
