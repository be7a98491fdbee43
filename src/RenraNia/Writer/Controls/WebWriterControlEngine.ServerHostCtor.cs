using System;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// The engine's constructor for a server host and the register-code check the service page
    /// executer calls.
    /// </summary>
    public sealed partial class WebWriterControlEngine
    {
        /// <summary>
        /// 创建为指定服务器主机工作的引擎（没有宿主页面控件）
        /// </summary>
        /// <param name="host">服务器主机</param>
        public WebWriterControlEngine(WebServerHost host)
        {
            _ServerHost = host;
        }

        /// <summary>
        /// 确认宿主设置的注册码仍然生效：与文档使用的注册码不同时重新设置它
        /// </summary>
        /// <param name="registerCode">注册码</param>
        internal static void VerifyLicenseCode(string registerCode)
        {
            if (string.IsNullOrEmpty(registerCode) == false
                && registerCode != RenraNia.Writer.Dom.XTextDocument.RegisterCode)
            {
                RenraNia.Writer.Dom.XTextDocument.RegisterCode = registerCode;
            }
        }

        /// <summary>
        /// 是否为了性能缓存数据（颜色图片等），即 EnabledCacheDataForPerformance
        /// </summary>
        internal static bool z0cak
        {
            get { return EnabledCacheDataForPerformance; }
        }

        /// <summary>
        /// HTML输出对象添加了一个资源（图片等）：把资源的内容以它的名称保存在会话中，
        /// 会话二进制数据命令按这个名称输出它
        /// </summary>
        private void z0zfk(object sender, zzz.z0ZzZzlbk e)
        {
            zzz.z0ZzZzjbk resource = e == null ? null : e.z0ldk();
            if (resource == null || this._ServerHost == null)
            {
                return;
            }
            byte[] content = resource.z0zfk();
            string name = resource.z0ldk();
            if (string.IsNullOrEmpty(name) == false && content != null && content.Length > 0)
            {
                this._ServerHost.SetSessionValue(name, content);
            }
        }

        /// <summary>
        /// 当前文档的序号（CurrentDocumentIndex）
        /// </summary>
        private int z0lqk;

        /// <summary>
        /// 控件元素的边框样式（CSS样式文本）
        /// </summary>
        public string BorderStyle { get; set; }

        /// <summary>
        /// 控件元素的属性：页面宿主控件登记的客户端属性（没有宿主时不加）
        /// </summary>
        private void z0zfk(zzz.z0ZzZzxbk attributes)
        {
            WebWriterControl pageHost = this.z0rdk();
            if (pageHost == null)
            {
                return;
            }
            foreach (System.Collections.Generic.KeyValuePair<string, string> item in pageHost.GetClientAttributes())
            {
                attributes.SetValue(item.Key, item.Value);
            }
        }

        /// <summary>
        /// 页面宿主控件，没有时为null
        /// </summary>
        internal WebWriterControl z0rdk()
        {
            return this.host;
        }

        /// <summary>
        /// 注册脚本和输出内容的对象
        /// </summary>
        internal zzz.z0ZzZznbk z0ndk()
        {
            return this.GetHtmlBuilder();
        }

        /// <summary>
        /// 编辑器WebService的地址
        /// </summary>
        internal string z0ldk()
        {
            return this.WebServiceUrl();
        }

        /// <summary>
        /// 服务页面的地址
        /// </summary>
        internal string z0odk()
        {
            return this.CreateUrl(this.GetOptions().ServicePageURL);
        }

        /// <summary>
        /// 知识库的地址
        /// </summary>
        internal string z0qdk()
        {
            return this.CreateUrl(this.GetOptions().KBLibraryUrl);
        }

        /// <summary>
        /// 是否自动生成CAB文件
        /// </summary>
        internal bool z0hdk()
        {
            return this.GetOptions().AutoGenerateCABFile;
        }

        /// <summary>
        /// 将相对地址转换为相对当前请求页面的绝对地址；没有地址或没有当前请求时原样返回
        /// </summary>
        /// <param name="url">地址</param>
        private string CreateUrl(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                return url;
            }
            WebServerHost host = this.GetContext();
            if (host == null || string.IsNullOrEmpty(host.AbsoluteUri))
            {
                return url;
            }
            Uri baseUri = null;
            Uri result = null;
            if (Uri.TryCreate(host.AbsoluteUri, UriKind.Absolute, out baseUri)
                && Uri.TryCreate(baseUri, url, out result))
            {
                return result.ToString();
            }
            return url;
        }

        /// <summary>
        /// 请求中指明是否使用绝对页码的参数名称
        /// </summary>
        internal const string RequestParamName_UseAbsolutePageNumber = "WebWriterControlEngine.RequestParamName_UseAbsolutePageNumber";

        /// <summary>
        /// 请求中携带格式选项的参数名称
        /// </summary>
        internal const string RequestParamName_FormatOptions = "WebWriterControlEngine.RequestParamName_FormatOptions";

        /// <summary>
        /// 请求参数中的逻辑假值
        /// </summary>
        internal const string Value_False = "WebWriterControlEngine.Value_False";

        /// <summary>
        /// 页面宿主禁止创建文档时（页面设计状态）不注册脚本，也不创建默认文档
        /// </summary>
        internal bool z0udk()
        {
            return this.IsDocumentCreationDisabled();
        }

        /// <summary>
        /// 提交文档数据的隐藏表单项名称
        /// </summary>
        internal string z0tdk()
        {
            return this.GetSessionDataKey();
        }

        /// <summary>
        /// 控件元素的显示方式，默认为块元素
        /// </summary>
        private zzz.z0ZzZzbbk _DisplayMode = zzz.z0ZzZzbbk.Block;

        /// <summary>
        /// 控件元素的显示方式：Inline时控件输出为行内元素
        /// </summary>
        internal zzz.z0ZzZzbbk z0gdk()
        {
            return this._DisplayMode;
        }
    }
}
