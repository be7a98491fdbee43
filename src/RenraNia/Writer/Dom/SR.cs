namespace RenraNia.Writer.Dom
{
	/// <summary>
	/// 文档模型的文字资源。原文不在本库中：每个文字的值就是它自己的名称。
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	internal static class SR
	{
		public const string StartBuildCellIndex_ErrorNoFound = "StartBuildCellIndex_ErrorNoFound";
	}
}
