/*
 * Computes the differences between an old list and a new list by finding runs of equal elements
 * that line up in both, pruning runs that conflict or carry little weight, and then emitting an
 * ordered series of result entries into this list, each pointing into the merged data list z0odk.
 * Compare is the entry point: it handles empty, identical and keyed inputs first, then searches
 * runs with EqualValues, optionally helped by a match matrix from z0gy. After several filtering
 * passes, BuildResult turns the surviving segments into entries through z0hdk for old-only items,
 * z0ldk for new-only items and z0jdk for equal items. Options such as strict mode, replace-all and
 * the segment cap must be set before Compare, and the results are read afterwards. Virtual hooks
 * let subclasses change equality, weights, keys and which removals are allowed.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.InteropServices;
using System.Text;

namespace zzz
{
    /// <summary>
    /// 对象同构对比算法
    /// The object homogeneous comparison algorithm
    /// zh-cn:它用于比较列表对象背后的数据源和列表现在的数据,获取数据集之间的差异。
    /// </summary>
    /// <typeparam name="T">
    /// zh-cn:指定比较的对象类型
    /// </typeparam>
    [ComVisible(false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public class z0ZzZznoj<T> : List<z0ZzZzmoj>
    {
        /// <summary>
        /// 保存的分析结果集
        /// </summary>
        protected z0xlj db;
        /// <summary>
        /// 是否精确约束
        /// </summary>
        private bool strictMode;
        /// <summary>
        /// 计算结果的数据列表
        /// </summary>
        protected List<T> z0odk;
        /// <summary>
        /// 最后一次执行算法计算时所用时间(ms)
        /// </summary>
        private int lastTickSpan;
        /// <summary>
        /// 表示尚未比较的行数据，每个元素的值为2
        /// </summary>
        [ThreadStatic]
        private static byte[] unknownRow;
        /// <summary>
        /// 是否不逐项对比而直接删除全部旧数据并插入全部新数据
        /// </summary>
        private bool replaceAll;
        private float changeRatio;
        /// <summary>
        /// 是否执行过对比
        /// </summary>
        private bool compared;
        /// <summary>
        /// Extra offset returned by z0fdk() and added into the sum in z0bt. It is set through
        /// z0ddk(int) and reset to 0 by z0tdk.
        /// </summary>
        protected int z0xdk;
        /// <summary>
        /// Holds index pairs appended by z0fdk(int, int), two entries per call, so its length stays
        /// even. z0ct and z0tdk empty it.
        /// </summary>
        private readonly List<int> extraIndexes = new List<int>();
        /// <summary>
        /// 分段数量的上限，0表示不限制
        /// </summary>
        private int maxSegmentCount;
        /// <summary>
        /// 缓存的平均偏移量
        /// </summary>
        private float averageOffset = -1f;

		[System.Runtime.CompilerServices.SpecialName]
		public int z0fdk()
		{
			return z0xdk;
		}
		/// <summary>
		/// zh-cn:获取元素的权重值，默认为1。
		/// </summary>
		/// <param name="item">
		/// zh-cn:元素
		/// </param>
		/// <returns>
		/// zh-cn:权重值
		/// </returns>
		public virtual int z0zt(T item)
		{
			// The default weight of 1 is what a segment's z0qdk counts per item. Any other value
			// marks the segment as not uniform (z0ydk false) and feeds the weight thresholds used
			// to prune weak segments.
			return 1;
		}
		/// <summary>
		/// The default null makes Compare skip the keyed path. A non-null array is used only when
		/// its length equals oldList.Count. Each entry gives the new index matched to that old
		/// index, and a negative value means no match.
		/// </summary>
		protected virtual int[] z0fy(IList<T> oldList, IList<T> newList)
		{
			return null;
		}
        /// <summary>
        /// 最后一次执行算法计算时所用时间(ms)<br/>
        /// Time used on last computing (ms)
        /// </summary>
        public int LastTickSpan
        {
            get { return lastTickSpan; }
        }

        /// <summary>
        /// zh-cn:获取平均偏移量，首次访问时计算并缓存。
        /// </summary>
        /// <returns>
        /// zh-cn:平均偏移量
        /// </returns>
        public float z0ddk()
        {
            // A negative value means the offset has not been computed yet. Compare does not reset
            // this cache, but z0tdk sets it back to -1.
            if (averageOffset < 0)
            {
                averageOffset = z0bt();
            }
            return averageOffset;
        }
        /// <summary>
        /// 计算平均偏移<br/>
        /// Compute average deviation
        /// </summary>
        /// <returns>zh-cn:平均偏移量 <p/>Average deviation</returns>
        public virtual float z0bt()
        {
            float f = 0;
            // Returns 0 when there is no result data. Otherwise the z0jdk values of entries whose
            // z0zfk() holds are summed, z0xdk is added, and the total is divided by the result
            // count. For example, offsets 3 and 5 with z0xdk 0 over 16 results give 0.5.
            if (z0odk != null && z0odk.Count > 0)
            {
                int offset = 0;
                foreach (z0ZzZzmoj de in this)
                {
                    if (de.z0zfk())
                    {
                        offset += de.z0jdk;
                    }
                }
                offset += z0fdk();
                f = offset / (float)z0odk.Count;
            }
            return f;
        }
        /// <summary>
        /// 补偿变化区域<br/>
        /// </summary>
        /// <param name="oldSegments">
        /// zh-cn:分析结果集
        /// </param>
        /// <param name="oldList">
        /// zh-cn:旧数据集 <p/>
        /// Old list
        /// </param>
        /// <param name="newList">
        /// zh-cn:新数据集 <p/>
        /// New list
        /// </param>
        protected virtual void z0zfk(z0xlj oldSegments, IList<T> oldList, IList<T> newList)
        {
        }

        #region 对比方法

        /// <summary>
        /// zh-cn:添加一对索引
        /// </summary>
        /// <param name="i_s_i">
        /// zh-cn:第一个索引
        /// </param>
        /// <param name="i_s_n">
        /// zh-cn:第二个索引
        /// </param>
        public void z0fdk(int i_s_i, int i_s_n)
        {
            extraIndexes.Add(i_s_i);
            extraIndexes.Add(i_s_n);
        }
        /// <summary>
        /// 添加新数据<br/>
        /// </summary>
        /// <param name="newList">
        /// zh-cn:新数据集 <p/>
        /// The new data list
        /// </param>
        /// <param name="index">
        /// zh-cn:数据集的起始Element 索引 <p/>
        /// The new data start index
        /// </param>
        /// <param name="count">
        /// zh-cn:添加数据的数量 <p/>
        /// The number of appended element
        /// </param>
        /// <returns>
        /// zh-cn:返回当前使用的Element
        /// </returns>
        protected virtual z0ZzZzmoj z0ldk(IList<T> newList, int index, int count)
        {
            // The entry starts at the current end of the result data, since z0qdk() returns z0odk.
            // The count items copied from newList, starting at index, are then appended, so index
            // + count must stay within newList.
            z0ZzZzmoj oe = new z0ZzZzmoj(z0qdk().Count, count, z0ZzZzpoj.z0sdk);
            Add(oe);
            z0odk.Capacity += count;
            for (int z = 0; z < count; z++)
            {
                z0odk.Add(newList[index + z]);
            }
            return oe;
        }
        /// <summary>
        /// 获取发生变化的Element 数量<br/>
        /// </summary>
        /// <returns>
        /// zh-cn:返回一个整数，它表示发生变化的元素数量。
        /// </returns>
        [System.Runtime.CompilerServices.SpecialName]
        public int z0sdk() 
		{
			// Counts the entries for which either z0ldk() or z0kdk() holds.
			int c = 0; 
			foreach( z0ZzZzmoj Element in this ) 
			{ 
				if( Element.z0ldk() || Element.z0kdk() ) 
				{ 
					c++; 
				} 
			} 
			return c; 
		}

        /// <summary>
        /// 分段数量的上限<br/>
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public int z0adk() 
		{
			return maxSegmentCount;
		}
		/// <summary>
		/// zh-cn:根据分析结果集生成对比结果
		/// </summary>
		private void BuildResult(z0xlj Segments, IList<T> oldList, IList<T> newList)
		{
			// A null segment list emits nothing. An empty one emits the whole old list as one
			// block and then the whole new list as another.
			if (Segments == null)
			{
				return;
			}
			int oldCount = oldList.Count;
			int newCount = newList.Count;
			if (Segments.Count == 0)
			{
				z0ZzZzmoj item = z0hdk(oldList, 0, oldCount);
				item.z0fdk = 0;
				item = z0ldk(newList, 0, newCount);
				item.z0ddk = 0;
				return;
			}
			int count = Segments.Count;
			int oldPos = 0;
			int newPos = 0;
			for (int z1 = 0; z1 < count; z1++)
			{
				z0clj de = Segments[z1];
				// Consecutive segments must be non-overlapping and increasing in both lists. For
				// example, a segment at old 0 with length 5 followed by one at old 3 gives 0+5>3,
				// so it is reported through z0xt, which throws by default.
				if (z1 < count - 1)
				{
					z0clj next = Segments[z1 + 1];
					if (de.z0udk + de.z0sdk > next.z0udk)
					{
						z0xt(z0ZzZzclf.z0gsk + next.z0udk.ToString());
					}
					if (de.z0ddk + de.z0sdk > next.z0ddk)
					{
						z0xt(z0ZzZzokf.z0pdk + next.z0ddk.ToString());
					}
				}
				// Gaps before a segment are emitted old side first and then new side, so deletions
				// come before insertions at each position.
				if (de.z0udk > oldPos)
				{
					z0hdk(oldList, oldPos, de.z0udk - oldPos);
				}
				if (de.z0ddk > newPos)
				{
					z0ldk(newList, newPos, de.z0ddk - newPos);
				}
				// Records where this segment's equal block begins in the result data.
				de.z0tdk = z0odk.Count;
				// Clamps the length to both list ends. For example, a segment at old 8 with length
				// 5 in a 10-item old list is cut to 2.
				if (de.z0udk + de.z0sdk > oldList.Count)
				{
					de.z0sdk = oldList.Count - de.z0udk;
				}
				if (de.z0ddk + de.z0sdk > newList.Count)
				{
					de.z0sdk = newList.Count - de.z0ddk;
				}
				// The equal block's items come from z0vt. The old and new starts are stored on the
				// returned entry, and the positions then move past the segment.
				z0ZzZzmoj same = z0jdk(oldList, de.z0udk, newList, de.z0ddk, de.z0sdk);
				same.z0fdk = de.z0udk;
				same.z0ddk = de.z0ddk;
				oldPos = de.z0udk + de.z0sdk;
				newPos = de.z0ddk + de.z0sdk;
			}
			// Anything left after the last segment is emitted as trailing old and new blocks.
			if (oldPos < oldCount)
			{
				z0hdk(oldList, oldPos, oldCount - oldPos);
			}
			if (newPos < newCount)
			{
				z0ldk(newList, newPos, newCount - newPos);
			}
			// In non-strict mode with several segments, z0ky may decide that the fragmented result
			// is not worth keeping. Both the entries and the data are then cleared and rebuilt as
			// one full old block plus one full new block.
			if (Segments.Count > 1 && !z0wdk())
			{
				if (!z0ky(oldList, newList))
				{
					return;
				}
				Clear();
				z0odk.Clear();
				z0hdk(oldList, 0, oldCount);
				z0ldk(newList, 0, newCount);
			}
		}
		/// <summary>
		/// For each equal pair, the result keeps the old element by default.
		/// </summary>
		protected virtual T z0vt(T oldElement, T newElement)
		{
			return oldElement;
		}
		protected virtual z0ZzZzmoj z0jdk(IList<T> oldList, int oldIndex, IList<T> newList, int newIndex, int count)
		{
			// Reserves exactly the room this block needs before appending.
			z0ZzZzmoj oe = new z0ZzZzmoj(this.z0odk.Count, count, z0ZzZzpoj.z0odk);
			this.Add(oe);
			this.z0odk.Capacity = this.z0odk.Count + count;
			for (int z = 0; z < count; z++)
			{
				this.z0odk.Add(z0vt(oldList[oldIndex + z], newList[newIndex + z]));
			}
			return oe;
		}

        /// <summary>
        /// 获取计算结果的数据列表
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public List<T> z0qdk()
		{
			// Null before the first Compare and after z0ct or z0tdk.
			return this.z0odk;
		}

        /// <summary>
        /// 删除原始数据<br/>
        /// </summary>
        /// <param name="oldList">
        /// zh-cn:原始数据集 <p/>
        /// original element
        /// </param>
        /// <param name="index">
        /// zh-cn:数据集的起始Element 索引 <p/>
        /// The start index
        /// </param>
        /// <param name="count">
        /// zh-cn:删除数据的数量 <p/>
        /// The number of deleted element
        /// </param>
        /// <returns>
        /// zh-cn:返回当前使用的Element
        /// </returns>
        protected virtual z0ZzZzmoj z0hdk(IList<T> oldList, int index, int count)
		{
			// Mirrors z0ldk, but it copies count items from oldList starting at index, tagged with
			// a different kind value.
			z0ZzZzmoj oe = null;
			oe = new z0ZzZzmoj(this.z0odk.Count, count, z0ZzZzpoj.z0idk);
			this.Add(oe);
			this.z0odk.Capacity = this.z0odk.Count + count;
			for (int z = 0; z < count; z++)
			{
				this.z0odk.Add(oldList[index + z]);
			}
			return oe;
		}

        [System.Runtime.CompilerServices.SpecialName]
        public void z0fdk(int value)
		{
			// 0 or a negative value means no cap. A positive cap stops the search once the segment
			// count exceeds it.
			this.maxSegmentCount = value;
		}

        /// <summary>
        /// 返回一个Element Text的哈希值方便快速进行比较
        /// </summary>
        /// <returns>对应的哈希值</returns>
        public virtual int GetValueHashCode()
        {
            // Builds comma-joined text from z0hdk, z0jdk and z0gdk of every entry in order and
            // hashes it, so two results with the same entry sequence give the same value. An empty
            // result returns 0.
            if (this.Count == 0)
            {
                return 0;
            }
            StringBuilder sb = new StringBuilder();
            foreach (z0ZzZzmoj Element in this)
            {
                sb.Append(Element.z0hdk.ToString());
                sb.Append(',');
                sb.Append(Element.z0jdk.ToString());
                sb.Append(',');
                sb.Append(Element.z0gdk.ToString());
                sb.Append(',');
            }
            string str = sb.ToString();
            return str.GetHashCode();
        }
		/// <summary>
		/// zh-cn:设置是否精确约束。
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public void z0fdk(bool value)
		{
			// Strict mode skips the collapse in BuildResult and both weight-based prunings. It
			// also enables the final removal of very short segments.
			this.strictMode = value;
		}
		/// <summary>
		/// 是否保存分析结果集<br/>
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		protected virtual bool z0ly() 
		{
			// With the default false, db stays null after Compare.
			return false;
		}
		
        /// <summary>
        /// 报错信息<br/>
        /// </summary>
        /// <param name="msg">
        /// zh-cn:错误信息 <p/>
        /// Error infomation
        /// </param>
        public virtual void z0xt(string msg)
        {
            // BuildResult calls this when segments overlap. An override that does not throw lets
            // the build continue.
            throw new Exception(msg);
        }

        /// <summary>
        /// 获取是否是精确约束<br/>
        /// </summary>
        /// <returns>
        /// zh-cn:返回当前对比方法的精确度属性。
        /// </returns>
        [System.Runtime.CompilerServices.SpecialName]
        public bool z0wdk()
		{
			return this.strictMode;
		}

        /// <summary>
        /// zh-cn:是否不逐项对比而直接删除全部旧数据并插入全部新数据
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public bool z0edk()
		{
			return this.replaceAll;
		}

		protected virtual bool z0ky(IList<T> oldList, IList<T> newList)
		{
			bool z1 = false;
			// n is the average length of the two lists. This returns true only for small inputs (n
			// under 30) that have fragmented into many entries. For example, old 10 and new 12
			// give n = 11, so at least 4 entries are needed, because (4-1)*4 = 12 > 11.
			int n = (oldList.Count + newList.Count) / 2;
			z1 = (this.Count - 1) * 4 > n && n < 30;
			if (z1)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// zh-cn:可以被子类重写的方法用户判断差异
		/// </summary>
		/// <param name="oldElement">
		/// 老数据的Element<br/>
		/// the Element object in old list
		/// </param>
		/// <param name="oldIndex">
		/// 老数据的Element索引<br/>
		/// the Element index in old list
		/// </param>
		/// <param name="newElement">
		/// 新数据的Element<br/>
		/// the Element object in new list
		/// </param>
		/// <param name="newIndex">
		/// 新数据的Element索引<br/>
		/// the Element index in new list
		/// </param>
		/// <returns>
		/// true:该Element 没有变化<br/>
		/// false:该Element 发生了改变
		/// </returns>
		public virtual bool EqualValues(T oldElement, int oldIndex, T newElement, int newIndex)
		{
			// object.Equals treats two nulls as equal and calls the first argument's Equals
			// otherwise.
			return object.Equals(oldElement, newElement);
		}
		protected virtual bool z0jy(T item)
		{
			// With the default false, TryRemoveSegment never refuses a removal.
			return false;
		}
        /// <summary>
        /// 删除当前对象保存的所有元素<br/>
        /// Delete all element in this object
        /// </summary>
        public virtual void z0ct()
        {
            // Releases the entries, the saved segments and the result data. Unlike z0tdk, it
            // leaves the compared flag, the timing and the cached offset untouched.
            Clear();
            if (db != null)
            {
                db.Clear();
                db = null;
            }
            if (this.z0odk != null)
            {
                this.z0odk.Clear();
                this.z0odk = null;
            }
            this.extraIndexes.Clear();
        }
		protected virtual bool z0hy(IList<T> oldList, IList<T> newList, z0clj ch)
		{
			// The default allows the trailing light segment that Compare examines to be removed.
			return true;
		}
		/// <summary>
		/// zh-cn:对比两个数据列表，计算它们之间的差异。
		/// </summary>
		/// <param name="oldList">
		/// zh-cn:原数据列表，泛型对象。 <p/>
		/// The old list
		/// </param>
		/// <param name="newList">
		/// zh-cn:新数据列表，泛型对象。 <p/>
		/// The new list
		/// </param>
		public virtual void Compare(IList<T> oldList, IList<T> newList)
		{
			// db is dropped and compared is set before any early return, so every call counts as a
			// comparison.
			db = null;
			compared = true;
			Clear();
			// The same reference, including both lists being null, leaves no entries. z0odk is not
			// replaced on this path.
			if (oldList == newList)
			{
				return;
			}
			// A null list is treated as empty.
			int oldCount = oldList == null ? 0 : oldList.Count;
			int newCount = newList == null ? 0 : newList.Count;
			if (oldCount == 0 && newCount == 0)
			{
				return;
			}
			z0odk = new List<T>();
			// When exactly one side is empty, the result is a single block and no timing is taken.
			if (oldCount == 0 || newCount == 0)
			{
				if (oldCount != 0)
				{
					z0ZzZzmoj deleted = z0hdk(oldList, 0, oldCount);
					deleted.z0fdk = 0;
				}
				else
				{
					z0ZzZzmoj inserted = z0ldk(newList, 0, newCount);
					inserted.z0ddk = 0;
				}
				lastTickSpan = 0;
				return;
			}
            int startTickCount = Environment.TickCount;
			z0xlj Segments = new z0xlj();
			int[] keys = z0fy(oldList, newList);
			// The keyed path groups consecutive old indexes whose keys rise by one into a segment.
			// Keys that are negative or below the end of the previous run are skipped. For
			// example, keys [0,1,-1,4,5] give segments (old 0, new 0, length 2) and (old 3, new 4,
			// length 2).
			if (keys != null && keys.Length == oldList.Count)
			{
				int lastKey = -1;
				int index = 0;
				while (index < oldCount)
				{
					int key = keys[index];
					if (key >= 0 && key >= lastKey)
					{
						int start = index;
						while (index < oldCount && keys[index] == key + index - start)
						{
							index++;
						}
						if (index > start)
						{
							Segments.z0zfk(start, key, index - start, oldList, newList);
							lastKey = key + index - start;
						}
					}
					index++;
				}
				BuildResult(Segments, oldList, newList);
				lastTickSpan = Math.Abs(Environment.TickCount - startTickCount);
				return;
			}
			// Equal-length lists that match item for item become a single equal block, without a
			// search.
			if (oldCount == newCount)
			{
				bool same = true;
				for (int i = 0; i < oldCount; i++)
				{
					if (!EqualValues(oldList[i], i, newList[i], i))
					{
						same = false;
						break;
					}
				}
				if (same)
				{
					z0ZzZzmoj item = z0jdk(oldList, 0, newList, 0, newCount);
					item.z0ddk = 0;
					item.z0fdk = 0;
					lastTickSpan = Math.Abs(Environment.TickCount - startTickCount);
					return;
				}
			}
			// In replace-all mode, the search is skipped and the result is delete-all then
			// insert-all.
			if (z0edk())
			{
				z0hdk(oldList, 0, oldCount);
				z0ldk(newList, 0, newCount);
				lastTickSpan = Math.Abs(Environment.TickCount - startTickCount);
				return;
			}
			int compareCount = 0;
			List<z0clj> matchedSegments = new List<z0clj>();
			z0clj bigSegment = null;
			// Weights are computed once per old item and reused by every later pass.
			int[] weights = new int[oldCount];
			for (int i = 0; i < oldCount; i++)
			{
				weights[i] = z0zt(oldList[i]);
			}
			// The row of 2s is thread-static and shared across calls on the same thread. It is
			// only regrown when too short, so it can be longer than newCount.
			if (unknownRow == null || unknownRow.Length < newCount)
			{
				unknownRow = new byte[newCount];
				for (int i = 0; i < newCount; i++)
				{
					unknownRow[i] = 2;
				}
			}
			// A null matrix (the default) means every pair is compared directly. Otherwise a row
			// holds 0 for differ, 1 for equal and 2 for unknown, and a row that is the shared
			// unknown row itself is treated as having no precomputed data.
			byte[][] matrix = z0gy(oldList, newList, unknownRow, ref compareCount);
			for (int oldIndex = 0; oldIndex < oldCount; oldIndex++)
			{
				T oValue = oldList[oldIndex];
				// Scans segments from the end, stopping at the first one whose old start is before
				// oldIndex. It keeps those longer than 1 that still cover oldIndex.
				if (Segments.Count > 0)
				{
					if (matchedSegments.Count > 0)
					{
						matchedSegments.Clear();
					}
					for (int k = Segments.Count - 1; k >= 0; k--)
					{
						z0clj seg = Segments[k];
						if (seg.z0udk < oldIndex)
						{
							break;
						}
						if (seg.z0sdk > 1 && oldIndex < seg.z0udk + seg.z0sdk)
						{
							matchedSegments.Add(seg);
						}
					}
				}
				// The current long segment is forgotten once oldIndex leaves its old range.
				if (bigSegment != null && !bigSegment.z0fdk(oldIndex))
				{
					bigSegment = null;
				}
				bool hasMatched = matchedSegments.Count > 0;
				byte[] rowNew = null;
				if (matrix != null)
				{
					rowNew = matrix[oldIndex];
					if (rowNew == unknownRow)
					{
						rowNew = null;
					}
				}
				for (int newIndex = 0; newIndex < newCount; newIndex++)
				{
					// If newIndex lies on the diagonal of a collected segment, the search jumps
					// past that segment's new range, so already matched items are not matched
					// again.
					if (hasMatched)
					{
						foreach (z0clj seg in matchedSegments)
						{
							if (oldIndex - seg.z0udk == newIndex - seg.z0ddk)
							{
								newIndex = seg.z0ddk + seg.z0sdk;
								break;
							}
						}
						if (newIndex >= newCount)
						{
							break;
						}
					}
					// A run grows from length 1 along the diagonal. With a matrix, state 1 extends
					// the run, state 2 falls back to EqualValues, and any other state ends it.
					int runLength = 1;
					if (matrix != null)
					{
						if (rowNew != null)
						{
							if (rowNew[newIndex] == 0)
							{
								continue;
							}
						}
						else
						{
							compareCount++;
							if (!EqualValues(oValue, oldIndex, newList[newIndex], newIndex))
							{
								continue;
							}
						}
						// Caps the run at the nearer list end. For example, old 10 at index 7 and
						// new 20 at index 3 allow at most 3 items.
						int maxLength = Math.Min(oldCount - oldIndex, newCount - newIndex);
						for (int k = 1; k < maxLength; k++)
						{
							byte state = matrix[oldIndex + k][newIndex + k];
							if (state == 1)
							{
								runLength++;
								continue;
							}
							if (state != 2)
							{
								break;
							}
							compareCount++;
							if (!EqualValues(oldList[oldIndex + k], oldIndex + k, newList[newIndex + k], newIndex + k))
							{
								break;
							}
							runLength++;
						}
					}
					else
					{
						compareCount++;
						if (!EqualValues(oValue, oldIndex, newList[newIndex], newIndex))
						{
							continue;
						}
						int maxLength = Math.Min(oldCount - oldIndex, newCount - newIndex);
						for (int k = 1; k < maxLength; k++)
						{
							compareCount++;
							if (!EqualValues(oldList[oldIndex + k], oldIndex + k, newList[newIndex + k], newIndex + k))
							{
								break;
							}
							runLength++;
						}
					}
					// A lone match of a weight-1 item inside the current long segment is ignored,
					// so noise does not split that segment.
					if (runLength == 1 && weights[oldIndex] == 1 && bigSegment != null && bigSegment.z0fdk(oldIndex))
					{
						continue;
					}
					// A run longer than 10 becomes the current long segment, or clears it if the
					// list rejects it. A rejected shorter run is skipped over.
					if (runLength > 10)
					{
						bigSegment = Segments.z0zfk(oldIndex, newIndex, runLength, oldList, newList);
					}
					else if (Segments.z0zfk(oldIndex, newIndex, runLength, oldList, newList) == null)
					{
						newIndex += runLength - 1;
						continue;
					}
					// Once the cap is exceeded, both the inner and the outer search loops stop.
					if (maxSegmentCount > 0 && Segments.Count > maxSegmentCount)
					{
						break;
					}
					// Moves past the run so the next match in this row starts after it. For
					// example, a run of 4 found at new index 5 resumes at 9.
					newIndex += runLength - 1;
				}
				if (maxSegmentCount > 0 && Segments.Count > maxSegmentCount)
				{
					break;
				}
			}
			matrix = null;
			matchedSegments.Clear();
			// A single segment covering both equal-length lists entirely is emitted directly as
			// one equal block.
			if (Segments.Count == 1)
			{
				z0clj only = Segments[0];
				if (only.z0udk == 0 && only.z0ddk == 0 && only.z0sdk == oldCount && oldCount == newCount)
				{
					Segments.Clear();
					z0ZzZzmoj item = z0jdk(oldList, 0, newList, 0, newCount);
					item.z0ddk = 0;
					item.z0fdk = 0;
					lastTickSpan = Environment.TickCount - startTickCount;
					return;
				}
			}
			// Sets each segment's weight z0qdk to the sum of its items' weights. z0ydk stays true
			// only when every weight is 1, and z0rdk is cleared for the processing loop below.
			if (Segments.Count > 1)
			{
				foreach (z0clj seg in Segments)
				{
					seg.z0rdk = false;
					seg.z0qdk = 0;
					seg.z0ydk = true;
					int end = seg.z0udk + seg.z0sdk;
					for (int k = seg.z0udk; k < end; k++)
					{
						int iChangeCount = weights[k];
						if (iChangeCount == 1)
						{
							seg.z0qdk++;
						}
						else
						{
							seg.z0qdk += iChangeCount;
							seg.z0ydk = false;
						}
					}
				}
				// Processes segments longest first. For each one, shorter unprocessed segments
				// fully inside it in either list are dropped, those starting before it in both
				// lists are trimmed to end at its start, and those running past its end are
				// trimmed from the front.
				while (true)
				{
					z0clj largest = null;
					foreach (z0clj seg in Segments)
					{
						if (!seg.z0rdk && (largest == null || largest.z0sdk < seg.z0sdk))
						{
							largest = seg;
						}
					}
					if (largest == null)
					{
						break;
					}
					largest.z0rdk = true;
					int largestNewEnd = largest.z0ddk + largest.z0sdk;
					int largestOldEnd = largest.z0udk + largest.z0sdk;
					for (int k = Segments.Count - 1; k >= 0; k--)
					{
						z0clj seg = Segments[k];
						if (seg.z0rdk || seg.z0sdk > largest.z0sdk)
						{
							continue;
						}
						bool insideOld = seg.z0udk >= largest.z0udk && seg.z0udk + seg.z0sdk <= largestOldEnd;
						bool insideNew = seg.z0ddk >= largest.z0ddk && seg.z0ddk + seg.z0sdk <= largestNewEnd;
						if (insideOld || insideNew)
						{
							Segments.RemoveAt(k);
							continue;
						}
						// For example, with the largest starting at old 10, a segment at old 5
						// with length 8 that is also earlier in the new list is cut to length 5.
						if (seg.z0udk < largest.z0udk && seg.z0ddk < largest.z0ddk)
						{
							if (seg.z0udk + seg.z0sdk > largest.z0udk)
							{
								seg.z0hdk(largest.z0udk - seg.z0udk);
							}
							if (seg.z0ddk + seg.z0sdk > largest.z0ddk)
							{
								seg.z0hdk(largest.z0ddk - seg.z0ddk);
							}
							continue;
						}
						// A segment that ends before the largest ends in either list is left as it
						// is.
						if (seg.z0udk + seg.z0sdk < largestOldEnd || seg.z0ddk + seg.z0sdk < largestNewEnd)
						{
							continue;
						}
						// For example, if the largest ends at old 30 and a segment starts at old
						// 27 with length 6, the overlap is 3. The segment then starts 3 later in
						// both lists with length 3, and the new-side overlap is checked again
						// after that shift.
						if (seg.z0udk < largestOldEnd)
						{
							int overlap = largestOldEnd - seg.z0udk;
							if (seg.z0sdk == overlap)
							{
								Segments.RemoveAt(k);
								continue;
							}
							seg.z0hdk(seg.z0sdk - overlap);
							seg.z0udk += overlap;
							seg.z0ddk += overlap;
						}
						if (seg.z0ddk < largestNewEnd)
						{
							int overlap = largestNewEnd - seg.z0ddk;
							if (overlap == seg.z0sdk)
							{
								Segments.RemoveAt(k);
								continue;
							}
							seg.z0hdk(seg.z0sdk - overlap);
							seg.z0udk += overlap;
							seg.z0ddk += overlap;
						}
					}
				}
				// Compares each pair of segments that overlap in the new list, or otherwise in the
				// old list. When the shorter length is over 10 and the overlap is less than a
				// third of it, the earlier one's tail is trimmed instead. For example, with a
				// shorter length of 30 the limit is 10, so an overlap of 4 is trimmed.
				for (int i = Segments.Count - 1; i >= 0; i--)
				{
					z0clj de1 = Segments[i];
					for (int i2 = i - 1; i2 >= 0; i2--)
					{
						z0clj de2 = Segments[i2];
						bool flag15 = false;
						int len = de1.z0sdk < de2.z0sdk ? de1.z0sdk : de2.z0sdk;
						if (de1.z0ddk < de2.z0ddk + de2.z0sdk && de1.z0ddk + de1.z0sdk >= de2.z0ddk)
						{
							flag15 = true;
							if (len > 10)
							{
								int limit = len / 3;
								if (de1.z0ddk < de2.z0ddk)
								{
									int len3 = (de1.z0ddk + de1.z0sdk) - de2.z0ddk;
									if (len3 < limit)
									{
										de1.z0hdk(de1.z0sdk - len3);
										flag15 = false;
									}
								}
								else
								{
									int len4 = (de2.z0ddk + de2.z0sdk) - de1.z0ddk;
									if (len4 < limit)
									{
										de2.z0hdk(de2.z0sdk - len4);
										flag15 = false;
									}
								}
							}
						}
						else if (de1.z0udk < de2.z0udk + de2.z0sdk && de1.z0udk + de1.z0sdk >= de2.z0udk)
						{
							flag15 = true;
							if (len > 10)
							{
								int limit = len / 3;
								if (de1.z0udk < de2.z0udk)
								{
									int len3 = (de1.z0udk + de1.z0sdk) - de2.z0udk;
									if (len3 < limit)
									{
										de1.z0hdk(de1.z0sdk - len3);
										flag15 = false;
									}
								}
								else
								{
									int len4 = (de2.z0udk + de2.z0sdk) - de1.z0udk;
									if (len4 < limit)
									{
										de2.z0hdk(de2.z0sdk - len4);
										flag15 = false;
									}
								}
							}
						}
						if (flag15)
						{
							if (!((de2.z0udk + de2.z0sdk) == (de1.z0udk + 1) && de1.z0sdk > 1 && de1.z0ddk >= de2.z0ddk + de2.z0sdk))
							{
								int count = 0;
								for (int j = 0; j < de1.z0sdk; j++)
								{
									count += weights[de1.z0udk + j];
								}
								int count2 = 0;
								for (int j = 0; j < de2.z0sdk; j++)
								{
									count2 += weights[de2.z0udk + j];
								}
								// The lighter segment by summed weight is removed, with ties
								// removing de1. After removing de1 the inner loop ends, and after
								// removing de2 i is lowered because de1 has shifted down.
								if (count <= count2)
								{
									TryRemoveSegment(oldList, newList, Segments, i);
									break;
								}
								TryRemoveSegment(oldList, newList, Segments, i2);
								i--;
							}
						}
					}
				}
				// Where a segment starts earlier in the new list than its predecessor, the
				// predecessor is dropped if this segment is more than twice as long, and this
				// segment is dropped otherwise. For example, lengths 25 and 10 give 2.5, so the
				// predecessor goes.
				for (int k = Segments.Count - 1; k > 0; k--)
				{
					if (Segments[k].z0ddk < Segments[k - 1].z0ddk)
					{
						double ratio = Segments[k].z0sdk / (double)Segments[k - 1].z0sdk;
						if (ratio > 2d)
						{
							Segments.RemoveAt(k - 1);
						}
						else
						{
							Segments.RemoveAt(k);
						}
					}
				}
			}
			// db holds the same list object, so the passes below still change what it contains.
			if (z0ly())
			{
				db = Segments;
			}
			// The threshold ignores segments longer than 20% of the total length. For example,
			// 40+40 = 80 with a 30-long segment leaves 50, and 50/50 = 1. When the result is 0,
			// totals over 30 use 3 and totals over 10 use 2.
			if (Segments.Count > 1)
			{
				int total = oldCount + newCount;
				foreach (z0clj seg in Segments)
				{
					if (seg.z0sdk > total * 0.2)
					{
						total -= seg.z0sdk;
					}
				}
				int minWeight = total / 50;
				if (minWeight == 0)
				{
					if (total > 30)
					{
						minWeight = 3;
					}
					else if (total > 10)
					{
						minWeight = 2;
					}
				}
				for (int k = Segments.Count - 1; k >= 0; k--)
				{
					z0clj seg = Segments[k];
					// A light segment (weight under 4) that ends both lists and is not adjacent to
					// its predecessor is removed, if z0hy allows, when its start shift is at least
					// 7 times its weight. For example, weight 2 with old 50 and new 30 gives 20 ≥
					// 14.
					if (seg.z0qdk < 4 && seg.z0udk + seg.z0sdk == oldCount && seg.z0ddk + seg.z0sdk == newCount)
					{
						if (k > 0)
						{
							z0clj prev = Segments[k - 1];
							if (prev.z0udk + prev.z0sdk == seg.z0udk || prev.z0ddk + prev.z0sdk == seg.z0ddk)
							{
								continue;
							}
						}
						if (Math.Abs(seg.z0udk - seg.z0ddk) >= seg.z0qdk * 7)
						{
							if (z0hy(oldList, newList, seg))
							{
								Segments.RemoveAt(k);
							}
							continue;
						}
					}
					// In non-strict mode, segments whose weight is at or below the threshold are
					// removed, unless TryRemoveSegment refuses.
					if (!z0wdk() && seg.z0qdk <= minWeight)
					{
						TryRemoveSegment(oldList, newList, Segments, k);
					}
				}
			}
			// Again taking the longest unprocessed segment, every segment listed after it that
			// starts at or before it in the new list is removed.
			if (Segments.Count > 1)
			{
				foreach (z0clj seg in Segments)
				{
					seg.z0rdk = false;
				}
				while (true)
				{
					z0clj largest = null;
					foreach (z0clj seg in Segments)
					{
						if (!seg.z0rdk && (largest == null || largest.z0sdk < seg.z0sdk))
						{
							largest = seg;
						}
					}
					if (largest == null)
					{
						break;
					}
					largest.z0rdk = true;
					for (int k = Segments.Count - 1; k >= 0; k--)
					{
						z0clj seg = Segments[k];
						if (seg == largest)
						{
							break;
						}
						if (seg.z0ddk <= largest.z0ddk)
						{
							Segments.RemoveAt(k);
						}
					}
				}
			}
			if (Segments.Count > 1)
			{
				for (int k = Segments.Count - 1; k >= 0; k--)
				{
					z0clj current = Segments[k];
					bool removed = false;
					for (int k2 = Segments.Count - 1; k2 >= 0; k2--)
					{
						z0clj other = Segments[k2];
						if (other != current)
						{
							// Removes any other segment nested inside current in the new list or
							// in the old list, where the nested one must end strictly before
							// current ends. Current's index is then looked up again because
							// removals shift it.
							if (!(other.z0ddk < current.z0ddk || other.z0ddk + other.z0sdk >= current.z0ddk + current.z0sdk)
								|| (other.z0udk >= current.z0udk && other.z0udk + other.z0sdk < current.z0udk + current.z0sdk))
							{
								Segments.RemoveAt(k2);
								removed = true;
							}
						}
					}
					if (removed)
					{
						k = Segments.IndexOf(current);
					}
				}
			}
			// A second weight pruning in non-strict mode. It uses the same total rule but has no
			// small-total fallback and a strict less-than.
			if (Segments.Count > 1 && !z0wdk())
			{
				int total = oldCount + newCount;
				foreach (z0clj seg in Segments)
				{
					if (seg.z0sdk > total * 0.2)
					{
						total -= seg.z0sdk;
					}
				}
				int minWeight = total / 50;
				for (int k = Segments.Count - 1; k >= 0; k--)
				{
					if (Segments[k].z0qdk < minWeight)
					{
						TryRemoveSegment(oldList, newList, Segments, k);
					}
				}
			}
			// Grows each segment backward and then forward while items stay equal, without
			// crossing into its neighbours. For example, a segment at old 5, new 7 with length 3
			// becomes old 4, new 6 with length 4 if old[4] equals new[6].
			if (Segments.Count > 1)
			{
				for (int k = 0; k < Segments.Count; k++)
				{
					z0clj seg = Segments[k];
					z0clj neighbour = k > 0 ? Segments[k - 1] : null;
					int oi = seg.z0udk - 1;
					int ni = seg.z0ddk - 1;
					while (oi >= 0 && ni >= 0)
					{
						if (!EqualValues(oldList[oi], oi, newList[ni], ni))
						{
							break;
						}
						if (neighbour != null && (oi < neighbour.z0udk + neighbour.z0sdk || ni < neighbour.z0ddk + neighbour.z0sdk))
						{
							break;
						}
						seg.z0udk--;
						seg.z0ddk--;
						seg.z0sdk++;
						oi--;
						ni--;
					}
					neighbour = k < Segments.Count - 1 ? Segments[k + 1] : null;
					oi = seg.z0udk + seg.z0sdk;
					ni = seg.z0ddk + seg.z0sdk;
					while (oi < oldCount && ni < newCount)
					{
						if (!EqualValues(oldList[oi], oi, newList[ni], ni))
						{
							break;
						}
						if (neighbour != null && (oi >= neighbour.z0udk || ni >= neighbour.z0ddk))
						{
							break;
						}
						seg.z0sdk++;
						oi++;
						ni++;
					}
				}
			}
			if (Segments.Count > 0 && z0wdk())
			{
				int total = oldCount + newCount;
				// In strict mode, segments no longer than min(total/150, 3) are dropped. This only
				// applies when the total is at least 150; for example, a total of 300 removes
				// segments of length 1 and 2.
				int minLength = (int)Math.Min(total / 150d, 3d);
				if (minLength >= 1)
				{
					for (int k = Segments.Count - 1; k >= 0; k--)
					{
						if (Segments[k].z0sdk <= minLength)
						{
							Segments.RemoveAt(k);
						}
					}
				}
			}
			BuildResult(Segments, oldList, newList);
			lastTickSpan = Math.Abs(Environment.TickCount - startTickCount);
		}
		[System.Runtime.CompilerServices.SpecialName]
		public bool z0rdk_caldavel20250110151206()
		{
			return this.compared;
		}
		/// <summary>
		/// zh-cn:尝试从分析结果集中删除一项
		/// </summary>
		/// <param name="oldList">
		/// zh-cn:旧数据
		/// </param>
		/// <param name="newList">
		/// zh-cn:新数据
		/// </param>
		/// <param name="Segments">
		/// zh-cn:分析结果集
		/// </param>
		/// <param name="index">
		/// zh-cn:需要删除的分析结果集合索引
		/// </param>
		/// <returns>是否删除</returns>
		private bool TryRemoveSegment(IList<T> oldList, IList<T> newList, z0xlj Segments, int index)
		{
			z0clj oldde = Segments[index];
			// The removal is refused when z0jy holds for the item just before or just after the
			// segment in either list.
			if (oldde.z0udk > 0 && z0jy(oldList[oldde.z0udk - 1]))
			{
				return false;
			}
			if (oldde.z0udk + oldde.z0sdk < oldList.Count - 1 && z0jy(oldList[oldde.z0udk + oldde.z0sdk]))
			{
				return false;
			}
			if (oldde.z0ddk > 0 && z0jy(newList[oldde.z0ddk - 1]))
			{
				return false;
			}
			if (oldde.z0ddk + oldde.z0sdk < newList.Count - 1 && z0jy(newList[oldde.z0ddk + oldde.z0sdk]))
			{
				return false;
			}
			Segments.RemoveAt(index);
			return true;
		}

		/// <summary>
		/// The default null tells Compare to compare every pair with EqualValues.
		/// </summary>
		protected virtual byte[][] z0gy(IList<T> oldList, IList<T> newList, byte[] unknownValues, ref int compareCount)
		{
			return null;
		}

        #endregion

		[System.Runtime.CompilerServices.SpecialName]
		public void z0ddk(int value)
		{
			this.z0xdk = value;
		}
		/// <summary>
		/// zh-cn:重置所有算法计算结果。
		/// </summary>
		public virtual void z0tdk()
		{
			// A full reset, which also clears the compared flag, the timing, z0xdk and the cached
			// offset. The strict, replace-all and cap settings are kept.
			Clear();
			db = null;
			compared = false;
			lastTickSpan = 0;
			z0xdk = 0;
			extraIndexes.Clear();
			averageOffset = -1;
			z0odk = null;
		}
		/// <summary>
		/// zh-cn:设置是否执行过对比。
		/// </summary>
		/// <param name="value">
		/// zh-cn:输入的数据。
		/// </param> 
		[System.Runtime.CompilerServices.SpecialName]
		public void z0ddk(bool value) 
		{
			this.compared = value;
		}
		/// <summary>
		/// zh-cn:设置是否直接删除全部旧数据并插入全部新数据。
		/// </summary>
        /// <param name="value">
        /// zh-cn:输入的数据。
        /// </param> 
        [System.Runtime.CompilerServices.SpecialName]
        public void z0sdk(bool value)
        {
            this.replaceAll = value;
        }
        /// <summary>
        /// 一段相同数据的信息<br/>
        /// </summary>
        [ComVisible(false)]
        protected class z0clj
        {
            public const bool z0odk = true;
            /// <summary>
            /// 在新数据集中的起始索引
            /// </summary>
            public int z0ddk = 0;
            /// <summary>
            /// 当前范围的数据的长度
            /// </summary>
            public int z0sdk = 0;
            /// <summary>
            /// 旧数据源
            /// </summary>
            public IList<T> z0adk = null;
            /// <summary>
            /// 权重值
            /// </summary> 
            public int z0qdk = 0;
            public int z0wdk = 1;
            /// <summary>
            /// 新数据源
            /// </summary>
            public IList<T> z0edk = null;
            /// <summary>
            /// 是否已处理
            /// </summary>
            public bool z0rdk = false;
            /// <summary>
            /// 在结果数据列表中的起始索引
            /// </summary>
            public int z0tdk = -1;
            /// <summary>
            /// 范围内所有数据的权重是否都为1
            /// </summary>
            public bool z0ydk = false;
            /// <summary>
            /// 在旧数据集中的起始索引
            /// </summary>
            public int z0udk = 0;
            /// <summary>
            /// 创建序号
            /// </summary>
            public int z0idk_caldavel20250110151206 = 0;
            /// <summary>
            /// 仅使用调试<br/>
            /// 转化成字符串
            /// </summary>
            [System.Runtime.CompilerServices.SpecialName]
            public string z0hdk()
            {
                // Joins the ToString text of the segment's items in the new list, skipping empty
                // text.
                StringBuilder buff = new StringBuilder();
                for (int z = 0; z < z0sdk; z++) 
				{
                    T val = z0edk[z0ddk + z];
                    string strVal = val.ToString();
                    if (strVal != null && strVal.Length > 0)
                        buff.Append(strVal);
                }
                return buff.ToString();
            }
            /// <summary>
            /// 获取旧数据集中的最后一个元素
            /// </summary>
            [System.Runtime.CompilerServices.SpecialName]
            public T z0zfk()
            {
                // Uses the end of the range, start plus length minus 1, in the old list.
                return z0adk[z0udk + z0sdk - 1];
            }
            [System.Runtime.CompilerServices.SpecialName]
            public string z0gdk()
            {
                // A maxLength of 0 means no limit.
                return GetOldText(0);
            }
            /// <summary>
            /// 设置长度
            /// </summary>
            /// <param name="setRemoveLen">
            /// 新的长度
            /// </param>
            public void z0hdk(int setRemoveLen)
            {
                // Only the length changes and both starts stay, so this cuts items off the
                // segment's tail.
                z0sdk = setRemoveLen;
            }

            private string GetOldText(int maxLength)
            {
                StringBuilder buff = new StringBuilder();
                for (int z = 0; z < z0sdk; z++) 
				{
                    T val = z0adk[z0udk + z];
                    string strVal = val.ToString();
                    if (strVal != null && strVal.Length > 0)
                        buff.Append(strVal);
                    // Stops once the text exceeds maxLength, so the result can overshoot by the
                    // last appended item.
                    if (maxLength > 0 && buff.Length > maxLength) 
					{
                        break;
                    }
                }
                return buff.ToString();
            }
            /// <summary>
            /// 获取当前项在新数据集中的结束点索引
            /// </summary>
            public int z0fdk()
            {
                // Inclusive end index, so a length of 1 returns the start itself.
                return z0ddk + z0sdk - 1;
            }
            /// <summary>
            /// 获取旧数据集中的第一个元素
            /// </summary>
            [System.Runtime.CompilerServices.SpecialName]
            public T z0ldk() 
			{
				return z0adk[z0udk];
			}
			public override string ToString() 
			{
				// Shows the creation number, the old and new starts, the length and up to about 50
				// characters of old text.
				return z0idk_caldavel20250110151206.ToString() + " OI:" + z0udk.ToString() + " ,NI:" + z0ddk.ToString() + " ,Len:" + z0sdk.ToString() + " #" + GetOldText(50);
			}
			/// <summary>
			/// 获取新数据集中的最后一个元素
			/// </summary>
            [System.Runtime.CompilerServices.SpecialName]
            public T z0kdk()
			{
				return z0edk[z0ddk + z0sdk - 1];
			}
			/// <summary>
			/// zh-cn 获取新数据集中的第一个元素
			/// </summary>
			[System.Runtime.CompilerServices.SpecialName]
			public T z0jdk()
			{
				return z0edk[z0ddk];
			}
			/// <summary>
			/// 判断旧数据集中的索引是否在当前范围内
			/// </summary>
			/// <param name="value">
			/// 旧数据集中的索引
			/// </param>
			/// <returns>
			/// 在范围内返回 True，否则返回 False
			/// </returns>
			public bool z0fdk(int value)
			{
				// Half-open test: start is included and start plus length is excluded.
				return value >= z0udk && value < z0udk + z0sdk;
			}
		}
		[ComVisible(false)]
		protected class z0xlj : List<z0clj>
		{
            /// <summary>
            /// 添加一个范围数据,若已有范围包含该范围,则不添加
            /// </summary>
            /// <param name="oi">
            /// 旧数据集中的起始索引
            /// </param>
            /// <param name="ni">
            /// 新数据集中的起始索引
            /// </param>
            /// <param name="len">
            /// 数据的长度
            /// </param>
            /// <param name="oldList">
            /// 旧数据集
            /// </param>
            /// <param name="newList">
            /// 新数据集
            /// </param>
            /// <returns>
            /// 未添加返回null
            /// </returns>
            public z0clj z0zfk(int oi, int ni, int len, IList<T> oldList, IList<T> newList)
			{
                // Counts every call, including calls whose segment is rejected.
                z0ldk++;
                int num = oi + len;
                int num2 = ni + len;
                // For example, len 16 makes num3 128 and num4 2. A longer existing segment rejects
                // the new one when the new range ends within its old end and lies inside its new
                // range. A segment more than 8 times longer rejects on either condition alone.
                int num3 = len * 8;
                int num4 = len / 8;
                int num6 = Count - 1;
                while (num6 >= 0)
                {
                    var flag2 = false;
                    var flag3 = false;
                    z0clj item = base[num6];
                    if (item.z0sdk > len)
                    {
                        flag2 = num <= item.z0udk + item.z0sdk;
                        flag3 = ni >= item.z0ddk && num2 <= item.z0ddk + item.z0sdk;
                        if (flag2 && flag3)
                        {
                            return null;
                        }
                        if (item.z0sdk > num3 && (flag2 || flag3))
                        {
                            return null;
                        }
                    }
                    else if (item.z0sdk < num4 && ni <= item.z0ddk && num2 > item.z0ddk + item.z0sdk)
                    {
                        base.RemoveAt(num6);
                    }
                    num6--;
                }
                z0clj item2 = new z0clj();
                item2.z0udk = oi;
                item2.z0ddk = ni;
                item2.z0sdk = len;
                item2.z0adk = oldList;
                item2.z0edk = newList;
                // Creation numbers advance only for segments that are actually added.
                item2.z0idk_caldavel20250110151206 = nextCreateIndex++;
                base.Add(item2);
                return item2;
            }
			public int z0ldk = 0;
			private int nextCreateIndex = 0;
		}
	}
}
