/*
 * Provides value-equality keys for hash tables. Two immutable tuple classes compare each item with
 * the default object comparer and fold the items' hashes through HashHelper. KeySet holds unique
 * items as the keys of a Dictionary whose values are always null. A tuple equals only another
 * instance of the same generic type, so Triple<int,int,int> never equals a Triple with other type
 * arguments. Enumeration, Contains and Count in KeySet all go through the dictionary's keys.
 */
using System.Collections.Generic;

namespace zzz
{
	/// <summary>
	/// 用于HashTable的算法
	/// </summary>
	internal static class HashHelper
	{
		/// <summary>
		/// 比较object相等的比较器
		/// </summary>
		internal static EqualityComparer<object> ObjectComparer = EqualityComparer<object>.Default;
		/// <summary>
		/// 使用指定的算法计算HashCode.
		/// </summary>
		/// <param name="hash1">Item1的HashCode</param>
		/// <param name="hash2">Item2的HashCode</param>
		/// <param name="hash3">Item3的HashCode</param>
		/// <param name="hash4">Item4的HashCode</param>
		/// <returns>计算出的HashCode</returns>
		internal static int CombineHashCodes( int hash1 , int hash2 , int hash3 , int hash4 )
		{
			// The hashes are combined in pairs and the two results combined again, giving
			// Combine(Combine(a,b),Combine(c,d)) rather than the left fold used by the
			// three-argument form.
			return CombineHashCodes( CombineHashCodes( hash1 , hash2 ) , CombineHashCodes( hash3 , hash4 ) );
		}
		/// <summary>
		/// 使用指定的算法计算HashCode.
		/// </summary>
		/// <param name="hash1">Item1的HashCode</param>
		/// <param name="hash2">Item2的HashCode</param>
		/// <param name="hash3">Item3的HashCode</param>
		/// <returns>计算出的HashCode</returns>
		internal static int CombineHashCodes( int hash1 , int hash2 , int hash3 )
		{
			// This is a left fold: (a,b,c) becomes Combine(Combine(a,b),c).
			return CombineHashCodes( CombineHashCodes( hash1 , hash2 ) , hash3 );
		}
		/// <summary>
		/// 使用指定的算法计算HashCode.
		/// </summary>
		/// <param name="hash1">Item1的HashCode</param>
		/// <param name="hash2">Item2的HashCode</param>
		/// <returns>计算出的HashCode</returns>
		internal static int CombineHashCodes( int hash1 , int hash2 )
		{
			// Multiplies hash1 by 33 through shift-and-add, then XORs in hash2, wrapping on
			// overflow in an unchecked context. For example, (1,2) gives (32+1)^2 = 35, while
			// (2,1) gives 66^1 = 67, so argument order changes the result.
			return ( ( hash1 << 5 ) + hash1 ) ^ hash2;
		}
	}
	/// <summary>
	/// 3项元组
	/// </summary>
	/// <typeparam name="T1">项目1类型</typeparam>
	/// <typeparam name="T2">项目2类型</typeparam>
	/// <typeparam name="T3">项目3类型</typeparam>
	internal class Triple<T1 , T2 , T3>
	{
		/// <summary>
		/// Readonly fields are set only in the constructor, so the hash stays stable while a Triple
		/// is used as a key, unless a mutable item object changes its own hash.
		/// </summary>
		private readonly T1 item1;
		private readonly T3 item3;
		private readonly T2 item2;
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="first">项目1</param>
		/// <param name="second">项目2</param>
		/// <param name="third">项目3</param>
		public Triple( T1 first , T2 second , T3 third )
		{
			this.item1 = first;
			this.item2 = second;
			this.item3 = third;
		}
		/// <summary>
		/// 装比较过程
		/// </summary>
		/// <param name="obj">目标对象</param>
		/// <returns>如果相等则返回true</returns>
		public override bool Equals( object obj )
		{
			// The as cast yields null both for a null argument and for any object that is not a
			// Triple with these type arguments.
			Triple<T1 , T2 , T3> other = obj as Triple<T1 , T2 , T3>;
			if ( other == null )
				return false;
			// The default object comparer treats two null items as equal and otherwise calls the
			// item's Equals. Value-type items are boxed first.
			return HashHelper.ObjectComparer.Equals( this.item1 , other.item1 )
				&& HashHelper.ObjectComparer.Equals( this.item2 , other.item2 )
				&& HashHelper.ObjectComparer.Equals( this.item3 , other.item3 );
		}
		/// <summary>
		/// 获取HashCode的方法
		/// </summary>
		/// <returns>HashCode</returns>
		public override int GetHashCode()
		{
			// A null item contributes a hash of 0 under the default comparer.
			return HashHelper.CombineHashCodes( HashHelper.ObjectComparer.GetHashCode( this.item1 ) , HashHelper.ObjectComparer.GetHashCode( this.item2 ) , HashHelper.ObjectComparer.GetHashCode( this.item3 ) );
		}
	}
	/// <summary>
	/// 4项元组
	/// </summary>
	/// <typeparam name="T1">项目1类型</typeparam>
	/// <typeparam name="T2">项目2类型</typeparam>
	/// <typeparam name="T3">项目3类型</typeparam>
	/// <typeparam name="T4">项目4类型</typeparam>
	internal class Quadruple<T1 , T2 , T3 , T4>
	{
		/// <summary>
		/// Like Triple, the readonly fields keep the hash code stable while an instance serves as a
		/// key.
		/// </summary>
		private readonly T4 item4;
		private readonly T3 item3;
		private readonly T2 item2;
		private readonly T1 item1;
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="first">项目1</param>
		/// <param name="second">项目2</param>
		/// <param name="third">项目3</param>
		/// <param name="fourth">项目4</param>
		public Quadruple( T1 first , T2 second , T3 third , T4 fourth )
		{
			this.item1 = first;
			this.item2 = second;
			this.item3 = third;
			this.item4 = fourth;
		}
		/// <summary>
		/// 装比较过程
		/// </summary>
		/// <param name="obj">目标对象</param>
		/// <returns>如果相等则返回true</returns>
		public override bool Equals( object obj )
		{
			Quadruple<T1 , T2 , T3 , T4> other = obj as Quadruple<T1 , T2 , T3 , T4>;
			if ( other == null )
				return false;
			return HashHelper.ObjectComparer.Equals( this.item1 , other.item1 )
				&& HashHelper.ObjectComparer.Equals( this.item2 , other.item2 )
				&& HashHelper.ObjectComparer.Equals( this.item3 , other.item3 )
				&& HashHelper.ObjectComparer.Equals( this.item4 , other.item4 );
		}
		/// <summary>
		/// 获取HashCode的方法
		/// </summary>
		/// <returns>HashCode</returns>
		public override int GetHashCode()
		{
			// The four-argument combine pairs items (1,2) and (3,4) before the final mix.
			return HashHelper.CombineHashCodes( HashHelper.ObjectComparer.GetHashCode( this.item1 ) , HashHelper.ObjectComparer.GetHashCode( this.item2 ) , HashHelper.ObjectComparer.GetHashCode( this.item3 ) , HashHelper.ObjectComparer.GetHashCode( this.item4 ) );
		}
	}

	/// <summary>
	/// 为集合中的元素提供操作
	/// </summary>
	/// <remarks>基于Dictionary的实现满足日常需要，也可直接用List&lt;T&gt;添加重复的Item</remarks>
	/// <typeparam name="T">集合中的元素类型</typeparam>
	internal class KeySet<T> : System.Collections.Generic.IEnumerable<T> , System.Collections.IEnumerable , System.Collections.Generic.ICollection<T>
	{
		/// <summary>
		/// These explicit interface members mirror the public Count and Contains so the type also
		/// works through ICollection&lt;T&gt;.
		/// </summary>
		int System.Collections.Generic.ICollection<T>.Count => items.Count;

		bool System.Collections.Generic.ICollection<T>.IsReadOnly => false;

		System.Collections.Generic.IEnumerator<T> System.Collections.Generic.IEnumerable<T>.GetEnumerator()
		{
			// Enumerates the dictionary's keys, so the order follows the dictionary. Changing the
			// set during enumeration makes the enumerator throw.
			return items.Keys.GetEnumerator();
		}

		public void AddRange( IEnumerable<T> values )
		{
			// The indexer overwrites instead of throwing, so duplicates in values are merged
			// without error.
			foreach ( T item in values )
				this.items[ item ] = null;
		}

		bool System.Collections.Generic.ICollection<T>.Contains(T item)
		{
			return this.items.ContainsKey( item ); 
		}

		public void Clear()
		{
			this.items.Clear(); 
		}

		void System.Collections.Generic.ICollection<T>.CopyTo(T[] array, int arrayIndex)
		{
			// Copies the keys in enumeration order. The array needs Count free slots starting at
			// arrayIndex.
			this.items.Keys.CopyTo( array , arrayIndex ); 
		}

		public bool Contains(T item)
		{
			return this.items.ContainsKey( item );
		}

		/// <summary>
		/// 获取集合中包含的元素数
		/// </summary>
		public int Count => this.items.Count;

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return this.items.Keys.GetEnumerator(); 
		}

		/// <summary>
		/// Only the keys carry data. Every value stored is null.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary< T , string> items = new System.Collections.Generic.Dictionary<T , string>();

		/// <summary>
		/// 构造函数
		/// </summary>
		public KeySet()
		{ }

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="values">初始化项目</param>
		public KeySet( IEnumerable<T> values )
		{
			// As in AddRange, the indexer merges duplicates instead of rejecting them.
			foreach ( T item in values )
				this.items[ item ] = null;
		}
		bool System.Collections.Generic.ICollection<T>.Remove(T item)
		{
			// Returns false when the item was not present.
			return this.items.Remove( item );
		}
		/// <summary>
		/// 将某项添加到集合中
		/// </summary>
		/// <param name="item">要被添加的项</param>
		public void Add(T item)
		{
			// Unlike AddRange and the constructor, Dictionary.Add throws ArgumentException when
			// the item is already present, so duplicates are rejected here.
			this.items.Add(item , null); 
		}
	}
}
