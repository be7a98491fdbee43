using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using RenraNia.Common;
using RenraNia.ComInterfaces;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer
{
    /// <summary>
    /// 文档导航器：列出文档中可以定位到的结点。结点0表示文档开头，1表示当前页，2-N表示各个表格行。
    /// </summary>
    [DCPublishAPI]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IDocumentNavigator))]
    public class DocumentNavigator : IDocumentNavigator
    {
        /// <summary>文档结点的编号</summary>
        public const string DocumentNodeID = "0";

        /// <summary>当前页结点的编号</summary>
        public const string CurrentPageNodeID = "1";

        private readonly NavigateNodeList _Nodes = new NavigateNodeList();

        /// <summary>
        /// 所属的编辑器控件
        /// </summary>
        public WriterControl WriterControl { get; set; }

        /// <summary>
        /// 结点集合，Refresh 更新
        /// </summary>
        public NavigateNodeList Nodes
        {
            get { return this._Nodes; }
        }

        private XTextContent GetContent()
        {
            XTextDocument document = this.WriterControl == null ? null : this.WriterControl.Document;
            return document == null ? null : document.Content;
        }

        /// <summary>
        /// 更新结点集合：文档开头和每个表格行各一个结点
        /// </summary>
        public void Refresh()
        {
            this._Nodes.Clear();
            XTextContent content = this.GetContent();
            if (content == null)
            {
                return;
            }
            this._Nodes.Add(new NavigateNode(DocumentNodeID, "Document", 0));
            XTextTableRowElement lastRow = null;
            int rowCount = 0;
            for (int index = 0; index < content.Count; index++)
            {
                XTextTableRowElement row = content[index].GetOwnerParent(typeof(XTextTableRowElement), false) as XTextTableRowElement;
                if (row != null && row != lastRow)
                {
                    rowCount++;
                    this._Nodes.Add(new NavigateNode((rowCount + 1).ToString(), "Row " + rowCount, index));
                }
                lastRow = row;
            }
        }

        /// <summary>
        /// 根据结点编号获得结点。1表示当前页，结点位置是当前页的第一个元素。
        /// </summary>
        /// <param name="id">结点编号</param>
        /// <returns>结点，没有找到则返回空</returns>
        public NavigateNode GetNodeByID(string id)
        {
            if (id == null)
            {
                return null;
            }
            id = id.Trim();
            if (id == CurrentPageNodeID)
            {
                return this.GetCurrentPageNode();
            }
            foreach (NavigateNode node in this._Nodes)
            {
                if (node.ID == id)
                {
                    return node;
                }
            }
            return null;
        }

        private NavigateNode GetCurrentPageNode()
        {
            XTextContent content = this.GetContent();
            if (content == null || content.Count == 0)
            {
                return null;
            }
            int caret = Math.Max(0, Math.Min(content.Count - 1, content.SelectionStartIndex));
            XTextLine caretLine = content[caret].OwnerLine;
            object page = caretLine == null ? null : caretLine.GetOwnerPage();
            if (page == null)
            {
                return null;
            }
            for (int index = 0; index <= caret; index++)
            {
                XTextLine line = content[index].OwnerLine;
                if (line != null && line.GetOwnerPage() == page)
                {
                    return new NavigateNode(CurrentPageNodeID, "Page", index);
                }
            }
            return null;
        }

        /// <summary>
        /// 插入点所在的结点：位置不超过插入点的最后一个结点
        /// </summary>
        public NavigateNode CurrentNode
        {
            get
            {
                XTextContent content = this.GetContent();
                if (content == null)
                {
                    return null;
                }
                int caret = content.SelectionStartIndex;
                NavigateNode result = null;
                foreach (NavigateNode node in this._Nodes)
                {
                    if (node.Position <= caret)
                    {
                        result = node;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// 返回用于浏览器显示的结点文本：每个结点一行，编号和文本之间用制表符分隔
        /// </summary>
        public string GetNodeString()
        {
            StringBuilder str = new StringBuilder();
            foreach (NavigateNode node in this._Nodes)
            {
                if (str.Length > 0)
                {
                    str.Append('\n');
                }
                str.Append(node.ID).Append('\t').Append(node.Text);
            }
            return str.ToString();
        }

        /// <summary>
        /// 以XML格式返回结点集合
        /// </summary>
        public string ToDocumentXmlString()
        {
            StringWriter writer = new StringWriter();
            using (XmlWriter xml = XmlWriter.Create(writer, new XmlWriterSettings() { OmitXmlDeclaration = true }))
            {
                xml.WriteStartElement("Nodes");
                foreach (NavigateNode node in this._Nodes)
                {
                    xml.WriteStartElement("Node");
                    xml.WriteAttributeString("ID", node.ID);
                    xml.WriteAttributeString("Text", node.Text);
                    xml.WriteAttributeString("Position", node.Position.ToString());
                    xml.WriteEndElement();
                }
                xml.WriteEndElement();
            }
            return writer.ToString();
        }
    }
}
