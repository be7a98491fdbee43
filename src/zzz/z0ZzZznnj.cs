/*
 * Caches the string form of integers, with an optional prefix, so repeated requests for the same
 * value return the same string object. By default the strings sit in an array indexed by the
 * value, which grows on demand; with largeIndex they sit in a dictionary instead, which suits
 * large or sparse values. Lookups lock the instance, but clearing and Dispose do not.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
	/// <summary>
	/// 一个整数表示的字符串缓存器
	/// </summary>
	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class z0ZzZznnj : System.IDisposable
	{
		/// <summary>
		/// 清除缓存内容
		/// </summary>
		public void z0zfk()
		{
			if (dictionaryCache != null)
			{
				dictionaryCache.Clear();
			}
			else if (arrayCache != null)
			{
				System.Array.Clear(arrayCache, 0, arrayCache.Length);
			}
			// The array is always dropped, but an emptied dictionary is kept, so dictionary mode
			// survives a clear.
			arrayCache = null;
		}

		/// <summary>
		/// 根据指定数值产生字符串
		/// </summary>
		/// <param name="value">数值</param>
		/// <returns>字符串</returns>
		protected virtual string CreateText(int value)
		{
			// With no prefix, 7 gives "7"; with prefix "r", 7 gives "r7".
			if (prefix == null || prefix.Length == 0)
			{
				return value.ToString();
			}
			return prefix + value.ToString();
		}


		/// <summary>
		/// 释放内存
		/// </summary>
		public void Dispose()
		{
			z0zfk();
			// With the dictionary nulled, any later lookup falls back to array mode.
			dictionaryCache = null;
		}

		
		private string prefix = null;
		private string[] arrayCache = null;
		private Dictionary<int, string> dictionaryCache = null;
		/// <summary>
		/// 初始化整数字符串缓存器，用于快速获得将整数转化为字符串形式
		/// <remarks>此函数的目地是为了减少大量重复调用 ToString文相关函数时产生的大量细小内存垃圾</remarks>
		/// </summary>
		/// <param name="textPrefix">字符加前缀</param>
		/// <param name="largeIndex">是否能够处理大容量索引</param>
		public z0ZzZznnj(string textPrefix, bool largeIndex = false)
		{
			prefix = textPrefix;
			if (largeIndex)
			{
				dictionaryCache = new Dictionary<int, string>();
			}
		}

		/// <summary>
		/// 根据指定键值获得字符串形式
		/// </summary>
		/// <param name="value">数值键值</param>
		/// <returns></returns>
		public string z0zfk(int value)
		{
			string text;
			var flag = false;
			// The dictionary branch returns inside the lock, so the array code below runs only
			// when no dictionary exists.
			lock (this)
			{
				if (dictionaryCache != null)
				{
					text = null;
					flag = !dictionaryCache.TryGetValue(value, out text);
					if (flag)
					{
						text = CreateText(value);
						dictionaryCache[value] = text;
					}
					return text;
				}
				if (arrayCache == null || arrayCache.Length <= value)
				{
					// The array grows to 1.5 times the requested value plus 10. For example, value
					// 20 on an empty cache allocates 40 slots, and the old entries are copied
					// across before the old array is wiped.
					var arr = new string[(int)(value * 1.5 + 10)];
					if (arrayCache != null)
					{
						System.Array.Copy(arrayCache, arr, arrayCache.Length);
						System.Array.Clear(arrayCache, 0, arrayCache.Length);
					}
					arrayCache = arr;
				}
				// A null slot means the value has not been converted yet, so its text is created
				// once and stored.
				text = arrayCache[value];
				if (text == null)
				{
					text = CreateText(value);
					arrayCache[value] = text;
				}
				return text;
			}
		}
	}
}
