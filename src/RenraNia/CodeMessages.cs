namespace RenraNia
{
	/// <summary>
	/// 代码中使用的消息文字。原文不在本库中：每个文字的值就是它自己的名称。
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public static class CodeMessages
	{
		public const string VBScriptItemList_ToString = "VBScriptItemList_ToString";
	}
}
