using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 文件下载请求的查询参数名和响应类型。名称没有留下，各自取它的限定名（类名.字段名）为值。
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static class DorriTraControl
    {
        /// <summary>文件名参数</summary>
        public const string QUERY_FILENAME = "DorriTraControl.QUERY_FILENAME";
        /// <summary>会话编号参数</summary>
        public const string QUERY_SESSIONID = "DorriTraControl.QUERY_SESSIONID";
        /// <summary>响应类型参数</summary>
        public const string QUERY_TYPE = "DorriTraControl.QUERY_TYPE";
        /// <summary>文件地址参数</summary>
        public const string QUERY_FILEURL = "DorriTraControl.QUERY_FILEURL";
        /// <summary>以页面方式响应</summary>
        public const string RESPONSETYPE_PAGE = "DorriTraControl.RESPONSETYPE_PAGE";
    }
}
