using RenraNia.Common;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Security.Cryptography;

namespace zzz
{
    /// <summary>
    /// 面向高速添加的数组类型
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class FastArrayBuilder<T>
    {
        /// <summary>
        /// T类型是否不受GC管理
        /// </summary>
        private static readonly bool IsUnmanagedType = true;

        /// <summary>
        /// 提供一个空数组实例，用于 ToArray 返回优化
        /// </summary>
        private static readonly T[] EmptyArray = new T[0];

        /// <summary>
        /// 组内分片数组队列
        /// </summary>
        private List<T[]> Segments = null;

        /// <summary>
        /// 超大元素阈值，超过不缓存到分片
        /// </summary>
        private int MaxCacheSize = 40960;

        /// <summary>
        /// 累加缓冲区中的元素数量
        /// </summary>
        private int accBufferCount = 0;

        /// <summary>
        /// 组内数据总量
        /// </summary>
        private int TotalCount = 0;

        /// <summary>
        /// 组内累加缓冲分片
        /// </summary>
        private T[] accBuffer = EmptyArray;

        /// <summary>
        /// 添加数组
        /// </summary>
        /// <param name="sourceData"></param>
        public void AddRange(T[] sourceData)
        {
            // Holds a trimmed copy of the pending accBuffer elements when they are moved into
            // Segments ahead of a large array.
            T[] oldBuffer; // holds the flushed content of accBuffer

            // A null or empty array adds nothing and returns before Segments is created.
            if (sourceData == null ||  sourceData.Length == 0)
                 return;
            // if length > max cache size, create a new chunk just for the new data
            // if not, append the data to accBuffer
                if (IsUnmanagedType && sourceData.Length > MaxCacheSize)
                {
                    // Segments is created lazily. ToArray treats null as meaning that every
                    // element is still in accBuffer.
                    if (Segments == null)
                        Segments = new List<T[]>();

                    // flush accBuffer
                    if (accBufferCount > 0)
                    {
                        // Pending elements are flushed first because ToArray copies segments in
                        // list order and then accBuffer. Without this step they would end up after
                        // the large array.
                        oldBuffer = new T[accBufferCount];
                        Array.Copy(accBuffer, 0, oldBuffer, 0, accBufferCount);
                        // clear count
                        accBufferCount = 0;
                        Segments.Add(oldBuffer);
                    }

                    // This path skips AppendInternal, so the total has to be updated here.
                    TotalCount += sourceData.Length;
                    // A clone is stored, so later changes to the caller's array do not alter the
                    // stored elements.
                    Segments.Add((T[])sourceData.Clone());
                }
                else
                {
                    AppendInternal(sourceData, 0, sourceData.Length);
                }
        }

        /// <summary>
        /// 添加元素
        /// </summary>
        /// <param name="item"></param>
        public void Add(T item)
        {
            EnsureBufferCanWrite(accBufferCount + 1);
            accBuffer[accBufferCount++] = item;
            TotalCount++;
            CheckCache();
        }

        /// <summary>
        /// 确保累加缓冲区能容纳指定数量的元素
        /// </summary>
        /// <param name="newSize"></param>
        private void EnsureBufferCanWrite(int newSize)
        {
            // Growth also happens when newSize equals the current length. Each new size is 1.5
            // times the requested count, so 1 gives 1 and 10 gives 15.
            if (newSize < accBuffer.Length)
                return;

            int newExtraSize;

                // allocate new buffer size
                newExtraSize = (int)(newSize * 1.5);

            // replace accBuffer
          T[] newBuffer = new T[newExtraSize];

            // if we had anything in the accumulator, move it
            if (accBufferCount > 0)
            {
                    System.Array.Copy(accBuffer, newBuffer, accBufferCount);
                
                // The used part of the old buffer is cleared before it is dropped, so it no longer
                // holds the elements.
                System.Array.Clear(accBuffer, 0, accBufferCount);
            }
            accBuffer = newBuffer;
        }

        /// <summary>
        /// 返回值为长度为组内数据总量的数组
        /// </summary>
        /// <returns></returns>
        public T[] ToArray()
        {
            T[] finalResult;
            int idx;
            bool hasMultipleSegments;
            // Every empty result is the same shared zero-length instance.
            if (TotalCount == 0)
                return EmptyArray;

            // allocate resulting array
            finalResult = new T[TotalCount];
            idx = 0;
            // Segments hold the elements added before the current accBuffer content, so they are
            // copied first.
            hasMultipleSegments = Segments != null;
            if (hasMultipleSegments)
            {
                foreach (var segment in Segments)
                {
                    System.Array.Copy(segment, 0, finalResult, idx, segment.Length);
                    idx += segment.Length;
                }
            }

            // if we have bits left in the work buffer, add them as well
            if (accBufferCount > 0)
            {
                System.Array.Copy(accBuffer, 0, finalResult, idx, accBufferCount);
            }

            return finalResult;
        }

        /// <summary>
        /// 清除当前的全部元素
        /// </summary>
        public void Clear()
        {
            if (TotalCount <= 0)
                return;

            // wipe out segments
            if (Segments != null)
            {
                foreach (var segment in Segments)
                {
                    // This also clears arrays that were taken over from accBuffer without copying.
                    System.Array.Clear(segment, 0, segment.Length);
                }
                Segments.Clear();
                    Segments = null;
            }
                // the inline buffer might contain sensitive data, as it was
                // used for building up the final array
                if (accBufferCount > 0)
                {
                    System.Array.Clear(accBuffer, 0, accBufferCount);
                    // The buffer is only released when it holds elements. Otherwise its capacity
                    // is kept for the next add.
                    accBuffer = EmptyArray;
                }

            accBufferCount = 0;
            TotalCount = 0;
        }

        /// <summary>
        /// 当前元素的数量
        /// </summary>
        public int Length
        {
            get
            {
                return TotalCount;
            }
        }

        /// <summary>
        /// 添加指定起始索引的全部字节
        /// </summary>
        /// <param name="sourceData"></param>
        /// <param name="startIndex"></param>
        /// <param name="count"></param>
        public void AddRange(T[] sourceData, int startIndex, int count)
        {
            bool isErrorOutOfRange;
            // Null, empty or zero-count input is ignored before the range checks. A bad startIndex
            // with count 0 therefore does not throw.
            if (sourceData == null || sourceData.Length == 0 || count == 0)
                return;
            if (startIndex < 0)
                throw new ArgumentOutOfRangeException("startIndex:" + startIndex.ToString());
            if (count < 0)
                throw new ArgumentOutOfRangeException("length:" + count.ToString());

            isErrorOutOfRange = startIndex + count > sourceData.Length;
            if (isErrorOutOfRange)
                throw new ArgumentOutOfRangeException(nameof(count));
            // Unlike AddRange(T[]), this overload always copies into accBuffer, even above
            // MaxCacheSize. CheckCache then moves the content into a segment.
            AppendInternal(sourceData, startIndex, count);
        }

        /// <summary>
        /// 添加内容例程
        /// </summary>
        /// <param name="sourceData"></param>
        /// <param name="startIndex"></param>
        /// <param name="count"></param>
        private void AppendInternal(T[] sourceData, int startIndex, int count)
        {
                // ensure capacity in inline buffer
                EnsureBufferCanWrite(accBufferCount + count);

                // copy the data into it
                System.Array.Copy(sourceData, startIndex, accBuffer, accBufferCount, count);

                // update offset
                accBufferCount += count;
             
            // adjust total count
            TotalCount += count;
            // After every add, accBuffer holds at most MaxCacheSize elements.
            CheckCache();
        }

        /// <summary>
        /// 累加缓冲区超过阈值时将其内容转入分片队列
        /// </summary>
        private void CheckCache()
        {
            T[] segment;
            // The test is strictly greater: 40960 elements stay in accBuffer and 40961 are moved.
            if (accBufferCount <= MaxCacheSize)
                return;
            if (Segments == null)
                Segments = new List<T[]>();
            // A buffer that is exactly full is handed over without copying. accBuffer restarts
            // empty and grows again on the next add.
            if (accBuffer.Length == accBufferCount)
            {
                // the buffer is full, take it over as a segment
                Segments.Add(accBuffer);
                accBuffer = EmptyArray;
            }
            else
            {
                // The copy is trimmed so that segment length equals element count, which ToArray
                // relies on when it advances idx.
                segment = new T[accBufferCount];
                System.Array.Copy(accBuffer, segment, accBufferCount);
                Segments.Add(segment);
                // With IsUnmanagedType true, the moved elements stay in accBuffer. They lie beyond
                // the reset count and are overwritten by later adds.
                if (!IsUnmanagedType)
                {
                    System.Array.Clear(accBuffer, 0, accBufferCount);
                }
            }
            accBufferCount = 0;
        }
    }
}
