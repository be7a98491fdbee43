/*
 * Keeps an ordered list of distinct, non-empty strings behind a small surface of lookup, count,
 * enumeration, clear, copy and add operations. Add is the only public way in, and it drops null,
 * empty and already present values. So the list never holds duplicates or empty entries, and the
 * rest of the class simply reads or resets the inner list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace RenraNia.Script
{
    /// <summary>
    /// 字符串列表
    /// </summary>
    [ComVisible(false)]
    [Serializable()]
    public class MyStringList : IEnumerable
    {
        public int IndexOf(string v)
        {
            // Matching uses string equality, which is ordinal and case-sensitive, so "Abc" and
            // "abc" are different entries.
            return this._Values.IndexOf(v);
        }

        /// <summary>
        /// 内部数据列表
        /// </summary>
        private readonly List<string> _Values = new List<string>();
        /// <summary>
        /// 构造函数
        /// </summary>
        public MyStringList()
        {
        }

        /// <summary>
        /// 项目总数
        /// </summary>
        public int Count
        {
            get
            {
                return this._Values.Count;
            }
        }

        public bool Contains(string v)
        {
            return this._Values.Contains(v);
        }

        /// <summary>
        /// 获得枚举值
        /// </summary>
        /// <returns>枚举值</returns>
        public IEnumerator GetEnumerator()
        {
            // The inner list's enumerator is handed out directly, so adding or clearing while a
            // foreach is running throws InvalidOperationException.
            return this._Values.GetEnumerator();
        }
        /// <summary>
        /// 清除所有内容
        /// </summary>
        public void Clear()
        {
            this._Values.Clear();
        }

        /// <summary>
        /// 创建当前对象的一个拷贝
        /// </summary>
        /// <returns></returns>
        public MyStringList Clone()
        {
            MyStringList newObj = new MyStringList();
            // Items are copied straight into the new inner list, skipping Add's checks, which is
            // harmless because the source already holds only distinct, non-empty values.
            foreach (string item in this)
            {
                newObj._Values.Add(item);
            }
            return newObj;
        }

        /// <summary>
        /// 添加新的值，如果已经存在则忽略
        /// </summary>
        /// <param name="item">新的值</param>
        public void Add(string item)
        {
            // A null or empty value is ignored silently rather than rejected.
            if (item == null || item.Length == 0)
                return;

            // A duplicate keeps its first position, so the order of the list is the order of first
            // insertion.
            if ( this.IndexOf(item) >= 0 )
                return ;
            
            this._Values.Add(item);
        }

    }
}
