using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace RenraNia.Drawing
{
	/// <summary>
	/// 内容样式列表
	/// </summary>
	[Serializable]
	[ComVisible(false)]
	public class ContentStyleList : List<ContentStyle>
	{
		public ContentStyleList()
		{
		}

		/// <summary>
		/// 内部列表，即本对象
		/// </summary>
		public List<ContentStyle> InnerList
		{
			get
			{
				return this;
			}
		}

		/// <summary>
		/// 样式个数
		/// </summary>
		public int z0isk()
		{
			return this.Count;
		}

		/// <summary>
		/// 获得指定序号的样式，序号超出范围时返回默认样式
		/// </summary>
		/// <summary>
		/// 将每个样式的编号设为它在列表中的位置
		/// </summary>
		public void UpdateStyleIndex()
		{
			for (int index = 0; index < this.Count; index++)
			{
				if (this[index] != null)
				{
					this[index].Index = index;
				}
			}
		}

		public ContentStyle[] z0xsk()
		{
			return this.ToArray();
		}

		public ContentStyle SafeGet(int index, ContentStyle defaultStyle)
		{
			if (index >= 0 && index < this.Count)
			{
				return this[index];
			}
			return defaultStyle;
		}
	}
}
