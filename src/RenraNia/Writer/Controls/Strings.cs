namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 编辑器控件的资源字符串. The resource file is absent, so each string holds its own name.
    /// </summary>
    internal static class Strings
    {
        /// <summary>
        /// 服务页面地址格式错误
        /// </summary>
        public static string URLFormatInvalid
        {
            get { return "URLFormatInvalid"; }
        }

        /// <summary>
        /// 开始读取文件内容
        /// </summary>
        public static string StartReadFileContent
        {
            get { return "StartReadFileContent"; }
        }

        /// <summary>
        /// 读取文件内容完成
        /// </summary>
        public static string ReadFileCompleted
        {
            get { return "ReadFileCompleted"; }
        }

        /// <summary>
        /// 读取本地文件内容完成
        /// </summary>
        public static string ReadLocalFileCompleted
        {
            get { return "ReadLocalFileCompleted"; }
        }

        /// <summary>
        /// 从文件系统获得二进制内容
        /// </summary>
        public static string GetBinaryContentFromFileSystem
        {
            get { return "GetBinaryContentFromFileSystem"; }
        }

        /// <summary>
        /// 命令名称为空
        /// </summary>
        public static string ArgumentNull_CommandNameIsEmpty
        {
            get { return "ArgumentNull_CommandNameIsEmpty"; }
        }

        /// <summary>
        /// 错误信息
        /// </summary>
        public static string ErrorInfo
        {
            get { return "ErrorInfo"; }
        }
    }
}
