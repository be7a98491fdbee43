namespace RenraNia.Writer.Dom
{
    using System;
    using RenraNia.Common;
    using RenraNia.Writer.Controls;

    /// <summary>
    /// Where an element's XML is read from: the XML node, the document the element belongs to,
    /// and the context of the parent element.
    /// </summary>
    internal class ElementReadContext
    {
        /// <summary>
        /// 创建对象
        /// </summary>
        /// <param name="parent">上级元素的读取上下文，可为空</param>
        /// <param name="node">元素的XML节点</param>
        /// <param name="document">元素所属的文档</param>
        /// <param name="parentElement">上级元素，可为空</param>
        public ElementReadContext(ElementReadContext parent, DCXmlElement node, XTextDocument document, XTextContainerElement parentElement)
        {
            this.Parent = parent;
            this.Node = node;
            this.Document = document;
            this.ParentElement = parentElement;
        }

        /// <summary>上级元素的读取上下文</summary>
        public readonly ElementReadContext Parent;
        /// <summary>元素的XML节点</summary>
        public readonly DCXmlElement Node;
        /// <summary>元素所属的文档</summary>
        public readonly XTextDocument Document;
        /// <summary>上级元素</summary>
        public readonly XTextContainerElement ParentElement;
    }

    /// <summary>
    /// Reads an element's content from its XML node: the node holds the content saved as a
    /// document in the document's XML format; it is loaded and imported into the element.
    /// </summary>
    internal class ElementXmlReader
    {
        private readonly XTextDocument _Document;

        /// <summary>
        /// 创建对象
        /// </summary>
        /// <param name="document">读取的元素所属的文档</param>
        /// <param name="xmlDocument">XML文档</param>
        /// <param name="options">控件选项</param>
        public ElementXmlReader(XTextDocument document, DCXmlDocument xmlDocument, WebWriterControlOptions options)
        {
            this._Document = document;
        }

        /// <summary>
        /// 从上下文的XML节点读取元素的内容
        /// </summary>
        public void ReadElement(XTextContainerElement element, ElementReadContext context)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            if (context == null || context.Node == null)
            {
                throw new ArgumentNullException("context");
            }
            XTextDocument content = new XTextDocument();
            content.LoadFromString(context.Node.OuterXml, XTextDocumentSaveFormat.DomXml);
            XTextDocument owner = context.Document ?? this._Document;
            XTextSubDocumentElement subDocument = element as XTextSubDocumentElement;
            if (subDocument != null)
            {
                subDocument.ImportDocument(content);
            }
            else
            {
                foreach (XTextElement child in content.Body.Elements)
                {
                    element.Elements.Add(child);
                }
            }
            if (owner != null)
            {
                element.OwnerDocument = owner;
            }
        }
    }

    /// <summary>
    /// Loads documents from text for the web commands.
    /// </summary>
    internal static class XTextDocumentLoader
    {
        /// <summary>
        /// 从XML文本加载文档，loaded 为是否加载成功
        /// </summary>
        public static void LoadFromString(XTextDocument document, string text, ref bool loaded)
        {
            loaded = document.LoadFromString(text, XTextDocumentSaveFormat.DomXml);
        }
    }
}
