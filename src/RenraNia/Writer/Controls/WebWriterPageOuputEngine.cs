using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using RenraNia.Printing;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 页面输出引擎：按控件选项将文档的各个页面输出为HTML内容（由页面渲染器z0ZzZzabk完成），
    /// 并包装在指定的容器元素中
    /// </summary>
    internal sealed class WebWriterPageOuputEngine
    {
        /// <summary>
        /// 设置页面标题事件的委托类型
        /// </summary>
        /// <param name="sender">输出引擎</param>
        /// <param name="title">文档标题</param>
        public delegate void SetPageTitleEventHandler(object sender, string title);

        /// <summary>
        /// 输出内容时设置页面标题（参数为主文档的标题）
        /// </summary>
        public event SetPageTitleEventHandler SetPageTitle;

        private XTextDocument _MainDocument;
        private bool _EnableScript = true;
        private string _ContainerTagName = "div";
        private readonly Dictionary<string, string> _ContainerAttributes = new Dictionary<string, string>();
        private PrintPageCollection _Pages;
        private zzz.z0ZzZzabk _Renderer;

        /// <summary>
        /// 控件选项
        /// </summary>
        public WebWriterControlOptions Options { get; set; }

        /// <summary>
        /// 输出的内容是否只读（为true时页面渲染器使用Readonly为true的选项副本）
        /// </summary>
        public bool IsReadOnly { get; set; }

        private WebWriterControlRenderMode? _ContentRenderMode;
        /// <summary>
        /// 内容的呈现模式；没有设置时使用控件选项的ContentRenderMode
        /// </summary>
        public WebWriterControlRenderMode ContentRenderMode
        {
            get
            {
                if (this._ContentRenderMode.HasValue)
                {
                    return this._ContentRenderMode.Value;
                }
                return this.Options == null ? WebWriterControlRenderMode.PageImage : this.Options.ContentRenderMode;
            }
            set
            {
                this._ContentRenderMode = value;
            }
        }

        /// <summary>
        /// 设置要输出的主文档
        /// </summary>
        public void SetMainDocument(XTextDocument document)
        {
            this._MainDocument = document;
        }

        /// <summary>
        /// 设置是否输出脚本（为false时页面渲染器使用关闭OutputJavaScript的选项副本）
        /// </summary>
        public void SetEnableScript(bool value)
        {
            this._EnableScript = value;
        }

        /// <summary>
        /// 按控件选项创建页面渲染器
        /// </summary>
        public void LoadOptions()
        {
            ReleaseResources();
            this._Renderer = new zzz.z0ZzZzabk();
            if (this.Options != null)
            {
                WebWriterControlOptions options = this.Options;
                if (this._EnableScript == false || this.IsReadOnly || this._ContentRenderMode.HasValue)
                {
                    options = options.Clone();
                    if (this._EnableScript == false)
                    {
                        options.OutputJavaScript = false;
                    }
                    if (this.IsReadOnly)
                    {
                        options.Readonly = true;
                    }
                    if (this._ContentRenderMode.HasValue)
                    {
                        options.ContentRenderMode = this._ContentRenderMode.Value;
                    }
                }
                this._Renderer.z0ldk(options);
            }
        }

        /// <summary>
        /// 设置容器元素的标签名
        /// </summary>
        public void SetContainerTagName(string tagName)
        {
            this._ContainerTagName = tagName;
        }

        /// <summary>
        /// 设置容器元素的一个属性
        /// </summary>
        public void SetContainerAttribute(string name, string value)
        {
            this._ContainerAttributes[name] = value;
        }

        /// <summary>
        /// 设置要输出的页面（只输出其中的页面）
        /// </summary>
        public void CreateArrangement(PrintPageCollection pages)
        {
            this._Pages = pages;
        }

        /// <summary>
        /// 获得输出的HTML内容；没有主文档时为空字符串
        /// </summary>
        public string GetOutputContent()
        {
            if (this._MainDocument == null)
            {
                return string.Empty;
            }
            if (this._Renderer == null)
            {
                LoadOptions();
            }
            if (this.SetPageTitle != null)
            {
                this.SetPageTitle(this, this._MainDocument.GetDocumentInfo().GetTitle());
            }
            if (this._Pages != null)
            {
                List<int> pageIndexs = new List<int>();
                PrintPageCollection allPages = this._MainDocument.GetPages();
                foreach (PrintPage page in this._Pages)
                {
                    int index = allPages.IndexOf(page);
                    if (index >= 0)
                    {
                        pageIndexs.Add(index);
                    }
                }
                this._Renderer.z0zfk(pageIndexs);
            }
            string html = this._Renderer.z0ldk(new XTextDocumentList(this._MainDocument), false);
            StringBuilder result = new StringBuilder();
            result.Append("<" + this._ContainerTagName);
            foreach (KeyValuePair<string, string> item in this._ContainerAttributes)
            {
                result.Append(" " + item.Key + "=\"" + HttpUtility.HtmlAttributeEncode(item.Value) + "\"");
            }
            result.Append(">");
            result.Append(html);
            result.Append("</" + this._ContainerTagName + ">");
            return result.ToString();
        }

        /// <summary>
        /// 按当前选项获得文档列表的HTML内容（不包装容器元素）
        /// </summary>
        /// <param name="documents">文档列表</param>
        /// <param name="flag">传给页面渲染器逐页输出的标记</param>
        public string GetContentHtml(XTextDocumentList documents, bool flag)
        {
            LoadOptions();
            return this._Renderer.z0ldk(documents, flag);
        }

        /// <summary>
        /// 按当前呈现模式获得文档列表的HTML内容：分页预览模式逐页输出，其他模式输出可编辑的HTML
        /// </summary>
        /// <param name="documents">文档列表</param>
        public string GetContentHtml(XTextDocumentList documents)
        {
            LoadOptions();
            WebWriterControlRenderMode mode = this._ContentRenderMode.HasValue ? this._ContentRenderMode.Value
                : (this.Options == null ? WebWriterControlRenderMode.NormalHtml : this.Options.ContentRenderMode);
            if (mode == WebWriterControlRenderMode.PagePreviewHtml)
            {
                return this._Renderer.z0ldk(documents, false);
            }
            return this._Renderer.z0kdk(documents);
        }

        /// <summary>
        /// 容器之后输出的脚本：页面渲染器把脚本写在内容之中，容器之后没有脚本，为空字符串
        /// </summary>
        public string GetEndContainerScriptString()
        {
            return string.Empty;
        }

        /// <summary>
        /// 释放页面渲染器占用的资源
        /// </summary>
        public void ReleaseResources()
        {
            if (this._Renderer != null)
            {
                this._Renderer.z0adk();
                this._Renderer = null;
            }
        }
    }
}
