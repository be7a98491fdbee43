using System.Drawing;
using RenraNia.Common;

namespace RenraNia.Chart
{
	/// <summary>
	/// Colour to and from the text of a colour property; the work is done by
	/// RenraNia.Common.GeneralValueUtil.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public static class ARGBValue
	{
		/// <summary>
		/// 颜色文本；等于默认颜色时为空
		/// </summary>
		public static string GetString(Color color, Color defaultColor)
		{
			return GeneralValueUtil.ToXmlString(color, defaultColor);
		}

		/// <summary>
		/// 解析颜色文本；空文本或错误的文本返回默认颜色
		/// </summary>
		public static Color GetColor(string text, Color defaultColor)
		{
			return GeneralValueUtil.Parse(text, defaultColor);
		}
	}
}
