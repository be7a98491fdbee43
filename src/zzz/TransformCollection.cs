/*
 * Holds an ordered list of z0ZzZzocj elements and works as a composite transform over them. Point
 * transforms look, in list order, for the first element that passes z0wdk() and whose bounds
 * contain the point, and delegate to that element. Size transforms scale by ZoomRate; the inverse
 * size transforms first delegate to the first element passing z0wdk(). The GetItem overloads
 * hit-test in the same order, and can fall back to the nearest element or to a line above or below
 * the point. The offset methods move every element through z0zfk and z0fsk, and remember the
 * recorded total in offsetPosition so it can be undone later.
 */
namespace zzz
{
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.Drawing;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    /// <summary>
    /// 元素子对象的集合
    /// </summary>
    [ComVisible(false), DebuggerDisplay("Count={ Count }"), EditorBrowsable(EditorBrowsableState.Never), DebuggerTypeProxy(typeof(RenraNia.Common.ListDebugView))]
    public class TransformCollection : z0ZzZzmcj, ICollection, IEnumerable
    {
        protected z0ZzZzocj currentItem;
        /// <summary>
        /// Running total of offsets applied with recordOffset true. ClearOffset and SetOffset
        /// negate this value to move the elements back.
        /// </summary>
        protected Point offsetPosition;
        /// <summary>
        /// Scale factor for size transforms only. Point transforms are delegated to the elements
        /// and never read it.
        /// </summary>
        private double zoomRate;
        protected List<z0ZzZzocj> items;

        /// <summary>
        /// A zoom of 1.0 makes the fallback size transforms an identity until ZoomRate is set.
        /// </summary>
        public TransformCollection()
        {
            this.items = new List<z0ZzZzocj>();
            this.zoomRate = 1.0;
            this.offsetPosition = Point.Empty;
            this.currentItem = null;
        }

        public double ZoomRate
        {
            get
            {
                return this.zoomRate;
            }
            // Any value is accepted. Nothing is rescaled when it is set; only later size calls use
            // it. With zero, the fallback inverse size division gives an infinite or NaN float.
            set
            {
                this.zoomRate = value;
            }
        }

        /// <summary>
        /// Returns the same value as Count.
        /// </summary>
        internal int GetItemCount()
        {
            return items.Count;
        }

        /// <summary>
        /// 元素数量
        /// </summary>
        public int Count
        {
            get
            {
                return items.Count;
            }
        }

        /// <summary>
        /// Returns the first element in list order whose z0hdk() bounds contain the point and whose
        /// z0wdk() is true. Returns null when there is none.
        /// </summary>
        public z0ZzZzocj this[int x, int y]
        {
            get
            {
                foreach (z0ZzZzocj element in this)
                {
                    if (element.z0hdk().Contains(x, y) && element.z0wdk())
                    {
                        return element;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// There is no range check besides the List's own, so a bad index throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public z0ZzZzocj GetItem(int index)
        {
            return items[index];
        }

        public z0ZzZzocj this[int index]
        {
            get
            {
                return items[index];
            }
        }

        #region IList 成员

        /// <summary>
        /// 将元素追加到列表尾部
        /// </summary>
        /// <param name="item">元素</param>
        public void Add(z0ZzZzocj item)
        {
            // Order matters, because every lookup returns the earliest match, so elements added
            // first win where bounds overlap.
            this.items.Add(item);
        }

        public void Clear()
        {
            this.items.Clear();
        }

        #endregion

        public z0ZzZzocj GetItem(float x, float y, bool useSourceBounds, bool nearest, bool onlyEnabled)
        {
            z0ZzZzocj result;
            // The empty check matters because the fallback branches end with items[index], which
            // would throw on an empty list.
            if (GetItemCount() == 0)
            {
                result = null;
            }
            else
            {
                // First pass: return the first element whose z0lsk bounds (when useSourceBounds)
                // or z0jsk bounds contain the point. When onlyEnabled is set, elements with
                // z0wdk() false are skipped.
                foreach (z0ZzZzocj current in items)
                {
                    if (onlyEnabled && !current.z0wdk())
                    {
                        continue;
                    }
                    if (useSourceBounds)
                    {
                        if (current.z0lsk.Contains(x, y))
                        {
                            result = current;
                            return result;
                        }
                    }
                    else if (current.z0jsk.Contains(x, y))
                    {
                        result = current;
                        return result;
                    }
                }
                if (!nearest)
                {
                    result = null;
                }
                else
                {
                    // Nearest fallback: it keeps the smallest z0ZzZzddf.z0etk distance. The strict
                    // "<" keeps the earlier index on ties. For example, distances 5, 2, 2 pick
                    // index 1. num2 starts at 0, so if every element is skipped, items[0] is
                    // returned.
                    float num = float.MaxValue;
                    int num2 = 0;
                    int count = items.Count;
                    int i = 0;
                    while (i < count)
                    {
                        z0ZzZzocj element2 = items[i];
                        bool flag2 = onlyEnabled && !element2.z0wdk();
                        if (!flag2)
                        {
                            RectangleF rectangleF = useSourceBounds ? element2.z0lsk : element2.z0jsk;
                            if (rectangleF.Contains(x, y))
                            {
                                result = items[i];
                                return result;
                            }
                            float num3 = z0ZzZzddf.z0etk(x, y, rectangleF);
                            if (i == 0 || num3 < num)
                            {
                                num = num3;
                                num2 = i;
                            }
                        }
                        i++;
                    }
                    result = items[num2];
                }
            }
            return result;
        }

        /// <summary>
        /// Same first-pass hit test as the overload above, but with z0sdk() or z0udk() as the
        /// bounds. After a miss, the mode decides what happens: Empty returns null, OnCurrentPage
        /// returns the nearest element, LineBottom and LineTop pick by vertical gap, and any other
        /// mode returns null.
        /// </summary>
        public z0ZzZzocj GetItem(float x, float y, bool useSourceBounds, z0ZzZzacj mode, bool onlyEnabled)
        {
            z0ZzZzocj result;
            if (GetItemCount() == 0)
            {
                result = null;
            }
            else
            {
                foreach (z0ZzZzocj element in items)
                {
                    if (onlyEnabled && !element.z0wdk())
                    {
                        continue;
                    }
                    RectangleF bounds = useSourceBounds ? element.z0sdk() : element.z0udk();
                    if (bounds.Contains(x, y))
                    {
                        result = element;
                        return result;
                    }
                }
                if (mode == z0ZzZzacj.Empty)
                {
                    result = null;
                }
                else if (mode == z0ZzZzacj.OnCurrentPage)
                {
                    // Same nearest search as the bool overload above: the smallest z0etk distance
                    // wins, and the first index is kept on ties.
                    float nearestDistance = float.MaxValue;
                    int nearestIndex = 0;
                    int index = 0;
                    while (index < items.Count)
                    {
                        z0ZzZzocj element3 = items[index];
                        bool skip = onlyEnabled && !element3.z0wdk();
                        if (!skip)
                        {
                            RectangleF rect = useSourceBounds ? element3.z0sdk() : element3.z0udk();
                            if (rect.Contains(x, y))
                            {
                                result = items[index];
                                return result;
                            }
                            float distance = z0ZzZzddf.z0etk(x, y, rect);
                            if (index == 0 || distance < nearestDistance)
                            {
                                nearestDistance = distance;
                                nearestIndex = index;
                            }
                        }
                        index++;
                    }
                    result = items[nearestIndex];
                }
                else if (mode == z0ZzZzacj.LineBottom || mode == z0ZzZzacj.LineTop)
                {
                    // Starts at the largest float so that any qualifying gap replaces it.
                    float num = 3.40282347E+38f;
                    int num2 = 0;
                    int num3 = 0;
                    while (num3 < items.Count)
                    {
                        z0ZzZzocj element2 = items[num3];
                        bool flag2 = onlyEnabled && !element2.z0wdk();
                        if (!flag2)
                        {
                            RectangleF rectangleF = useSourceBounds ? element2.z0sdk() : element2.z0udk();
                            bool flag3 = rectangleF.Contains(x, y);
                            if (flag3)
                            {
                                result = items[num3];
                                return result;
                            }
                            float num4 = 3.40282347E+38f;
                            // LineBottom keeps the element whose Bottom is at or above y with the
                            // smallest gap y - Bottom. For example, with y = 100 and bottoms 40,
                            // 90, 120, the gaps are 60, 10 and -20, so index 1 is chosen. LineTop
                            // mirrors this with Top - y for elements below the point.
                            bool flag4 = mode == z0ZzZzacj.LineBottom;
                            if (flag4)
                            {
                                num4 = y - rectangleF.Bottom;
                                bool flag5 = num4 < num && num4 >= 0f;
                                if (flag5)
                                {
                                    num = num4;
                                    num2 = num3;
                                }
                            }
                            else
                            {
                                bool flag6 = mode == z0ZzZzacj.LineTop;
                                if (flag6)
                                {
                                    num4 = rectangleF.Top - y;
                                    bool flag7 = num4 < num && num4 >= 0f;
                                    if (flag7)
                                    {
                                        num = num4;
                                        num2 = num3;
                                    }
                                }
                            }
                        }
                        num3++;
                    }
                    // If no element has a non-negative gap, num2 is still 0 and items[0] is
                    // returned.
                    result = items[num2];
                }
                else
                {
                    result = null;
                }
            }
            return result;
        }

        /// <summary>
        /// Uses z0jsk bounds, includes every element, and has no nearest fallback, so a miss
        /// returns null.
        /// </summary>
        public z0ZzZzocj GetItem(float x, float y)
        {
            return GetItem(x, y, false, false, false);
        }

        /// <summary>
        /// True exactly when the point indexer finds an element.
        /// </summary>
        public override bool ContainsPoint(int x, int y)
        {
            return this[x, y] != null;
        }

        /// <summary>
        /// Matches against z0sdk() bounds. When no element matches, the input comes back unchanged,
        /// unlike TransformPoint, which returns Point.Empty.
        /// </summary>
        public override PointF TransformPointF(float x, float y)
        {
            foreach (z0ZzZzocj element in this)
            {
                if (element.z0sdk().Contains(x, y) && element.z0wdk())
                {
                    return element.TransformPointF(x, y);
                }
            }
            return new PointF(x, y);
        }

        /// <summary>
        /// Delegates to the first element passing z0wdk(), wherever it lies. Only when there is
        /// none does it divide by zoomRate, for example width 100 at zoom 2 gives 50.
        /// </summary>
        public override SizeF UnTransformSizeF(float width, float height)
        {
            foreach (z0ZzZzocj element in this)
            {
                if (element.z0wdk())
                {
                    return element.UnTransformSizeF(width, height);
                }
            }
            return new SizeF((float)((double)width / zoomRate), (float)((double)height / zoomRate));
        }

        /// <summary>
        /// Ignores the elements and scales directly, for example 10 at zoom 1.5 gives 15.
        /// </summary>
        public override SizeF TransformSizeF(SizeF size)
        {
            return new SizeF((float)((double)size.Width * zoomRate), (float)((double)size.Height * zoomRate));
        }

        public override SizeF TransformSizeF(float width, float height)
        {
            return new SizeF((float)((double)width * zoomRate), (float)((double)height * zoomRate));
        }

        /// <summary>
        /// Routed through the float overload so that element delegation still applies.
        /// </summary>
        public override SizeF UnTransformSizeF(SizeF size)
        {
            return UnTransformSizeF(size.Width, size.Height);
        }

        public override Size UnTransformSize(int width, int height)
        {
            foreach (z0ZzZzocj element in this)
            {
                if (element.z0wdk())
                {
                    return element.UnTransformSize(width, height);
                }
            }
            // The int cast truncates toward zero, for example 7 / 2.0 = 3.5 gives 3.
            return new Size((int)(width / zoomRate), (int)(height / zoomRate));
        }

        public override Size UnTransformSize(Size size)
        {
            return UnTransformSize(size.Width, size.Height);
        }

        public override Size TransformSize(int width, int height)
        {
            // Truncates the same way, for example 3 * 1.5 = 4.5 gives 4.
            return new Size((int)(width * zoomRate), (int)(height * zoomRate));
        }

        public override Size TransformSize(Size size)
        {
            return new Size((int)(size.Width * zoomRate), (int)(size.Height * zoomRate));
        }

        /// <summary>
        /// Matches against z0adk() bounds and returns Point.Empty when no element qualifies.
        /// </summary>
        public override Point UnTransformPoint(int x, int y)
        {
            Point point = Point.Empty;
            foreach (z0ZzZzocj element in this)
            {
                if (element.z0wdk() && element.z0adk().Contains(x, y))
                {
                    point = element.UnTransformPoint(x, y);
                    return point;
                }
            }
            return point;
        }

        /// <summary>
        /// Uses z0hdk() bounds, the same ones the point indexer tests.
        /// </summary>
        public override Point TransformPoint(int x, int y)
        {
            foreach (z0ZzZzocj element in this)
            {
                if (element.z0wdk() && element.z0hdk().Contains(x, y))
                {
                    return element.TransformPoint(x, y);
                }
            }
            return Point.Empty;
        }

        /// <summary>
        /// RectangleF.Contains excludes the bottom edge, so a point within 0.5 of Bottom lies in
        /// (Bottom - 0.5, Bottom). Such an element is only remembered, and the scan goes on. The
        /// first interior hit computes a result and stops the loop. Any remembered edge element
        /// then overrides that result. So the last edge hit seen before the first interior hit
        /// wins, for example y = 99.8 on an element with Bottom 100.
        /// </summary>
        public override PointF UnTransformPointF(float x, float y)
        {
            PointF point = PointF.Empty;
            z0ZzZzocj lastElement = null;
            foreach (z0ZzZzocj element in this)
            {
                bool flag = element.z0wdk() && element.z0udk().Contains(x, y);
                if (flag)
                {
                    RectangleF rectangleF = element.z0udk();
                    bool flag2 = Math.Abs(y - rectangleF.Bottom) < 0.5;
                    if (flag2)
                    {
                        lastElement = element;
                    }
                    else
                    {
                        point = element.UnTransformPointF(x, y);
                        break;
                    }
                }
            }
            if (lastElement != null)
            {
                point = lastElement.UnTransformPointF(x, y);
            }
            return point;
        }

        /// <summary>
        /// 位置偏移
        /// </summary>
        /// <param name="offsetX">横坐标偏移量</param>
        /// <param name="offsetY">纵坐标偏移量</param>
        public void SetOffset(int offsetX, int offsetY, bool recordOffset)
        {
            // Replaces the recorded offset rather than adding to it: the elements move by the new
            // offset minus the old one. For example, with (10, 0) recorded, SetOffset(30, 5, true)
            // moves the elements by (20, 5) and records (30, 5). The call does nothing when the
            // offset equals what is already recorded.
            if (offsetX != this.offsetPosition.X || offsetY != this.offsetPosition.Y)
            {
                int num = 0;
                int num2 = 0;
                bool flag = !this.offsetPosition.IsEmpty;
                if (flag)
                {
                    num = -this.offsetPosition.X;
                    num2 = -this.offsetPosition.Y;
                    // The old offset is cleared before the new one is applied. With recordOffset
                    // false, the elements end up shifted but nothing is recorded, so ClearOffset
                    // cannot undo that shift.
                    this.offsetPosition = Point.Empty;
                }
                bool flag2 = offsetX != 0 || offsetY != 0;
                if (flag2)
                {
                    bool flag3 = recordOffset;
                    if (flag3)
                    {
                        // Because offsetPosition is a field, Offset changes the stored Point
                        // directly.
                        this.offsetPosition.Offset(offsetX, offsetY);
                    }
                    num += offsetX;
                    num2 += offsetY;
                }
                bool flag4 = num != 0 || num2 != 0;
                if (flag4)
                {
                    foreach (z0ZzZzocj element in this)
                    {
                        // Each element gets both the z0zfk call and the shift of its z0fsk. The
                        // other offset methods do the same pair.
                        element.z0zfk(num, num2);
                        element.z0fsk.Offset(num, num2);
                    }
                }
            }
        }

        /// <summary>
        /// 位置偏移
        /// </summary>
        /// <param name="offsetX">横坐标偏移量</param>
        /// <param name="offsetY">纵坐标偏移量</param>
        public void Offset(int offsetX, int offsetY, bool recordOffset)
        {
            // Adds to the recorded total instead of replacing it. For example, with (5, 5)
            // recorded, Offset(3, 0, true) records (8, 5).
            if (offsetX != 0 || offsetY != 0)
            {
                if (recordOffset)
                {
                    this.offsetPosition.Offset(offsetX, offsetY);
                }
                foreach (z0ZzZzocj element in this)
                {
                    element.z0zfk(offsetX, offsetY);
                    element.z0fsk.Offset(offsetX, offsetY);
                }
            }
        }

        /// <summary>
        /// 取消位置偏移
        /// </summary>
        public void ClearOffset()
        {
            // Undoes only the recorded total. Shifts made with recordOffset false stay.
            bool flag = !this.offsetPosition.IsEmpty;
            if (flag)
            {
                foreach (z0ZzZzocj element in this)
                {
                    element.z0zfk(-this.offsetPosition.X, -this.offsetPosition.Y);
                    element.z0fsk.Offset(-this.offsetPosition.X, -this.offsetPosition.Y);
                }
                this.offsetPosition = Point.Empty;
            }
        }

        #region ICollection 成员

        public void CopyTo([In][Out] Array array, int index)
        {
            // Copying is not supported; every call throws.
            throw new NotSupportedException(z0ZzZzbjf.z0zsk);
        }

        public bool IsSynchronized
        {
            get
            {
                return false;
            }
        }

        public object SyncRoot
        {
            // Offers no lock object. IsSynchronized above is false.
            get {
                return null;
            }
        }

        #endregion

        #region IEnumerable 成员

        public IEnumerator GetEnumerator()
        {
            // Returns the List's own enumerator, so changing the list during any foreach over this
            // collection throws InvalidOperationException.
            return this.items.GetEnumerator();
        }

        #endregion
    }
}
