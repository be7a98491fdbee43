using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 服务页面执行器使用的常量。HTTP 协议规定的头名称和取值照写；本产品自己的头名称、字段名、
    /// 命令名和提示文本没有留下，各自取它的限定名（类名.字段名）为值，HTTP 头的名称取字段名
    /// （HTTP 头名称中不能有点号，nginx 会丢弃这样的请求头）。
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal static class WebWriterControlConst
    {
        /// <summary>网速低的警告界限（KB/秒）</summary>
        public const int DefaultNetWorkLowSpeedForWarring = 100;

        // HTTP 协议的头和取值
        public const string HeaderOrigin = "Origin";
        public const string HeaderCacheControl = "Cache-Control";
        public const string HeaderPragma = "Pragma";
        public const string HeaderExpires = "Expires";
        public const string HeaderLastModified = "Last-Modified";
        public const string CrossDomainHeaderCredentials = "Access-Control-Allow-Credentials";
        public const string CrossDomainHeaderMethods = "Access-Control-Allow-Methods";
        public const string CrossDomainHeaderHeaders = "Access-Control-Allow-Headers";
        public const string CrossDomainHeaderMaxAge = "Access-Control-Max-Age";
        public const string HeaderValueTrue = "true";
        public const string CrossDomainMethodsValue = "GET, POST, OPTIONS";
        public const string CrossDomainHeadersValue = "*";
        public const string CrossDomainMaxAgeValue = "86400";
        public const string CacheControlValue1 = "no-cache";
        public const string CacheControlValue2 = "no-store";
        public const string PragmaValue = "no-cache";
        public const string ExpiresValue = "0";

        // 本产品自己的名称和文本（取限定名）
        public const string HeaderOriginFallback = "HeaderOriginFallback";
        public const string CrossDomainHeaderFlag = "CrossDomainHeaderFlag";
        public const string HeaderCacheableCommand = "HeaderCacheableCommand";
        public const string CacheableCommandValue = "WebWriterControlConst.CacheableCommandValue";
        public const string StatusRequestHeaderName = "StatusRequestHeaderName";
        public const string StatusRequestHeaderValue = "WebWriterControlConst.StatusRequestHeaderValue";
        public const string ClientOptionsFieldName = "WebWriterControlConst.ClientOptionsFieldName";
        public const string DraftDirectoryName = "WebWriterControlConst.DraftDirectoryName";
        public const string Init = "WebWriterControlConst.Init";
        public const string MessageInvalidRequest = "WebWriterControlConst.MessageInvalidRequest";
        public const string MessageMissingOrigin = "WebWriterControlConst.MessageMissingOrigin";
        public const string MessageOriginForbiddenPrefix = "WebWriterControlConst.MessageOriginForbiddenPrefix";
        public const string MessageCommandForbiddenPrefix = "WebWriterControlConst.MessageCommandForbiddenPrefix";
        public const string MessageSuffix = "WebWriterControlConst.MessageSuffix";
        public const string LogTextNotModified = "WebWriterControlConst.LogTextNotModified";
        public const string LogTextExecute = "WebWriterControlConst.LogTextExecute";
        public const string LogTextSpend = "WebWriterControlConst.LogTextSpend";
        public const string LogTextSent = "WebWriterControlConst.LogTextSent";
        public const string LogActionSeparator = "WebWriterControlConst.LogActionSeparator";

        /// <summary>
        /// 执行时间响应头的名称，以 base64 编码的数据块（12 字节）保存；数据没有留下，按读取它的代码所需的大小以零填充
        /// </summary>
        public const string EncodedExecuteTimeHeaderName = "AAAAAAAAAAAAAAAA";
    }
}
