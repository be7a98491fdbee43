using System;

namespace RenraNia.Drawing
{
	/// <summary>
	/// 表示某项设置在写入文件时的支持程度
	/// </summary>
	public enum WritingSupportLevel
	{
		/// <summary>
		/// 写入 2007 格式的文件时支持
		/// </summary>
		FileFormat2007 = 0
	}

	/// <summary>
	/// 标注属性或类型的写入说明：一段说明文字或一个支持程度
	/// </summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class WritingTipAttribute : Attribute
	{
		public WritingTipAttribute(string tip)
		{
			this.Tip = tip;
		}

		public WritingTipAttribute(WritingSupportLevel level)
		{
			this.Level = level;
		}

		/// <summary>
		/// 说明文字
		/// </summary>
		public string Tip { get; private set; }

		/// <summary>
		/// 支持程度
		/// </summary>
		public WritingSupportLevel Level { get; private set; }
	}
}
