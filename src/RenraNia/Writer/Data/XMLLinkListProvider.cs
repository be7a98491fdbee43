using System;
using System.Xml;
using RenraNia.Common;

namespace RenraNia.Writer.Data
{
    /// <summary>
    /// 从XML文档读取联动列表项目的提供者。The document holds nested Item elements with Text and
    /// Value attributes: the top-level items are the list for an empty parent value, and the
    /// children of the item whose Value equals the parent value are the list for that value.
    /// </summary>
    [DCPublishAPI()]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class XMLLinkListProvider : LinkListProvider
    {
        private XmlDocument _Document = null;

        /// <summary>
        /// 加载XML文件或URL地址的内容；加载失败时引发异常，原有内容不变
        /// </summary>
        /// <param name="fileName">XML文件名称或者URL地址</param>
        public void LoadXMLDocument(string fileName)
        {
            XmlDocument document = new XmlDocument();
            document.Load(fileName);
            this._Document = document;
        }

        /// <summary>
        /// 获得父项目数值对应的列表项目
        /// </summary>
        public override void GetListItems(GetLinkListItemsEventArgs args)
        {
            if (this._Document == null || this._Document.DocumentElement == null)
            {
                return;
            }
            XmlElement parent = this._Document.DocumentElement;
            if (!string.IsNullOrEmpty(args.ParentValue))
            {
                parent = null;
                foreach (XmlNode node in this._Document.DocumentElement.SelectNodes("//Item"))
                {
                    XmlElement element = (XmlElement)node;
                    if (element.GetAttribute("Value") == args.ParentValue)
                    {
                        parent = element;
                        break;
                    }
                }
                if (parent == null)
                {
                    return;
                }
            }
            foreach (XmlNode node in parent.ChildNodes)
            {
                XmlElement element = node as XmlElement;
                if (element != null && element.Name == "Item")
                {
                    ListItem item = new ListItem();
                    item.Text = element.GetAttribute("Text");
                    item.Value = element.GetAttribute("Value");
                    args.Items.Add(item);
                }
            }
            args.Handled = true;
        }
    }
}
