using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Web.UI;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// Web端的编辑器控件：页面中的控件保存文档、选项，以及 CreateHTMLDocument 为文档生成的脚本、
    /// 客户端属性和初始化脚本，输出时向页面注册这些脚本并把属性写在控件元素上。
    /// </summary>
    internal partial class WebWriterControl : XWriterControl
    {
        /// <summary>
        /// 生成的脚本函数的编号，在整个进程中递增
        /// </summary>
        private static int s_FunctionCounter = 0;

        /// <summary>
        /// 渲染文档内容的命令名称
        /// </summary>
        internal const string WebServerCommand_RenderContent = "WebWriterControl.WebServerCommand_RenderContent";

        /// <summary>
        /// 加载多个文档的命令名称
        /// </summary>
        internal const string WebServerCommand_LoadDocuments = "WebWriterControl.WebServerCommand_LoadDocuments";

        /// <summary>
        /// 用字体缓存测量字符串的命令名称
        /// </summary>
        internal const string WebServerCommand_FontCacheMeasureString = "WebWriterControl.WebServerCommand_FontCacheMeasureString";

        /// <summary>
        /// 请求中指明渲染模式的参数名称
        /// </summary>
        internal const string FormField_RWRenderMode = "WebWriterControl.FormField_RWRenderMode";

        /// <summary>
        /// 元素的单击、双击脚本
        /// </summary>
        private readonly List<ElementScriptInfo> m_ElementScripts = new List<ElementScriptInfo>();

        /// <summary>
        /// 元素绑定的脚本函数名称
        /// </summary>
        private readonly Dictionary<XTextElement, List<string>> m_ElementFunctionNames = new Dictionary<XTextElement, List<string>>();

        private readonly Dictionary<string, string> _ClientAttributes = new Dictionary<string, string>();
        private readonly List<string> _DocumentJavaScripts = new List<string>();
        private string _GlobalJavaScript = null;
        private string _ClientInitializeScript = null;
        private WebWriterControlOptions _Options = null;
        private XTextDocumentList _Documents = null;

        /// <summary>
        /// 控件创建的时刻，页面输出时写给客户端
        /// </summary>
        internal readonly DateTime z0rsk = DateTime.Now;

        /// <summary>
        /// 控件选项
        /// </summary>
        public WebWriterControlOptions Options
        {
            get
            {
                if (this._Options == null)
                {
                    this._Options = new WebWriterControlOptions();
                }
                return this._Options;
            }
            set
            {
                this._Options = value;
            }
        }

        /// <summary>
        /// 控件中的文档列表
        /// </summary>
        public XTextDocumentList Documents
        {
            get
            {
                if (this._Documents == null)
                {
                    this._Documents = new XTextDocumentList();
                }
                return this._Documents;
            }
            set
            {
                this._Documents = value;
            }
        }

        /// <summary>
        /// 当前文档；设置时文档列表只包含这个文档
        /// </summary>
        public XTextDocument Document
        {
            get
            {
                return this.Documents.FirstDocument;
            }
            set
            {
                this.Documents = value == null ? new XTextDocumentList() : new XTextDocumentList(value);
            }
        }

        /// <summary>
        /// 控件处理的服务器端事件名称列表
        /// </summary>
        internal string z0ddk()
        {
            return this.Options.ServerEventNameList;
        }

        /// <summary>
        /// 对输出到HTML中的域值进行编码
        /// </summary>
        public string EncodeHtmlFieldValue(string text)
        {
            return HttpUtility.HtmlEncode(text);
        }

        /// <summary>
        /// 页面设计状态下不创建文档
        /// </summary>
        public bool IsDocumentCreationDisabled()
        {
            return this.DesignMode;
        }

        /// <summary>
        /// 设置文档的全局脚本
        /// </summary>
        public void SetGlobalJavaScript(string script)
        {
            this._GlobalJavaScript = script;
        }

        /// <summary>
        /// 添加文档中的一段脚本
        /// </summary>
        public void AddDocumentJavaScript(string script)
        {
            this._DocumentJavaScripts.Add(script);
        }

        /// <summary>
        /// 收集文档中的容器元素和对象元素，它们可以带有脚本
        /// </summary>
        public void CollectScriptElements(XTextDocument doc, XTextElementList containers, XTextElementList objects)
        {
            foreach (XTextElement element in doc.GetAllElements())
            {
                if (element is XTextObjectElement)
                {
                    objects.Add(element);
                }
                else if (element is XTextContainerElement)
                {
                    containers.Add(element);
                }
            }
        }

        /// <summary>
        /// 脚本绑定的目标元素：就是元素本身
        /// </summary>
        public XTextElement GetScriptTarget(XTextElement element)
        {
            return element;
        }

        /// <summary>
        /// 设置触发器和链接的脚本函数名称列表（逗号分隔），写在控件元素的属性中
        /// </summary>
        public void SetTriggerFunctionNames(string names)
        {
            this.AddClientAttribute(WebScriptConsts.TriggerFunctionNamesAttribute, names);
        }

        /// <summary>
        /// 设置文档加载后在客户端执行的命令，写在控件元素的属性中
        /// </summary>
        public void OnExecCommandOfJavaScript(string commandName)
        {
            this.AddClientAttribute(WebScriptConsts.AfterLoadCommandAttribute, commandName);
        }

        /// <summary>
        /// 添加控件元素的客户端属性
        /// </summary>
        public void AddClientAttribute(string name, string value)
        {
            this._ClientAttributes[name] = value;
        }

        /// <summary>
        /// 控件元素的客户端属性（名称和值）
        /// </summary>
        internal IDictionary<string, string> GetClientAttributes()
        {
            return this._ClientAttributes;
        }

        /// <summary>
        /// 设置客户端的初始化脚本
        /// </summary>
        public void SetClientInitializeScript(string script)
        {
            this._ClientInitializeScript = script;
        }

        /// <summary>
        /// 向页面注册文档的全局脚本、文档脚本、初始化脚本和生成的元素脚本
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (this.Page == null)
            {
                return;
            }
            StringBuilder script = new StringBuilder();
            if (!string.IsNullOrEmpty(this._GlobalJavaScript))
            {
                script.AppendLine(this._GlobalJavaScript);
            }
            foreach (string item in this._DocumentJavaScripts)
            {
                script.AppendLine(item);
            }
            if (!string.IsNullOrEmpty(this._ClientInitializeScript))
            {
                script.AppendLine(this._ClientInitializeScript);
            }
            if (script.Length > 0)
            {
                this.Page.ClientScript.RegisterClientScriptBlock(this.GetType(), this.ClientID, script.ToString(), true);
            }
            this.RefreshJavaScript();
        }

        /// <summary>
        /// 在控件元素上写客户端属性
        /// </summary>
        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            foreach (KeyValuePair<string, string> item in this._ClientAttributes)
            {
                writer.AddAttribute(item.Key, item.Value);
            }
        }
    }

    /// <summary>
    /// 元素的一个事件脚本：元素、事件名称、脚本代码和生成的函数名称
    /// </summary>
    internal class ElementScriptInfo
    {
        private readonly XTextElement _Element;
        private readonly string _EventName;
        private readonly string _Script;
        private string _Name;

        public ElementScriptInfo(XTextElement element, string eventName, string script)
        {
            this._Element = element;
            this._EventName = eventName;
            this._Script = script;
        }

        public XTextElement GetElement() { return this._Element; }
        public string GetEventName() { return this._EventName; }
        public string GetScript() { return this._Script; }
        public string GetName() { return this._Name; }
        public void SetName(string name) { this._Name = name; }
    }
}
