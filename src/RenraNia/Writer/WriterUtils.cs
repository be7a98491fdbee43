using System;
using System.Collections;
using System.Globalization;
using System.Text;

namespace RenraNia.Writer
{
	/// <summary>
	/// 编辑器使用的工具方法
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public static partial class WriterUtils
	{
		/// <summary>
		/// 是否将组合字符（如基本字符后跟组合附加符号）作为一个字符显示
		/// </summary>
		public static bool EnableCompositeChars = false;

		/// <summary>
		/// 制表符的宽度：从它的位置到下一个制表位的距离。位置正好在制表位上时宽度为一个制表位间距。
		/// </summary>
		/// <param name="offset">制表符距离文档左边的位置</param>
		/// <param name="tabWidth">制表位间距</param>
		public static float GetTabWidth(float offset, float tabWidth)
		{
			if (tabWidth <= 0)
			{
				return 0;
			}
			float rest = offset % tabWidth;
			if (rest < 0)
			{
				rest += tabWidth;
			}
			return tabWidth - rest;
		}

		/// <summary>
		/// 将百分之一英寸换算为厘米
		/// </summary>
		public static double ConvertSizeToCM(double hundredthsOfInch)
		{
			return hundredthsOfInch * 2.54 / 100.0;
		}

		/// <summary>
		/// 将界面上显示的厘米数换算为百分之一英寸；文本不是数字时返回原值
		/// </summary>
		/// <param name="text">显示的文本（厘米）</param>
		/// <param name="oldValue">原值（百分之一英寸）</param>
		public static double GetSizeByDisplayString(string text, double oldValue)
		{
			double cm;
			if (text == null
				|| !double.TryParse(text.Trim(), NumberStyles.Float, CultureInfo.CurrentCulture, out cm))
			{
				return oldValue;
			}
			return Math.Round(cm * 100.0 / 2.54);
		}

		/// <summary>
		/// 当前线程的区域设置
		/// </summary>
		public static CultureInfo GetCurrentCulture()
		{
			return System.Threading.Thread.CurrentThread.CurrentCulture;
		}

		/// <summary>
		/// 文本是否为空、空字符串或只有空白
		/// </summary>
		public static bool IsNullOrEmptyString(string text)
		{
			return text == null || text.Trim().Length == 0;
		}

		/// <summary>
		/// 将集合中的项目用分隔符连成字符串；空项目写为空字符串
		/// </summary>
		public static string JoinToString(IEnumerable items, string separator)
		{
			if (items == null)
			{
				return null;
			}
			StringBuilder text = new StringBuilder();
			bool first = true;
			foreach (object item in items)
			{
				if (!first)
				{
					text.Append(separator);
				}
				first = false;
				if (item != null)
				{
					text.Append(Convert.ToString(item, CultureInfo.InvariantCulture));
				}
			}
			return text.ToString();
		}
	}
}
