using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Runtime.InteropServices;

namespace RenraNia.Printing
{
	/// <summary>
	/// 打印文档的选项：打印范围、续打信息、区域选择打印信息
	/// </summary>
	[Serializable]
	[ComVisible(false)]
	public class DCPrintDocumentOptions
	{
		public DCPrintDocumentOptions()
		{
		}

		/// <summary>
		/// 打印范围
		/// </summary>
		public PrintRange PrintRange { get; set; }

		/// <summary>
		/// 续打信息
		/// </summary>
		public JumpPrintInfo JumpPrint { get; set; }

		/// <summary>
		/// 区域选择打印信息
		/// </summary>
		public BoundsSelectionPrintInfo BoundsSelection { get; set; }

		/// <summary>
		/// 打印前不刷新文档排版（续打、区域选择打印时页面须与屏幕上的一致）
		/// </summary>
		public bool DisableRefreshDocumentLayout { get; set; }

		/// <summary>
		/// 指定打印的页码（从 0 开始）；为空时按打印范围打印
		/// </summary>
		public List<int> SpecifyPageIndexs { get; set; }

		/// <summary>
		/// 用字符串指定打印的页码：从 1 开始，逗号分隔，可用“3-5”表示一段。
		/// 指定了页码时打印范围为 SomePages。
		/// </summary>
		public void SetSpecifyPageIndexsByString(string text)
		{
			List<int> list = new List<int>();
			if (text != null)
			{
				foreach (string item in text.Split(new char[] { ',', ';', '\uff0c', ' ' }, StringSplitOptions.RemoveEmptyEntries))
				{
					string part = item.Trim();
					int index = part.IndexOf('-', 1 < part.Length ? 1 : 0);
					int from;
					int to;
					if (index > 0)
					{
						if (!int.TryParse(part.Substring(0, index), out from) || !int.TryParse(part.Substring(index + 1), out to))
						{
							continue;
						}
					}
					else
					{
						if (!int.TryParse(part, out from))
						{
							continue;
						}
						to = from;
					}
					for (int page = Math.Min(from, to); page <= Math.Max(from, to); page++)
					{
						if (page > 0 && !list.Contains(page - 1))
						{
							list.Add(page - 1);
						}
					}
				}
			}
			list.Sort();
			this.SpecifyPageIndexs = list.Count > 0 ? list : null;
			if (this.SpecifyPageIndexs != null)
			{
				this.PrintRange = PrintRange.SomePages;
			}
		}

		/// <summary>
		/// 页面是否在要打印的范围内（按指定的页码，否则全部打印）
		/// </summary>
		public bool IsPageSpecified(int pageIndex)
		{
			return this.SpecifyPageIndexs == null || this.SpecifyPageIndexs.Contains(pageIndex);
		}

		/// <summary>
		/// 是否进行区域选择打印
		/// </summary>
		public bool HasBoundSelection
		{
			get { return this.BoundsSelection != null && this.BoundsSelection.HasValidateInfo; }
		}
	}
}
