namespace RenraNia.Drawing
{
	/// <summary>
	/// 绘图使用的数值常量
	/// </summary>
	internal static class NumberConstants
	{
		/// <summary>
		/// 水印文字的格式标志：不换行（NoWrap）且不裁剪（NoClip），文字总在一行上居中画出
		/// </summary>
		internal const int StringFormatFlagsValue = 0x1000 | 0x4000;
	}
}
