namespace RenraNia.Drawing
{
	/// <summary>
	/// 绘图对象记录日志的方式
	/// </summary>
	public enum DCGraphicsLogType
	{
		/// <summary>
		/// 不记录
		/// </summary>
		None = 0,

		/// <summary>
		/// 记录绘制的内容
		/// </summary>
		Content = 1
	}
}
