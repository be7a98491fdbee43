/*
 * Counts how often each key has been recorded, reports the most frequent key, a total and a
 * listing ordered by count. The file also holds a small name-and-image holder. Because DEBUG is
 * defined at the top of this file, the Debug.WriteLine calls in WriteTo are compiled in whatever
 * the build configuration.
 */
#define DEBUG
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace zzz
{
    /// <summary>
    /// 异常表
    /// 用于统计某个名称的异常发生的频率
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class zAnomalyTable<T>
    {
        /// <summary>
        /// 数据表
        /// </summary>
        private Dictionary<T, int> _Table
            = new Dictionary<T, int>();
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public zAnomalyTable()
        {
        }
        /// <summary>
        /// 某个类型的异常发生的次数
        /// </summary>
        /// <param name="key">异常类型</param>
        /// <returns>异常次数</returns>
        public int this[T key]
        {
            get
            {
                int c = 0;
                // A key that was never added reads as 0, not as an exception.
                if (_Table.TryGetValue(key, out c))
                {
                    return c;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Adds times to the key's running count, creating the entry on first use. Zero or negative
        /// values are accepted as given, so a key can end up with a count of 0 or below and still
        /// be present.
        /// </summary>
        public void AddAnomaly(T key, int times = 1)
        {
            int i = 0;
            if (_Table.TryGetValue(key, out i))
            {
                _Table[key] = i + times;
            }
            else
            {
                _Table.Add(key, times);
            }
        }
        /// <summary>
        /// 获得最常见的异常
        /// </summary>
        /// <param name="minCount">数量不少于该值</param>
        public T GetMaxValue(int minCount = int.MinValue)
        {
            T tValue = default(T);
            // int.MinValue marks that no entry has been taken yet, so the first entry is always
            // accepted.
            int iValue = Int32.MinValue;
            foreach (KeyValuePair<T, int> pair2 in _Table)
            {
                // The comparison is strict, so on a tie the entry met first during enumeration is
                // kept. For example, with {a:3, b:5}, a is taken first and then replaced by b.
                if (iValue == int.MinValue || iValue < pair2.Value)
                {
                    tValue = pair2.Key;
                    iValue = pair2.Value;

                }
            }
            // An empty table leaves iValue at int.MinValue. That is below any minCount except the
            // default, so an empty table returns default(T) either way. With {a:3, b:5} and
            // minCount 6, 5 < 6 also returns default(T).
            if (iValue < minCount)
            {
                return default(T);
            }
            else
            {
                return tValue;
            }
        }
        /// <summary>
        /// 清除所有统计
        /// </summary>
        public void Clear()
        {
            this._Table.Clear();
        }
        /// <summary>
        /// 输出结果
        /// </summary>
        public void WriteTo()
        { 
            // Collects the distinct counts and sorts them in ascending order, so the output below
            // lists keys grouped by count from least to most frequent. Each group rescans the
            // whole table.
            List<int> vs = new List<int>();
            foreach (int vv in _Table.Values)
            {
                if ( vs.Contains(vv) == false)
                {
                    vs.Add(vv);
                }
            }
            vs.Sort();
            for (int i = 0; i < vs.Count; i ++)
            {
                foreach (KeyValuePair<T, int> vp in _Table)
                {
                    if (vp.Value == vs[i])
                    {
                        Debug.WriteLine(vp.Key.ToString() + "\t" + vp.Value.ToString());
                    }
                }
            }
        }
        /// <summary>
        /// 所有异常的数量
        /// </summary>
        public int Count
        {
            // This is the sum of all recorded counts, not the number of distinct keys. For
            // example, {a:3, b:5} gives 8.
            get
            {
                int total = 0;
                foreach (KeyValuePair<T, int> pair in _Table)
                {
                    total += pair.Value;
                }
                return total;
            }
        }
    }
    /// <summary>
    /// 存储名称和图片数据
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class zNameImageContainer
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get { return _Name; }
        }
        /// <summary>
        /// 图片数据
        /// </summary>
        public byte[] Image
        {
            get { return _Image; }
            set { _Image = value; }
        }
        /// <summary>
        /// 图片数据
        /// </summary>
        private byte[] _Image = null;
        /// <summary>
        /// 名称
        /// </summary>
        private string _Name = null;

        /// <summary>
        /// The name is fixed at construction and has no setter, while the image array can be
        /// replaced later through Image. Neither argument is checked, so both may be null.
        /// </summary>
        public zNameImageContainer(string name, byte[] image)
        {
            _Name = name;
            _Image = image;
        }
    }

}
