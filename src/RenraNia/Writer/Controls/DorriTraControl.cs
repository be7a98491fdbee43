using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 文件下载请求的查询参数名和响应类型。名称没有留下，各自取它的字段名为值。
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static class DorriTraControl
    {
        /// <summary>文件名参数</summary>
        public const string QUERY_FILENAME = "QUERY_FILENAME";
        /// <summary>会话编号参数</summary>
        public const string QUERY_SESSIONID = "QUERY_SESSIONID";
        /// <summary>响应类型参数</summary>
        public const string QUERY_TYPE = "QUERY_TYPE";
        /// <summary>文件地址参数</summary>
        public const string QUERY_FILEURL = "QUERY_FILEURL";
        /// <summary>以页面方式响应</summary>
        public const string RESPONSETYPE_PAGE = "RESPONSETYPE_PAGE";
    }
}
