namespace RenraNia
{
	/// <summary>
	/// 读取数据时使用的文字资源。原文不在本库中：每个文字的值就是它自己的名称。
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public static class ReaderStrings
	{
		public const string ArgumentName = "ArgumentName";
	}
}
