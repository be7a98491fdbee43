/*
 * XTextContentRange records a span of positions as a start, a length and an end that is always
 * start plus length, with the end excluded from the span. XTextContentRangeList wraps a list of
 * these ranges. It offers indexed and enumerated read access, a count and an overlap test against
 * a pair of positions. Clear empties the list and drops it.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using zzz;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Undo;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Security;
using RenraNia.Common;
using RenraNia.Writer.I18Next;

namespace RenraNia.Writer.Dom
{
	/// <summary>
	/// 连续的的连续区域列表
	/// </summary>
	[ComVisible(false)]
	public sealed class XTextContentRangeList : IEnumerable<XTextContentRange>
	{
		List<XTextContentRange> _Values = null;
		public XTextContentRange this[int index]
		{
			get
			{
                return this._Values[index];
			}
		}

		/// <summary>
		/// 区域的数量
		/// </summary>
		public int Count
		{
			get
			{
				return this._Values.Count ;
			}
		}
		
		/// <summary>
		/// 获得列表的枚举器
		/// </summary>
		/// <returns>列表的枚举器</returns>
        public IEnumerator<XTextContentRange> GetEnumerator()
		{
			return ( IEnumerator<XTextContentRange>)_Values.GetEnumerator() ;
		}
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return _Values.GetEnumerator() ;
		}
		
		/// <summary>
		/// 测试两个元素之间是否存在交集
		/// </summary>
		/// <param name="startIndex">起始位置</param>
		/// <param name="endIndex">结束位置</param>
		/// <returns> 测试结果</returns>
		public bool IntersectsWith( int startIndex, int endIndex )
		{
			// 确保起始位置比结束位置小
			if( startIndex > endIndex)
			{
				int tm = endIndex ;
				endIndex  = startIndex ;
				startIndex = tm;
			}
			foreach( XTextContentRange p in _Values )
			{
				// The test also counts a shared end point as an overlap. For example, a range with
				// start 5 and length 5 has _EndIndex 10, so the query (10, 12) gives 10 <= 10 and
				// 12 >= 5 and returns true. A query given as (12, 3) is swapped to 3..12 first.
				if( startIndex <= p._EndIndex && endIndex >= p._StartIndex )
				{
					return true;
				}
			}
			return false;
		}

		#region Member methods

		/// <summary>
		/// 清除资源
		/// </summary>
		internal void Clear()
		{
			if( _Values != null )
			{
				_Values.Clear();
				// The list reference is set to null rather than only emptied, so Count, the
				// indexer and enumeration all need a list to be present again before use.
				_Values = null;
			}
		}
		#endregion
	}

	/// <summary>
	/// 连续区域，对文档项目编辑时使用
	/// </summary>
	[ComVisible(false)]
	public sealed class XTextContentRange
	{
		/// <summary>
		/// 连续区域的结束位置（不包含本位置）
		/// </summary>
		public int EndIndex
		{
			get
			{
                return _EndIndex;
			}
		}
		internal int _EndIndex = 0 ;

		/// <summary>
		/// 连续区域的长度
		/// </summary>
		public int Length
		{
			get
			{
                return _Length;
			}
		}
		internal int _Length = 0;

		/// <summary>
		/// 连续区域起始位置
		/// </summary>
		public int StartIndex
        {
			get
			{
                return _StartIndex;
			}
		}
		internal int _StartIndex = 0;

		/// <summary>
		/// 取得本对象的字符串表示 2007年8月28日
		/// </summary>
		/// <returns>字符串</returns>
		public override string ToString()
		{
			return this.StartIndex.ToString() + "-" + this.EndIndex.ToString() + "(" + this.Length.ToString();
		}
		
		/// <summary>
		/// The end is derived, not passed in. For example, start 3 with length 4 gives _EndIndex 7,
		/// which is the first position after the range.
		/// </summary>
		internal XTextContentRange( int startIndex , int length)
		{
			this._StartIndex = startIndex ;
			this._EndIndex = startIndex + length ;
			this._Length = length ;
		}
	}
}
