using System;
using System.Xml;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer.Controls
{
    public sealed partial class WebWriterControlEngine
    {
        /// <summary>
        /// 页面宿主禁止创建文档时（页面设计状态）不输出控件内容（同z0udk()）
        /// </summary>
        private bool z0adk()
        {
            return this.z0udk();
        }

        /// <summary>
        /// 为编号为index的控件创建发送到客户端的选项信息（见CreateClientOptions()）
        /// </summary>
        /// <param name="index">控件编号</param>
        /// <returns>选项信息，使用后调用其z0adk()释放</returns>
        private zzz.z0ZzZzabk z0zfk(int index)
        {
            zzz.z0ZzZzabk info = this.CreateClientOptions();
            info.z0ldk(index);
            return info;
        }

        /// <summary>
        /// 图片数据是否内嵌在HTML中输出（控件选项的z0edk()）
        /// </summary>
        private bool z0wdk()
        {
            return this.GetOptions().z0edk();
        }

        /// <summary>
        /// 控件编号（控件选项的ControlName），替换ActiveX控件脚本中的占位文本
        /// </summary>
        private string z0sdk()
        {
            return this.GetOptions().z0sak();
        }

        /// <summary>
        /// 解析HTML数据中以二进制文档保存的文档节点（见LoadDocumentFromXML）
        /// </summary>
        /// <param name="node">文档节点</param>
        /// <returns>文档对象</returns>
        private static XTextDocument z0zfk(zzz.z0ZzZzbik node)
        {
            XmlDocument xml = new XmlDocument();
            using (XmlWriter writer = xml.CreateNavigator().AppendChild())
            {
                node.z0yx(writer);
            }
            return LoadDocumentFromXML(new XmlDataNode(xml.DocumentElement));
        }

        /// <summary>
        /// 页面输出引擎设置页面标题的事件：文档内容前后的注释已写出标题，此处不再设置其他内容
        /// </summary>
        private void fmt_SetPageTitle(object sender, string title)
        {
        }
    
        /// <summary>
        /// 最后一次响应的文本，供错误日志使用；没有记录时为null
        /// </summary>
        internal static string LastResponseText;

        /// <summary>
        /// 最后一次响应的文本（同LastResponseText）
        /// </summary>
        internal static string LastResponseString
        {
            get { return LastResponseText; }
        }

        /// <summary>
        /// 最后一次加载请求中解码后交给解析的文档文本，供错误日志使用
        /// </summary>
        internal static string LastParseText;

        /// <summary>
        /// 最后一次加载请求头部的控件选项文本（没有时为null），供错误日志使用
        /// </summary>
        internal static string LastStateText;

        /// <summary>
        /// 宿主提供的外部格式转换器；没有设置时为null，保存时不转换
        /// </summary>
        public static IWebDocumentFormatConverter FormatConverter { get; set; }

        /// <summary>
        /// 用转换器转换文档
        /// </summary>
        /// <param name="document">文档</param>
        /// <param name="converter">转换器</param>
        /// <param name="flag">传给转换器的标记</param>
        internal static void ApplyFormatConverter(XTextDocument document, IWebDocumentFormatConverter converter, bool flag)
        {
            converter.Apply(document, flag);
        }

        /// <summary>
        /// 命令准备文档期间推迟刷新（设置后不影响输出内容）
        /// </summary>
        internal bool RefreshingDelay { get; set; }

        private WebWriterPageOuputEngine _RenderEngine;
        /// <summary>
        /// 输出文档内容的页面输出引擎，按本控件的选项输出
        /// </summary>
        internal WebWriterPageOuputEngine RenderEngine
        {
            get
            {
                if (this._RenderEngine == null)
                {
                    this._RenderEngine = new WebWriterPageOuputEngine();
                    this._RenderEngine.Options = this.GetOptions();
                }
                return this._RenderEngine;
            }
        }

        /// <summary>
        /// 按页面输出引擎的呈现模式获得文档列表的HTML内容
        /// </summary>
        /// <param name="documents">文档列表</param>
        internal string GetContentAsHTML(XTextDocumentList documents)
        {
            return this.RenderEngine.GetContentHtml(documents);
        }

        /// <summary>
        /// 按页面输出引擎的呈现模式获得文档列表逐页的HTML内容
        /// </summary>
        /// <param name="documents">文档列表</param>
        /// <param name="flag">传给页面渲染器逐页输出的标记</param>
        internal string Page_GetContentAsHTML(XTextDocumentList documents, bool flag)
        {
            return this.RenderEngine.GetContentHtml(documents, flag);
        }

        /// <summary>
        /// 释放页面输出引擎占用的资源
        /// </summary>
        internal void Cleanup()
        {
            if (this._RenderEngine != null)
            {
                this._RenderEngine.ReleaseResources();
                this._RenderEngine = null;
            }
        }
    }
}
