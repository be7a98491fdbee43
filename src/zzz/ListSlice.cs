/*
 * A live view over a contiguous range of another IList, given as a start offset and a length.
 * Reads and writes are shifted by the start and go straight to the base list. Insert, Add, Remove
 * and Clear change the base list itself and adjust the stored length, but the start never moves.
 * Changes made to the base list through other references are not tracked, so the slice may come to
 * cover different elements. The base list must be set through Initialize, the three-argument
 * constructor or SetContent before any other member is used; the nested enumerator captures the
 * bounds when it is created.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// IList接口的一个切片的实现类。为数组和List集合而使用
    /// </summary>
    [ComVisible(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class ListSlice<ElementType> : IList<ElementType>
    {
        /// <summary>
        /// The slice covers base positions from startIndex up to, but not including, startIndex +
        /// sliceLength.
        /// </summary>
        private System.Int32 startIndex = 0;
        private IList<ElementType> baseList = null;
        private System.Int32 sliceLength = 0;
        public System.Collections.Generic.IEnumerator<ElementType> GetEnumerator()
        {
            return new SliceEnumerator<ElementType>(this);
        }

        /// <summary>
        /// 实例化对象
        /// </summary>
        public ListSlice()
        {
        }

        #region IList<ElementType> 成员

        /// <summary>
        /// 获得指定位置的数据元素
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public ElementType this[System.Int32 index]
        {
            get
            {
                // The index is only shifted by startIndex. Range checking is left to the base
                // list, not to sliceLength.
                return baseList[startIndex + index];
            }
            set
            {
                baseList[startIndex + index] = value;
            }
        }
        /// <summary>
        /// 判断是否存在指定内容
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public Boolean Contains(ElementType item)
        {
            Int32 end = startIndex + sliceLength;
            if (item == null)
            {
                for (Int32 i = startIndex; i < end; i++)
                {
                    if (baseList[i] == null)
                    {
                        return true;
                    }
                }
                return false;
            }
            else
            {
                // The default comparer uses IEquatable<T> when the element type implements it, and
                // otherwise Equals.
                System.Collections.Generic.EqualityComparer<ElementType> comparer = EqualityComparer<ElementType>.Default;
                for (Int32 i = startIndex; i < end; i++)
                {
                    if (comparer.Equals(baseList[i], item))
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// 从指定的数组下标开始，将列表中的内容复制到指定的数组中
        /// 数组和切片中的数据内容将会不一样，如果改变了切片
        /// 里面的数据内容，也不会影响到对应的数组。
        /// </summary>
        /// <param name="array"></param>
        /// <param name="arrayIndex"></param>
        public void CopyTo(ElementType[] array, Int32 arrayIndex)
        {
		// For a List<T>, the range is copied in one block. Any other list is copied element by
		// element. The array must have room for Count elements from arrayIndex on.
		if ( baseList is List<ElementType> )
		{
			( (List<ElementType> )baseList).CopyTo( startIndex , array , arrayIndex , sliceLength ) ;
		}
		else
		{
		
            for (Int32 i = 0; i < sliceLength; i++)
            {
                array[i + arrayIndex] = baseList[i + startIndex];
            }
        }
	}




        #endregion
        /// <summary>
        /// These internal accessors expose the raw length, start and base list to other code in the
        /// assembly.
        /// </summary>
        internal Int32 GetSliceLength()
        {
            return sliceLength;
        }
        /// <summary>
        /// 创建实例
        /// </summary>
        /// <param name="list">列表对象的实例</param>
        /// <param name="start">切片开始的位置</param>
        /// <param name="length">切片的内容长度</param>
        public void Initialize(IList<ElementType> list, Int32 start, Int32 length)
        {
            if (list == null)
                throw new System.ArgumentNullException(z0ZzZzkzg.z0tsk);
            // The start must be an existing index, so an empty base list cannot be sliced even
            // with length 0.
            if (start < 0 || start >= list.Count)
                throw new System.ArgumentOutOfRangeException(z0ZzZzlgf.z0msk + start.ToString());
            // Example: with a base list of 10, start 8 with length 2 is accepted, but length 3 (8
            // + 3 = 11) throws.
            if (length < 0 || length + start > list.Count)
                throw new System.ArgumentOutOfRangeException(z0ZzZzfgf.z0lqk + length.ToString());
            baseList = list;
            startIndex = start;
            sliceLength = length;
        }
        internal Int32 StartIndex
        {
            get
            {
                return startIndex;
            }
        }

        #region ICollection<ElementType> 成员


        /// <summary>
        /// 移除指定的内容
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public Boolean Remove(ElementType item)
        {
            Int32 index;
            // IndexOf returns a position relative to the slice, so startIndex is added back. Only
            // the first match is removed.
            index = IndexOf(item);
            if (index >= 0)
            {
                baseList.RemoveAt(index + startIndex);
                sliceLength--;
                return true;
            }
            else
                return false;
        }

        #endregion

        /// <summary>
        /// 初始化对象的内容
        /// </summary>
        /// <param name="list">数据内容的来源列表</param>
        /// <param name="start">开始的位置</param>
        /// <param name="length">长度</param>
        public void SetContent(IList<ElementType> list, Int32 start, Int32 length)
        {

            // Unlike Initialize, this method checks nothing, and the values are stored exactly as
            // given.
            baseList = list;
            startIndex = start;
            sliceLength = length;
        }
        /// <summary>
        /// 插入新的内容
        /// </summary>
        /// <param name="index"></param>
        /// <param name="item"></param>
        public void Insert(Int32 index, ElementType item)
        {
            // An index equal to Count appends at the end of the slice. Base elements after the
            // insertion point move one place right.
            baseList.Insert(startIndex + index, item);
            sliceLength++;
        }
        /// <summary>
        /// 删除指定位置的内容
        /// </summary>
        /// <param name="index"></param>
        public void RemoveAt(Int32 index)
        {
            baseList.RemoveAt(startIndex + index);
            sliceLength--;
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return new SliceEnumerator<ElementType>(this);
        }
        /// <summary>
        /// 增加新的内容
        /// </summary>
        /// <param name="item"></param>
        public void Add(ElementType item)
        {
            // The item goes in directly after the slice, not at the end of the base list. For
            // example, base [a,b,c,d] with start 1 and length 2 becomes [a,b,c,x,d], and the slice
            // is b,c,x.
            baseList.Insert(startIndex + sliceLength, item);
            sliceLength++;
        }
        /// <summary>
        /// 移除所有的内容
        /// </summary>
        public void Clear()
        {
		// A List<T> removes the whole range in one call. Other lists are handled one element at a
		// time.
		if ( baseList is List<ElementType> )
		{
			((List<ElementType>) baseList ).RemoveRange ( startIndex , sliceLength ) ;
		}
		else
		{
            // Removing from the back means earlier positions that still have to be removed do not
            // shift.
            for (Int32 i = startIndex + sliceLength - 1; i >= startIndex; i--)
            {
                baseList.RemoveAt(i);
            }
            }
            sliceLength = 0;
        }
        /// <summary>
        /// 实例化对象
        /// </summary>
        /// <param name="list">列表</param>
        /// <param name="start">开始位置</param>
        /// <param name="length">长度</param>
        public ListSlice(IList<ElementType> list , Int32 start , Int32 length)
        {
            Initialize ( list , start , length ) ;
        }
        /// <summary>
        /// 查找指定元素的位置
        /// </summary>
        /// <param name="item">元素</param>
        /// <returns></returns>
        public Int32 IndexOf(ElementType item)
        {
            System.Int32 end = startIndex + sliceLength;
            if (item == null)
            {
                for (System.Int32 i = startIndex; i < end; i++)
                {
                    if (baseList[i] == null)
                    {
                        // Converts the base position into a position relative to the slice.
                        return i - startIndex;
                    }
                }
            }
            else
            {
                System.Collections.Generic.EqualityComparer<ElementType> comparer = EqualityComparer<ElementType>.Default;
                for (System.Int32 i = startIndex; i < end; i++)
                {
                    if (comparer.Equals(baseList[i], item))
                    {
                        return i - startIndex;
                    }
                }
            }
            return -1;
        }
        internal IList<ElementType> BaseList
        {
            get
            {
                return baseList;
            }
        }

        #region ICollection<ElementType> 成员

        /// <summary>
        /// 是否为只读型的内容集合类型
        /// </summary>
        public Boolean IsReadOnly
        {
            get
            {
                // Read-only status follows the base list. The slice adds no protection of its own.
                return baseList.IsReadOnly;
            }
        }



        #endregion
        public void ReleaseList()
        {
            // Drops the base list reference. Count still reports the old length, and the slice
            // must be set up again before other members are used.
            baseList = null;
        }


        #region ICollection<ElementType> 成员


        /// <summary>
        /// 返回当前列表切片的内容数量
        /// </summary>
        public Int32 Count
        {
            get
            {
                return sliceLength;
            }
        }

        #endregion

        #region 内部类
        /// <summary>
        /// 实现数据枚举器
        /// </summary>
        /// <typeparam name="ElementType2"></typeparam>
        private class SliceEnumerator<ElementType2> : System.Collections.Generic.IEnumerator<ElementType2>
        {
            private System.Int32 currentIndex = 0;
            private readonly System.Int32 endIndex = 0;
            private readonly System.Int32 resetIndex = 0;
            private IList<ElementType2> list = null;
            public SliceEnumerator(ListSlice<ElementType2> slice)
            {
                list = slice.baseList;
                // Starts one before the first element, because MoveNext increments before it
                // compares.
                currentIndex = slice.startIndex - 1;
                resetIndex = slice.startIndex - 1;
                // The end is fixed here, so items added to the slice after the enumerator is
                // created are not visited.
                endIndex = slice.startIndex + slice.sliceLength;
            }
            #region IEnumerator<ElementType2> 成员

            public void Dispose()
            {
                list = null;
            }
            /// <summary>
            /// 获得当前内容
            /// </summary>
            public ElementType2 Current
            {
                get
                {
                    // Reads the base list directly, with no check for changes made during
                    // enumeration.
                    return list[currentIndex];
                }
            }

            #endregion

            #region IEnumerator 成员

            public Boolean MoveNext()
            {
                currentIndex++;
                return currentIndex < endIndex;
            }

            public void Reset()
            {
                // Returns to the position before the first element, the same as a fresh
                // enumerator.
                currentIndex = resetIndex;
            }
            Object System.Collections.IEnumerator.Current
            {
                get
                {
                    return list[currentIndex];
                }
            }

            #endregion
        }
        #endregion

    }
}
