namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// Texts written into the responses of the server commands. Values that a format needs (the
    /// data URI prefix, the XML declaration, the decimal point, the MIME type, the date format) are
    /// that syntax; the other texts were not shipped, so each holds its own name.
    /// </summary>
    internal static class ResponseTexts
    {
        /// <summary>
        /// 图片数据的 data URI 前缀
        /// </summary>
        public const string Base64ImagePrefix = "data:image/png;base64,";
        /// <summary>
        /// XML 声明
        /// </summary>
        public const string XmlHeader = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
        /// <summary>
        /// 小数点
        /// </summary>
        public const string DecimalPoint = ".";
        /// <summary>
        /// 高度的单位后缀（体温单HTML命令在图片高度后加上的单位），截去它后得到整数高度
        /// </summary>
        public const string DecimalSeparator = zzz.z0ZzZzvhf.z0mak;
        /// <summary>
        /// 配置中日期的格式，可以被 DateTime.Parse 读回
        /// </summary>
        public const string ConfigDateFormat = "yyyy-MM-dd HH:mm:ss";
        /// <summary>
        /// 命令结果的内容类型
        /// </summary>
        public const string CommandContentType = "text/plain";
        /// <summary>
        /// 查询字符串中转义的 &amp; 字符
        /// </summary>
        public const string EscapedAmpersand = "&amp;";
        /// <summary>
        /// AmpersandPlaceholder
        /// </summary>
        public const string AmpersandPlaceholder = "AmpersandPlaceholder";
        /// <summary>
        /// CommandResultPrefix
        /// </summary>
        public const string CommandResultPrefix = "CommandResultPrefix";
        /// <summary>
        /// CustomPaperSizeText
        /// </summary>
        public const string CustomPaperSizeText = "CustomPaperSizeText";
        /// <summary>
        /// ErrorLogSeparator
        /// </summary>
        public const string ErrorLogSeparator = "ErrorLogSeparator";
        /// <summary>
        /// ErrorMessagePrefix
        /// </summary>
        public const string ErrorMessagePrefix = "ErrorMessagePrefix";
        /// <summary>
        /// ErrorStart
        /// </summary>
        public const string ErrorStart = "ErrorStart";
        /// <summary>
        /// HeaderEnd
        /// </summary>
        public const string HeaderEnd = "HeaderEnd";
        /// <summary>
        /// ParameterWithAmpersand
        /// </summary>
        public const string ParameterWithAmpersand = "ParameterWithAmpersand";
        /// <summary>
        /// RemoveEndMarker
        /// </summary>
        public const string RemoveEndMarker = "RemoveEndMarker";
        /// <summary>
        /// RemoveStartMarker
        /// </summary>
        public const string RemoveStartMarker = "RemoveStartMarker";
        /// <summary>
        /// Separator
        /// </summary>
        public const string Separator = "Separator";
        /// <summary>
        /// StackTraceTitle
        /// </summary>
        public const string StackTraceTitle = "StackTraceTitle";
        /// <summary>
        /// TextHeader
        /// </summary>
        public const string TextHeader = "TextHeader";
    }
}
