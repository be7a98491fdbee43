/*
 * Learns how often each character is followed by each other character in document text, and flags
 * runs of adjacent characters whose pairing is rare as suspicious. Learn walks element trees and
 * feeds every adjacent, non-deleted character pair to AddPair, which keeps a per-first-character
 * list of follower counts sorted by character code. Check computes a threshold from the total pair
 * count and walks the elements again, collecting low-rate pairs into segments. The counts persist
 * through Save and Load in a binary format. Shared static state ties these together: AddPair sets
 * _totalCount to -1, which makes GetMinRate recount all pairs on its next call.
 */
using RenraNia.Common;
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace zzz
{
	/// <summary>
	/// 智能拼写检查器，用于检查用户文本并判定其拼写合理性
	/// </summary>
	[ComVisible(false)]
	[EditorBrowsable( EditorBrowsableState.Never)]
	public static class SmartSpellChecker
	{
		/// <summary>
		/// 所有字符的匹配项总数，小于0表示需要重新统计
		/// </summary>
		private static int _totalCount = -1;

		/// <summary>
		/// 用户拼写检查数据是否发生了变化
		/// </summary>
		private static bool _modified = false;

		/// <summary>
		/// 是否启用拼写检查
		/// </summary>
		private static bool _enabled = true;

		/// <summary>
		/// 默认的拼写检查数据文件名
		/// </summary>
		public static readonly string DefaultFileName = Path.Combine(Path.GetTempPath(), z0ZzZztzg.z0tdk);

		/// <summary>
		/// 是否已经加载了用户拼写检查的数据
		/// </summary>
		private static bool _loaded = false;

		/// <summary>
		/// 是否启用自动拼写检查
		/// </summary>
		private static bool _autoCheck = true;

		/// <summary>
		/// 拼写检查数据
		/// </summary>
		private static Dictionary<char, CharData> _data = new Dictionary<char, CharData>();

		/// <summary>
		/// 从磁盘文件中加载用户的拼写检查数据
		/// </summary>
		public static void LoadFile(string fileName)
		{

			if (string.IsNullOrEmpty(fileName))
			{
				throw new ArgumentNullException("fileName");
			}
			// A missing file is not an error; the method returns and Loaded stays false.
			if (File.Exists(fileName) == false)
			{
				return;
			}
			lock (_data)
			{
				using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
				{
					Load(stream);
				}
			}
		}

		/// <summary>
		/// 保存用户的拼写检查数据到磁盘文件中
		/// </summary>
		public static void SaveFile(string fileName)
		{
			if (string.IsNullOrEmpty(fileName))
			{
				throw new ArgumentNullException("fileName");
			}
			// With no learned data nothing is written, so an existing file is left as it was.
			if (_data.Count == 0)
			{
				return;
			}
			lock (_data)
			{
				using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
				{
					Save(stream);
				}
			}
		}

		/// <summary>
		/// 是否启用自动拼写检查
		/// </summary>
		public static bool AutoCheck
		{
			get
			{
				return _autoCheck;
			}
			set
			{
				_autoCheck = value;
			}
		}

		/// <summary>
		/// 如果没有载入用户拼写检查数据，则载入缺省数据。
		/// </summary>
		public static void LoadDefault()
		{
			if (!Loaded)
			{
				LoadFile(DefaultFileName);
			}
		}

		/// <summary>
		/// 用户拼写检查数据是否发生了变化的标记属性
		/// </summary>
		public static bool Modified
		{
			get
			{
				return _modified;
			}
			set
			{
				_modified = value;
			}
		}

		/// <summary>
		/// 统计指定容器元素中的连续字符，更新拼写检查数据
		/// </summary>
		public static void Learn(XTextContainerElement containerElement)
		{
			// The activity check comes before the null check, so a null argument is ignored while
			// checking is inactive.
			if (IsActive == false)
			{
				return;
			}
			if (containerElement == null)
			{
				throw new ArgumentNullException("containerElement");
			}
			// Learning is skipped whenever z0ZzZzrbj.z0ldk() returns true.
			if (z0ZzZzrbj.z0ldk())
			{
				return;
			}
			lock (_data)
			{
				LearnElements(containerElement.Elements);
			}
		}

		/// <summary>
		/// 是否已经加载了用户拼写检查的数据
		/// </summary>
		public static bool Loaded
		{
			get
			{
				return _loaded;
			}
			set
			{
				_loaded = value;
			}
		}

		/// <summary>
		/// 检查一个字符是否属于指定的字符集合
		/// </summary>
		/// <param name="c"></param>
		/// <returns></returns>
		private static bool IsSeparator(char c)
		{
			if (z0ZzZzgjf.z0rak.IndexOf(c) >= 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 对一个文本元素集合进行连续字符统计
		/// </summary>
		/// <param name="list"></param>
		private static void LearnElements(XTextElementList list)
		{
			if (list == null || list.z0isk() == 0)
			{
				return;
			}
			int count = list.z0isk();
			for (int i = 0; i < count; i++)
			{
				XTextElement element = list[i];
				if (element.IsLogicDeleted)
				{
					continue;
				}
				if (element is XTextCharElement)
				{
					// A pair is counted only when both characters sit next to each other in the
					// same list. A character followed by a container is not paired with the
					// container's first character.
					if (i < count - 1
						&& list[i + 1] is XTextCharElement
						&& list[i + 1].IsLogicDeleted == false)
					{
						char c1 = ((XTextCharElement)element).z0jdk();
						char c2 = ((XTextCharElement)list[i + 1]).z0jdk();
						AddPair(c1, c2);
					}
				}
				// Containers are searched recursively, so nested text is learned as its own
				// sequence.
				if (element is XTextContainerElement)
				{
					LearnElements(((XTextContainerElement)element).Elements);
					continue;
				}
			}
		}

		/// <summary>
		/// 拼写检查是否处于有效状态
		/// </summary>
		public static bool IsActive
		{
			get
			{
				return _enabled && _autoCheck;
			}
		}

		/// <summary>
		/// 拼写检查指定元素，返回可疑的元素区段集合
		/// </summary>
		/// <param name="element">要检查的元素</param>
		/// <returns>可疑的元素区段集合</returns>
		public static List<XTextElementList> Check(XTextElement element)
		{
			List<XTextElementList> result = new List<XTextElementList>();
			float minRate = GetMinRate();
			CheckElements(element.Elements, result, minRate);
			return result;
		}

		/// <summary>
		/// 获得判定拼写可疑的最小匹配率
		/// </summary>
		/// <returns>最小匹配率</returns>
		public static float GetMinRate()
		{
			// A negative count means the cached total is stale. Each CharData refreshes its rates
			// here, and the totals are summed once.
			if (_totalCount < 0)
			{
				_totalCount = 0;
				foreach (char c in _data.Keys)
				{
					CharData data = _data[c];
					data.UpdateRates();
					_totalCount += data.TotalCount;
				}
			}
			// The threshold falls as the data grows. For example, 10000 learned pairs give 0.2 /
			// 100 = 0.002. With no data the divisor is zero and the result is positive infinity,
			// so every pair that reaches the comparison is flagged.
			return (float)(0.2 / Math.Sqrt(_totalCount));
		}

		/// <summary>
		/// 对一个文本元素集合进行智能拼写检查
		/// </summary>
		/// <param name="list">元素集合</param>
		/// <param name="result">可疑的元素区段集合</param>
		/// <param name="minRate">最小匹配率</param>
		private static void CheckElements(XTextElementList list, List<XTextElementList> result, float minRate)
		{
			int count = list.z0isk();
			XTextElementList lastGroup = null;
			XTextElementList group = null;
			for (int i = 0; i < count; i++)
			{
				// At most 30 segments are collected; the remaining elements are not checked.
				if (result.Count >= 30)
				{
					break;
				}
				XTextElement element = list[i];
				if (element.IsLogicDeleted)
				{
					group = null;
					continue;
				}
				if (element is XTextContainerElement)
				{
					if (element is XTextInputFieldElement)
					{
						XTextInputFieldElement field = (XTextInputFieldElement)element;
						// An input field with no FieldSettings, or whose z0ddk() is 0, is skipped
						// when its validate style is numeric or date/time. Otherwise its content
						// is checked. This branch continues without resetting the open group.
						if (field.FieldSettings == null
							|| field.FieldSettings.z0ddk() == 0)
						{
							if (field.ValidateStyle != null)
							{
								ValueTypeStyle style = field.ValidateStyle.z0tdk();
								// 数值和日期时间类型的输入域不检查
								if (style == ValueTypeStyle.Integer
									|| style == ValueTypeStyle.Numeric
									|| style == ValueTypeStyle.Date
									|| style == ValueTypeStyle.DateTime
									|| style == ValueTypeStyle.Time)
								{
									continue;
								}
							}
							CheckElements(field.Elements, result, minRate);
							continue;
						}
					}
					// Other containers, including input fields that have settings, are checked
					// recursively. The group then closes so a segment never spans a container
					// boundary.
					CheckElements(element.Elements, result, minRate);
					group = null;
					continue;
				}
				if (element is XTextCharElement && i < count - 1)
				{
					XTextElement next = list[i + 1];
					if (next.IsLogicDeleted == false && next is XTextCharElement)
					{
						char c1 = ((XTextCharElement)element).z0jdk();
						char c2 = ((XTextCharElement)next).z0jdk();
						// Pairs touching whitespace or a separator character are never flagged,
						// and they end the current segment.
						if (char.IsWhiteSpace(c1) || char.IsWhiteSpace(c2))
						{
							group = null;
							continue;
						}
						if (IsSeparator(c1) || IsSeparator(c2))
						{
							group = null;
							continue;
						}
						float rate = GetRate(c1, c2);
						// A rate of exactly zero means the pair was never learned, or its first
						// character has no data.
						if (rate < minRate || rate == 0f)
						{
							if (group == null)
							{
								// A new segment is merged into the previous one when the previous
								// one ends at the element just before this one and holds fewer
								// than 30 elements. Example: if pair (a,b) is flagged, (b,c) is
								// accepted and (c,d) is flagged, the result is one segment
								// a,b,c,d.
								if (lastGroup != null
									&& lastGroup.z0isk() < 30
									&& list[i - 1] == lastGroup.LastElement)
								{
									// 与上一个区段相连，则合并
									group = lastGroup;
								}
								if (group == null)
								{
									group = new XTextElementList();
									result.Add(group);
								}
								group.Add(element);
							}
							// When a segment is already open, its last element is the current
							// character, so only the follower is added. For example, flagged pairs
							// (a,b) and (b,c) yield a,b,c.
							group.Add(next);
							lastGroup = group;
							continue;
						}
					}
				}
				// Any element that does not continue a flagged pair closes the segment.
				group = null;
			}
		}

		/// <summary>
		/// 检查到两个连续字符，用于更新相关信息
		/// </summary>
		/// <param name="c1">第一个字符</param>
		/// <param name="c2">第二个字符</param>
		public static void AddPair(char c1, char c2)
		{
			_modified = true;
			CharData item = null;
			if (_data.TryGetValue(c1, out item) == false)
			{
				item = new CharData();
				_data[c1] = item;
			}
			// IndexOfChar inserts a zero-count entry when the follower is missing, so Increase
			// always has an entry to act on.
			int index = item.IndexOfChar(c2, true);
			item.Changed = true;
			item[index].Increase();
			// Invalidates the cached total so GetMinRate recounts.
			_totalCount = -1;
		}

		/// <summary>
		/// 是否启用拼写检查
		/// </summary>
		public static bool Enabled
		{
			get
			{
				return _enabled;
			}
			set
			{
				_enabled = value;
			}
		}

		/// <summary>
		/// 将拼写检查数据存储到数据流中
		/// </summary>
		/// <param name="stream">目标数据流</param>
		public static void Save(Stream stream)
		{
			if (stream == null)
			{
				throw new ArgumentNullException("stream");
			}
			_modified = false;

			BinaryWriter writer = new BinaryWriter(stream);
			// 写入格式标记和版本数字
			writer.Write(888816313);
			writer.Write(1);
			// 字符数量
			writer.Write(_data.Count);
			// Each integer is XORed with the zero-based position of its character in the
			// enumeration. For example, the third character's entry count of 5 is written as 5 ^ 2
			// = 7. Load reverses this by reading with the same positions.
			int code = 0;
			foreach (char tc in _data.Keys)
			{
				// 字符编码
				writer.Write((tc ^ code));
				CharData data = _data[tc];
				// 条目数
				writer.Write(data.Count ^ code);
				for (int i = 0; i < data.Count; i++)
				{
					writer.Write(data[i].Code ^ code);
					writer.Write((int)data[i].Flags ^ code);
					writer.Write(data[i].Count ^ code);
				}
				code++;
			}
		}

		/// <summary>
		/// 查找两个字符之间的匹配率
		/// </summary>
		/// <param name="c1">第一个字符</param>
		/// <param name="c2">第二个字符</param>
		/// <returns>两个字符的匹配率</returns>
		private static float GetRate(char c1, char c2)
		{
			// Pairs of two digits always get the full rate of 1, so numbers are never flagged.
			if (char.IsNumber(c1) && char.IsNumber(c2))
			{
				return 1;
			}
			CharData item = null;
			if (_data.TryGetValue(c1, out item))
			{
				item.UpdateRates();
				// Lookup only, with no insertion. IndexOfChar also maps any digit follower to '0',
				// matching how AddPair stored it.
				int index = item.IndexOfChar(c2, false);
				if (index < 0)
				{
					return 0;
				}
				return item[index].Rate;
			}
			return 0;
		}

		/// <summary>
		/// 清除所有的拼写检查数据
		/// </summary>
		/// <param name="deleteFile">
		/// 是否删除文件中保存的数据；
		/// 使用True清除当前数据和磁盘文件中的拼写检查数据;；
		/// 使用False则仅仅清除当前内存中的数据。</param>
		public static void Clear(bool deleteFile)
		{
			string fileName = DefaultFileName;
			lock (_data)
			{
				// The cached total is set to 1 here, not to the -1 stale marker.
				_loaded = false;
				_data.Clear();
				_modified = false;
				_totalCount = 1;
				if (deleteFile)
				{
					if (File.Exists(fileName))
					{
						File.Delete(fileName);
					}
				}
			}
		}

		/// <summary>
		/// 从数据流中加载拼写检查数据
		/// </summary>
		/// <param name="stream">包含数据的数据流</param>
		public static void Load(Stream stream)
		{
			if (stream == null)
			{
				throw new ArgumentNullException("stream");
			}

			BinaryReader reader = new BinaryReader(stream);
			// A wrong format marker throws before the try block, so it reaches the caller instead
			// of being caught.
			int format = reader.ReadInt32();
			if (format != 888816313)
			{
				throw new Exception("无法识别的拼写检查数据格式:" + format.ToString());
			}
			try
			{
				// 版本数字
				int version = reader.ReadInt32();
				// Any version other than 1 leaves the existing data untouched, yet the method
				// still marks the data as loaded.
				if (version == 1)
				{
					_data.Clear();
					// 字符数量
					int chCount = reader.ReadInt32();
					for (int code = 0; code < chCount; code++)
					{
						// The loop index is the same position key used by Save, which undoes the
						// XOR.
						char ch = (char)(reader.ReadInt32() ^ code);
						int dataCount = reader.ReadInt32() ^ code;
						CharData data = new CharData();
						_data[ch] = data;
						for (int j = 0; j < dataCount; j++)
						{
							PairItem item = new PairItem();
							item.Code = reader.ReadInt32() ^ code;
							item.Flags = (PairFlags)(reader.ReadInt32() ^ code);
							item.Count = reader.ReadInt32() ^ code;
							data.Add(item);
						}
					}
				}
			}
			catch (Exception ext)
			{
				// On a read error, all partially loaded data is discarded, and the exception text
				// is passed to z0ZzZzbij.z0wdk().z0kdk.
				_data = new Dictionary<char, CharData>();
				z0ZzZzbij.z0wdk().z0kdk(ext.ToString());
			}
			// Loaded is set even after a failure, so LoadDefault will not try again.
			_totalCount = -1;
			_modified = false;
			_loaded = true;
		}

		/// <summary>
		/// 用户拼写检查的单条数据的状态
		/// </summary>
		[Flags]
		private enum PairFlags : int
		{
			None = 0
		}

		/// <summary>
		/// 用户单个拼写检查数据
		/// </summary>
		private class PairItem
		{
			/// <summary>
			/// 匹配相似度
			/// </summary>
			public float Rate;
			/// <summary>
			/// 关联的字符
			/// </summary>
			public int Code;
			/// <summary>
			/// 匹配的次数
			/// </summary>
			public int Count;

			/// <summary>
			/// 增加计数
			/// </summary>
			public void Increase()
			{
				Count++;
			}

			/// <summary>
			/// 数据的文本形式
			/// </summary>
			/// <returns></returns>
			public override string ToString()
			{
				return "Char:" + Convert.ToString((char)Code) + " Count:" + Count.ToString() + " Rate:" + Rate.ToString();
			}

			/// <summary>
			/// 状态标志
			/// </summary>
			public PairFlags Flags = PairFlags.None;

			/// <summary>
			/// 根据匹配项总数计算匹配率
			/// </summary>
			public void UpdateRate(float total)
			{
				// The rate is this follower's share of all pairs that start with the same
				// character. For example, counts 3 and 1 give a total of 4, so the rates are 0.75
				// and 0.25. A total of 0 yields NaN.
				Rate = Count / total;
			}

		}

		/// <summary>
		/// 一个字符的拼写数据
		/// </summary>
		private class CharData : List<PairItem>
		{
			/// <summary>
			/// 查找指定字符对应的数据项，如果没有则返回-1
			/// </summary>
			/// <param name="code">要匹配的字符</param>
			/// <param name="autoAdd">是否允许自动增加匹配项</param>
			/// <returns>得到的匹配项位置</returns>
			public int IndexOfChar(int code, bool autoAdd)
			{
				// All digits collapse to '0', so every digit shares one follower entry.
				if (char.IsNumber((char)code))
				{
					code = '0';
				}
				// An empty list gets the entry even when autoAdd is false.
				if (this.Count == 0)
				{
					PairItem item = new PairItem();
					item.Code = code;
					this.Add(item);
					return 0;
				}
				int minIndex = 0;
				int maxIndex = this.Count - 1;
				// The list is kept sorted by Code. Binary search narrows the range until at most
				// 11 entries remain, then a linear scan finishes the search. The bounds move to
				// midIndex itself rather than past it, so the final range still contains any
				// match.
				while (maxIndex - minIndex > 10)
				{
					int midIndex = (minIndex + maxIndex) / 2;
					if (this[midIndex].Code == code)
					{
						return midIndex;
					}
					else
					{
						if (this[midIndex].Code < code)
						{
							minIndex = midIndex;
						}
						else
						{
							maxIndex = midIndex;
						}
					}
				}
				for (int i = minIndex; i <= maxIndex; i++)
				{
					if (this[i].Code == code)
					{
						return i;
					}
				}
				if (autoAdd == false)
				{
					return -1;
				}
				// 不存在匹配条目，则自动增加一个
				Changed = true;
				PairItem item2 = new PairItem();
				item2.Code = code;
				// Inserting before the first larger code keeps the list sorted. If no larger code
				// exists within the range, the entry is appended at the end.
				for (int j = minIndex; j <= maxIndex; j++)
				{
					if (this[j].Code > code)
					{
						this.Insert(j, item2);
						return j;
					}
				}
				this.Add(item2);
				return this.Count - 1;
			}

			/// <summary>
			/// 当前统计时的匹配项总数
			/// </summary>
			private int _total = 0;
			/// <summary>
			/// 数据的变化状态标志
			/// </summary>
			public bool Changed = true;

			/// <summary>
			/// 得到匹配项总数
			/// </summary>
			public int TotalCount
			{
				get
				{
					return _total;
				}
			}

			/// <summary>
			/// 计算与每个元素关联的匹配率
			/// </summary>
			public void UpdateRates()
			{
				// Rates are recomputed only after a change. A stale Changed flag would leave both
				// the rates and TotalCount out of date.
				if (Changed)
				{
					Changed = false;
					_total = 0;
					int count = this.Count;
					for (int i = 0; i < count; i++)
					{
						_total += this[i].Count;
					}
					float f = _total;
					for (int i = 0; i < count; i++)
					{
						this[i].UpdateRate(f);
					}
				}
			}

			/// <summary>
			/// 数据对象的文本表示形式
			/// </summary>
			/// <returns></returns>
			public override string ToString()
			{
				StringBuilder bs = new StringBuilder();
				foreach (PairItem item in this)
				{
					// Each entry is written as its numeric code, a bar, the character itself and
					// its count, separated by semicolons.
					bs.Append(item.Code);
					bs.Append('|');
					bs.Append(Convert.ToChar(item.Code));
					bs.Append(":");
					bs.Append(item.Count);
					bs.Append(';');
				}
				return bs.ToString();
			}


		}
	}
}
