/*
 * A list of chart data points that puts itself in date order lazily. The typed Add overloads and
 * BindData only append points and set the NeedSort flag. Both IndexOf overloads, and GetPoint
 * through them, call FixNeedSort first, which sorts by Date and clears the flag. The lookups then
 * rely on that order: they bisect until about ten items remain and finish with a linear scan.
 * BindData rebuilds the list from a data source and turns unusable numbers into
 * TemperatureDocument.NullValue via ParseSingle. IsTextData decides whether the points are text or
 * numbers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;

namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// 数据点列表
    /// </summary>
    [Serializable]
    [ DebuggerTypeProxy( typeof(RenraNia.Common.ListDebugView))]
    [ DebuggerDisplay("Count={ Count }")]
    public class ValuePointList : System.Collections.Generic.List<ValuePoint>
    {
        /// <summary>
        /// 创建列表对象
        /// </summary>
        public ValuePointList()
            : base()
        {

        }

        /// <summary>
        /// Null, DBNull, NaN and any value Convert.ToSingle rejects (it throws, for example, on
        /// "abc") all become NullValue, so bound data never carries NaN as a value. "36.5" converts
        /// to 36.5 under a culture that uses '.' as the decimal separator.
        /// </summary>
        private static float ParseSingle( object value)
        {
            if ( value == null || value == DBNull.Value )
            {
                return TemperatureDocument.NullValue;
            }
            else
            {
                try
                {
                    float v = Convert.ToSingle(value);
                    if (float.IsNaN(v))
                    {
                        return TemperatureDocument.NullValue;
                    }
                    else
                    {
                        return v;
                    }
                }
                catch
                {
                    return TemperatureDocument.NullValue;
                }
            }
        }

        /// <summary>
        /// Starts as true, so a new list, including one built by Clone, is sorted by the first
        /// lookup.
        /// </summary>
        private bool _NeedSort = true;

        /// <summary>
        /// 是否需要排序
        /// </summary>
        internal bool NeedSort
        {
            get
            {
                return this._NeedSort;
            }
            set
            {
                this._NeedSort = value;
            }
        }

        /// <summary>
        /// 设置是否需要排序(同 NeedSort)
        /// </summary>
        internal void z0zfk(bool needSort)
        {
            // Setting this to false without sorting makes the lookups treat the current order as
            // date order.
            this._NeedSort = needSort;
        }

        /// <summary>
        /// 排序列表
        /// </summary>
        [ EditorBrowsable(EditorBrowsableState.Never)]
        public new void Sort()
        {
            // Sorts by Date only. List sorting is unstable, so points sharing the same Date can
            // swap their relative order.
            this.Sort(new ZzzPointListComparer());
            this._NeedSort = false;
        }

        /// <summary>
        /// 按序号和数值排序列表
        /// </summary>
        [ EditorBrowsable(EditorBrowsableState.Never)]
        public void SortByIndexAndValue()
        {
            // Leaves the list not in date order, so the flag is set and FixNeedSort will
            // restore date order afterwards.
            this.Sort(new IndexValueComparer());
            this._NeedSort = true;
        }

        /// <summary>
        /// 比较器对象
        /// </summary>
        private class ZzzPointListComparer : IComparer<ValuePoint>
        {

            #region IComparer<ValuePoint> 成员

            public int Compare(ValuePoint x, ValuePoint y)
            {
                return DateTime.Compare(x.Date, y.Date);
            }

            #endregion
        }

        /// <summary>
        /// 按序号、数值和时间比较的比较器对象
        /// </summary>
        private class IndexValueComparer : IComparer<ValuePoint>
        {
            /// <summary>
            /// Orders by ascending SortIndex, then by descending Value, then by ascending Date when
            /// values are equal. For example, with equal SortIndex, 38 comes before 37. A NaN value
            /// sorts after any number, and two NaN values compare as equal without checking Date.
            /// </summary>
            public int Compare(ValuePoint x, ValuePoint y)
            {
                if (x.SortIndex != y.SortIndex)
                {
                    return x.SortIndex.CompareTo(y.SortIndex);
                }
                else if (x.Value == y.Value)
                {
                    return DateTime.Compare(x.Date, y.Date);
                }
                else
                {
                    return x.Value.CompareTo(y.Value) * -1;
                }
            }
        }

        /// <summary>
        /// Returns the point nearest to date within offsetSecond, or null if none is close enough.
        /// </summary>
        internal ValuePoint GetPoint(DateTime date, float offsetSecond)
        {
            int index = this.IndexOf(date, offsetSecond);
            if (index >= 0)
            {
                return this[index];
            }
            else
            { 
                return null;
            }
        }

        /// <summary>
        /// 判断列表数据是否按文本处理
        /// </summary>
        /// <param name="titleLine">标题行对象</param>
        /// <returns>是否为文本数据</returns>
        internal bool IsTextData(TitleLineInfo titleLine)
        {
            // Counts points that have text and points with a non-null number. Text takes
            // precedence, so a point with both counts only as text. Reaching a sixth point of
            // either kind decides the result at once.
            int textCount = 0;
            int valueCount = 0;
            foreach (ValuePoint item in this)
            {
                if (string.IsNullOrEmpty(item.Text) == false)
                {
                    textCount++;
                    if (textCount > 5)
                    {
                        return true;
                    }
                }
                else if (TemperatureDocument.IsNullValue(item.Value) == false)
                {
                    valueCount++;
                    if (valueCount > 5)
                    {
                        return false;
                    }
                }
            }
            // With both kinds present, the larger count wins and a tie means numbers: 3 texts and
            // 2 values gives true, 2 and 2 gives false.
            if (textCount > 0 && valueCount > 0)
            {
                return textCount > valueCount;
            }
            // Reached when at most one kind occurs, including an empty list. Here the data is
            // treated as text unless the title line has a value display format.
            if (titleLine != null)
            {
                return string.IsNullOrEmpty(titleLine.ValueDisplayFormat);
            }
            return true;
        }

        /// <summary>
        /// 创建数据点
        /// </summary>
        /// <param name="date">日期对象</param>
        /// <param name="value">值</param>
        /// <returns>创建的数据点</returns>
        [ EditorBrowsable(EditorBrowsableState.Never)]
        public ValuePoint Add(DateTime date, float value)
        {
            // The new point is appended at the end whatever its date, so order is restored later
            // through the flag.
            ValuePoint item = new ValuePoint();
            item.Date = date;
            item.Value = value;
            this.Add(item);
            this._NeedSort = true;
            return item;
        }

        /// <summary>
        /// 复制列表对象
        /// </summary>
        /// <returns>复制品</returns>
        [ EditorBrowsable(EditorBrowsableState.Never)]
        public ValuePointList Clone()
        {
            // Copies each point with ValuePoint.Clone into a new list, whose NeedSort starts true.
            ValuePointList list = new ValuePointList();
            foreach (ValuePoint item in this)
            {
                list.Add(item.Clone());
            }
            return list;
        }

        /// <summary>
        /// 最接近的下标
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        /// <remarks>
        /// 时间最后的数据那么返回最后的数据，时间最早的数据则返回最早的数据，其他数据是在范围内的所以找到最靠近的那个数据
        /// </remarks>
        internal int IndexOf(DateTime date )
        {
            // This overload sorts first, as the overload with a tolerance also does.
            this.FixNeedSort();
            // Returns the index of the last point whose Date is at or before date. It returns -1
            // before the first point and the last index at or after EndDate. For points at 8:00,
            // 12:00 and 16:00, a date of 13:00 skips bisection (max minus index is 2), scans down
            // past 16:00 and returns 1.
            if (this.Count == 0)
            {
                return -1;
            }
            else if (date < StartDate)
            {
                return -1;
            }
            else if (date == StartDate)
            {
                return 0;
            }
            else if (date >= EndDate)
            {
                // EndDate can be the last point's UserDate when that is later, so a date between
                // the last Date and its UserDate still maps to the last index.
                return this.Count - 1;
            }
            else
            {
                int index = 0;
                int max = this.Count - 1;
                // Keeps this[index].Date at or before date while shrinking the window. The
                // downward scan then finds the latest point at or before date.
                while ((max - index) > 10)
                {
                    int mid = (index + max) / 2;
                    if (this[mid].Date > date)
                    {
                        max = mid;
                    }
                    else
                    {
                        index = mid;
                    }
                }

                for (int iCount = max; iCount >= index; iCount--)
                {
                    if (this[iCount].Date <= date)
                    {
                        return iCount;
                    }
                }
                return index;
            }
        }

        /// <summary>
        /// 创建数据点
        /// </summary>
        /// <param name="date">日期</param>
        /// <param name="value">数值</param>
        /// <param name="referenceValue">参考值</param>
        /// <returns>创建的数据点</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ValuePoint Add(DateTime date, float value , float referenceValue )
        {
            ValuePoint item = new ValuePoint();
            item.Date = date;
            item.Value = value;
            item.ReferenceValue = referenceValue;
            this.Add(item);
            this._NeedSort = true;
            return item;
        }


        /// <summary>
        /// 获得给定时间点相近的数据
        /// </summary>
        /// <param name="date">日期对象</param>
        /// <param name="offsetSecond">时间偏差秒</param>
        /// <returns>下标索引值</returns>
        internal int IndexOf( DateTime date , float offsetSecond )
        {
            this.FixNeedSort();
            if (this.Count == 0)
            {
                return -1;
            }
            // A date before the start matches the first point only within offsetSecond. With
            // StartDate 8:00 and offsetSecond 300, 7:56 gives 0 and 7:54 gives -1.
            if (date <= this.StartDate)
            {
                if (date >= this.StartDate.AddSeconds(-offsetSecond))
                {
                    return 0;
                }
                return -1;
            }
            // The tolerance after the end is measured from EndDate, which may be the last point's
            // UserDate rather than its Date.
            if (date >= this.EndDate)
            {
                if (date <= this.EndDate.AddSeconds(offsetSecond))
                {
                    return this.Count - 1;
                }
                return -1;
            }

            int min = 0;
            int max = this.Count - 1;
            // Narrows the search the same way as the other overload. The nearest point may lie on
            // either side of date, so the whole window is scanned next.
            while ((max - min) > 10)
            {
                int mid = (min + max) / 2;
                if (this[mid].Date > date)
                {
                    max = mid;
                }
                else
                {
                    min = mid;
                }
            }


            long iv = long.MaxValue;
            int iMinIndex = min;
            // Finds the smallest absolute tick difference, and an exact match returns at once. The
            // strict comparison keeps the earlier point on a tie: for points at 8:00 and 12:00, a
            // date of 10:00 returns the 8:00 index.
            for (int iCount = min; iCount <= max; iCount++)
            {
                DateTime dt = this[iCount].Date;
                long ticks = System.Math.Abs(dt.Ticks - date.Ticks);
                if ( ticks == 0 )
                {
                    return iCount;
                }
                else if (ticks < iv)
                {
                    iv = ticks;
                    iMinIndex = iCount;
                }
            }
            if (float.IsNaN(offsetSecond))
            {
                // 允许偏差值为无穷大
                return iMinIndex;
            }
            // Rejects the nearest point when it is farther than offsetSecond seconds away in
            // either direction.
            if (System.Math.Abs((this[iMinIndex].Date - date).TotalSeconds) > offsetSecond)
            {
                return -1;
            }
            return iMinIndex;
        }

        /// <summary>
        /// 获得下一个数据点
        /// </summary>
        /// <param name="p"></param>
        [ EditorBrowsable(EditorBrowsableState.Never)]
        public ValuePoint GetNextPoint(ValuePoint p)
        {
            // Finds p by list equality in the current stored order, without sorting first. It
            // returns null when p is the last point or is absent.
            ValuePoint ret = null;
            int index = this.IndexOf(p);
            if (index >= 0 && index < this.Count - 1)
            {
                ret = this[index + 1];
            }
            else
            {
                ret = null;
            }
            return ret;
        }
        [ EditorBrowsable(EditorBrowsableState.Never)]
        public ValuePoint GetLastPoint( ValuePoint p )
        {
            // Returns null when p is the first point or is absent (index 0 or -1).
            int index = this.IndexOf(p);
            if (index > 0)
            {
                return this[index - 1];
            }
            else
            {
                return null;
            }
        }

        [ EditorBrowsable(EditorBrowsableState.Never)]
        public DateTime EndDate
        {
            get
            {
                // Uses the later of the last point's Date and UserDate, ignoring a UserDate that
                // counts as null data. The list is not sorted here, so the last point is the
                // latest only after a sort.
                if (this.Count > 0)
                {
                    DateTime d1 = this[this.Count - 1].Date;
                    DateTime d2 = this[this.Count - 1].UserDate;
                    if (TemperatureDocument.IsNullData(d2))
                    {
                        return d1;
                    }
                    else
                    {
                        if (d2 > d1)
                        {
                            return d2;
                        }
                        else
                        {
                            return d1;
                        }
                    }
                }
                else
                {
                    return TemperatureDocument.NullDate;
                }
            }
        }

        internal DateTime StartDate
        {
            get
            {
                // Reads the first point without sorting. The IndexOf overloads call FixNeedSort
                // before relying on this.
                if (this.Count > 0)
                {
                    return this[0].Date;
                }
                else
                {
                    return TemperatureDocument.NullDate;
                }
            }
        }

        /// <summary>
        /// 追加一个新点
        /// </summary>
        /// <param name="date">日期对象</param>
        /// <param name="value">数值</param>
        /// <returns>追加的数据点</returns>
        [ EditorBrowsable(EditorBrowsableState.Never)]
        public ValuePoint Add(DateTime date, string value)
        {
            ValuePoint item = new ValuePoint();
            item.Date = date;
            item.Text = value;
            this.Add(item);
            this._NeedSort = true;
            return item;
        }

        /// <summary>
        /// 追加一个新点
        /// </summary>
        /// <param name="date">日期对象</param>
        /// <param name="text">数值</param>
        /// <param name="value">数值</param>
        /// <returns>追加的数据点</returns>
        [ EditorBrowsable(EditorBrowsableState.Never)]
        public ValuePoint Add(DateTime date, string text ,float value)
        {
            ValuePoint item = new ValuePoint();
            item.Date = date;
            item.Value = value;
            item.Text = text;
            this.Add(item);
            this._NeedSort = true;
            return item;
        }

        internal void FixNeedSort()
        {
            // Sort() clears the flag, so repeated lookups sort only once after each change.
            if (this._NeedSort == true)
            {
                this.Sort();
            }
        }

        /// <summary>
        /// 从数据绑定上绑定列表
        /// </summary>
        /// <param name="dataSource">数据对象</param>
        /// <param name="field1">日期字段</param>
        /// <param name="field2">数值字段</param>
        /// <param name="field3">参考值字段</param>
        /// <param name="isText"></param>
        internal void BindData( object dataSource 
            , string field1 
            , string field2
            , string field3
            , bool isText)
        {
            // Clears the list before checking its inputs. A null source, or an empty date or value
            // field name, leaves the list empty.
            ZzzDataAccess acc = null;
            ValuePoint p;
            this.Clear();
            this._NeedSort = true;
            if (dataSource == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(field1))
            {
                return;
            }

            if (string.IsNullOrEmpty(field2))
            {
                return;
            }

            acc = new ZzzDataAccess(dataSource);
            acc.Reset();
            while (acc.MoveNext())
            {
                p = new ValuePoint();
                // NaN is preset so that text points keep NaN as their value, while numeric points
                // get ParseSingle's NullValue instead.
                p.Value = float.NaN;
                // If a date cannot be converted, Convert.ToDateTime throws. Binding then stops,
                // and the rows already added stay in the list.
                p.Date = Convert.ToDateTime(acc.GetValue(field1));

                p.DataBoundItem = acc.CurrentItem;
                if ( isText )
                {
                    p.Text = Convert.ToString(acc.GetValue(field2));
                }
                else
                {
                    p.Value = ParseSingle(acc.GetValue(field2));
                }
                // The reference value is optional and read only when a third field name is given.
                if (string.IsNullOrEmpty(field3) == false)
                {
                    p.ReferenceValue = ParseSingle(acc.GetValue(field3));
                }

                // Plain List.Add does not touch the flag, but the flag was already set when the
                // list was cleared.
                this.Add(p);
            }
        }

        /// <summary>
        /// 获得列表最小时间
        /// </summary>
        [ EditorBrowsable(EditorBrowsableState.Never)]
        public DateTime MinDate
        {
            get
            {
                // Same as StartDate but public. It reads the first point without sorting.
                if (this.Count > 0)
                {
                    return this[0].Date;
                }
                else
                {
                    return TemperatureDocument.NullDate;
                }
            }
        }
    }
}
