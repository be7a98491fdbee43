namespace RenraNia.Common
{
	/// <summary>
	/// 文字资源。原文不在本库中：每个文字的值就是它自己的名称。
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public static class Res
	{
		public const string ArgNull_Element = "ArgNull_Element";

		public const string Counts = "Counts";

		public const string FontManager_FilesCount = "FontManager_FilesCount";

		public const string FontManager_FontDirIsEmpty = "FontManager_FontDirIsEmpty";

		public const string FontManager_InvalidFontFile = "FontManager_InvalidFontFile";
	}
}
