namespace RenraNia
{
	/// <summary>
	/// 编辑器使用的文字资源。原文不在本库中：每个文字的值就是它自己的名称。
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public static class WriterStrings
	{
		public const string ArgumentName = "ArgumentName";

		public const string ArrayItemSeparator = "ArrayItemSeparator";

		public const string Attributes = "Attributes";

		public const string AutoFitTableWidth = "AutoFitTableWidth";

		public const string BackColorTagPrefix = "BackColorTagPrefix";

		public const string BottomMargin = "BottomMargin";

		public const string CharDisplayNamePrefix = "CharDisplayNamePrefix";

		public const string ColorTagEnd = "ColorTagEnd";

		public const string ColorTagStart = "ColorTagStart";

		public const string CommitUserTrace = "CommitUserTrace";

		public const string ContentAttributeName = "ContentAttributeName";

		public const string ContentHashMismatch = "ContentHashMismatch";

		public const string DebugCharCodeStart = "DebugCharCodeStart";

		public const string DebugCodeEnd = "DebugCodeEnd";

		public const string DebugCodeSeparator = "DebugCodeSeparator";

		public const string DebugSurrogateCodeStart = "DebugSurrogateCodeStart";

		public const string DecryptFailed = "DecryptFailed";

		public const string DefaultCultureName = "DefaultCultureName";

		public const string DocumentParameterName = "DocumentParameterName";

		public const string DocumentParameters = "DocumentParameters";

		public const string DotCodeCulture = "DotCodeCulture";

		public const string DotCodeName = "DotCodeName";

		public const string Element_Sign_TypeName = "Element_Sign_TypeName";

		public const string EnablePermission = "EnablePermission";

		public const string EndBackColorTag = "EndBackColorTag";

		public const string EndForeColorTag = "EndForeColorTag";

		public const string ExceptionEnd = "ExceptionEnd";

		public const string ExceptionStart = "ExceptionStart";

		public const string ExtendData = "ExtendData";

		public const string ExtendDataName = "ExtendDataName";

		public const string FalseValue = "FalseValue";

		public const string FileFormatRTF = "FileFormatRTF";

		public const string FileFormatTemplate = "FileFormatTemplate";

		public const string FileFormatXML = "FileFormatXML";

		public const string FileName = "FileName";

		public const string FillBrushType = "FillBrushType";

		public const string FirstLineIndent = "FirstLineIndent";

		public const string ForeColorTagPrefix = "ForeColorTagPrefix";

		public const string FormValues = "FormValues";

		public const string FunctionNotSupported = "FunctionNotSupported";

		public const string GenerateXMLTextFailure = "GenerateXMLTextFailure";

		public static string GetPageBreakText()
		{
			return "GetPageBreakText";
		}

		public static string GetParameterValueError()
		{
			return "GetParameterValueError";
		}

		public const string HtmlBackColorStart = "HtmlBackColorStart";

		public const string HtmlForeColorPart = "HtmlForeColorPart";

		public const string HtmlForeColorStart = "HtmlForeColorStart";

		public const string HtmlLineBreak = "HtmlLineBreak";

		public const string HtmlSpanEnd = "HtmlSpanEnd";

		public const string HtmlTagEnd = "HtmlTagEnd";

		/// <summary>
		/// File dialog filter of images: its text is its own name, its patterns are real.
		/// </summary>
		public const string ImageFileFilter = "ImageFileFilter|*.bmp;*.gif;*.jpg;*.jpeg;*.png";

		public const string InvalidLengthMessage = "InvalidLengthMessage";

		public const string LeftIndent = "LeftIndent";

		public const string LeftMargin = "LeftMargin";

		public const string LoadDocumentFailed = "LoadDocumentFailed";

		public const string Locked = "Locked";

		public const string LogoKeywordData = "LogoKeywordData";

		public const string NoPageBreak = "NoPageBreak";

		public const string ParametersXmlEnd = "ParametersXmlEnd";

		public const string ParametersXmlStart = "ParametersXmlStart";

		public const string ReadFileFailure = "ReadFileFailure";

		public const string RightAndLeftMarginTooLarge = "RightAndLeftMarginTooLarge";

		public const string RightMargin = "RightMargin";

		public const string SaveContent = "SaveContent";

		public const string ScriptLinkPrefix = "ScriptLinkPrefix";

		/// <summary>
		/// Number format of sizes shown in centimetres (a format, not a text).
		/// </summary>
		public const string SizeFormatString = "0.00";

		public const string StreamParameterName = "StreamParameterName";

		public const string StringError = "StringError";

		public const string StyleIndex = "StyleIndex";

		public const string Title = "Title";

		public const string ToolTip = "ToolTip";

		public const string TopAndBottomMarginTooLarge = "TopAndBottomMarginTooLarge";

		public const string TopMargin = "TopMargin";

		public const string TrueValue = "TrueValue";

		public const string UseWatermarkAlpha = "UseWatermarkAlpha";

		public const string Version2Cultures = "Version2Cultures";

		public const string Version2Name = "Version2Name";

		public const string Version3Culture = "Version3Culture";

		public const string Version3Name = "Version3Name";

		public const string Version4Cultures = "Version4Cultures";

		public const string Version4Name = "Version4Name";

		public const string Version5Culture = "Version5Culture";

		public const string Version5Name = "Version5Name";

		public const string WarringMessagePrefix = "WarringMessagePrefix";

		public const string WatermarkAlpha = "WatermarkAlpha";

		public const string WatermarkBackColor = "WatermarkBackColor";

		public const string WatermarkColor = "WatermarkColor";

		public const string WatermarkDensity = "WatermarkDensity";

		public const string WatermarkImageData = "WatermarkImageData";

		public const string WatermarkNone = "WatermarkNone";

		public const string WatermarkText = "WatermarkText";

		public const string WatermarkTextAngle = "WatermarkTextAngle";

		public const string WatermarkTextValue = "WatermarkTextValue";

		public const string WatermarkType = "WatermarkType";
	}
}
