/*
 * Parses XML from a stream, a file path, a string or an XmlReader into a tree of XTextXmlContent
 * nodes, and writes that tree back as a complete XML document. Every Load path runs through
 * Load(XmlReader). That method empties Children, lets ReadChildren walk the reader recursively and
 * append nodes through AppendChild, and then records the first top-level z0ZzZzzek as
 * DocumentElement. Writing runs the other way: WriteTo wraps WriteContentTo, which asks each child
 * to write itself in order. Loading, appending, searching and clearing all share two pieces of
 * state, the child collection and DocumentElement.
 */
using System;
using System.Text;
using System.Xml ;
using System.ComponentModel;
using System.IO ;
using RenraNia.Drawing;
using RenraNia.Common ;
using RenraNia.Writer.Security;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Writer.Commands;
using System.ComponentModel.Design;
using System.Management.Instrumentation;
using RenraNia.Printing;
using RenraNia.Writer.Controls;
using RenraNia.Writer.UNDO;
using System.CodeDom.Compiler;
using RenraNia.Writer.Dom;

namespace zzz
{
    /// <summary>
    /// XMl文档类
    /// </summary>
    [Serializable()]
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class XTextXmlDocument:XTextXmlContent 
    {
        /// <summary>
        /// 添加字节流
        /// </summary>
        /// <param name="stream">字节流</param>
        public void Load (Stream stream)
        {
            System.Xml.XmlTextReader t_xtr = new XmlTextReader(stream);
            // With no resolver set, the reader does not fetch external DTDs or entities, so
            // parsing uses only the stream's own content.
            t_xtr.XmlResolver = null;
            try
            {
                this.Load(t_xtr);
            }
            finally
            {
                // Closing in finally releases the reader even when parsing throws partway through.
                t_xtr.Close();
            }
        }

        public override void WriteContentTo(XmlWriter writer)
        {
            // Children are written in collection order, each through its own WriteTo, so element,
            // text, comment and other nodes each keep their own markup.
            if (this._Children != null && this._Children.z0isk() > 0)
            {
                foreach (XTextXmlContent item in this._Children.z0xsk())
                {
                    item.WriteTo(writer);
                }
            }
        }

        public void Load(Stream stream, Encoding encoding)
        {
            if (stream == null)
            {
                throw new ArgumentNullException(z0ZzZzrhf.z0rak);
            }
        }

        public void Save(string fileName)
        {
            if (fileName == null || fileName.Length == 0)
            {
                throw new ArgumentNullException(z0ZzZzfhf.z0bdk);
            }
            // The writer emits UTF-8, and because WriteTo calls WriteStartDocument, the file
            // begins with an XML declaration; any existing file at that path is overwritten.
            System.Xml.XmlTextWriter t_xtw =
                new System.Xml.XmlTextWriter(fileName, System.Text.Encoding.UTF8);
            try
            {
                this.WriteTo(t_xtw);
            }
            finally
            {
                t_xtw.Close();
            }
        }

        public void LoadXml (string xml)
        {
            // An empty string is rejected with the same ArgumentNullException as null, before any
            // reader is created.
            if (xml == null || xml.Length == 0)
            {
                throw new ArgumentNullException(z0ZzZzhzg.z0wsk);
            }
            System.IO.StringReader t_sr = 
                new System.IO.StringReader(xml);
            System.Xml.XmlTextReader t_xtr = 
                new System.Xml.XmlTextReader(t_sr);
            t_xtr.XmlResolver = null;
            try
            {
                this.Load(t_xtr);
            }
            finally
            {
                t_xtr.Close();
            }
        }

        public override string Name
        {
            get
            {
                return z0ZzZzmgf.z0qdk;
            }
            set
            {
            }
        }

        public override string Value
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public override void WriteTo(XmlWriter writer)
        {
            // Frames the children with WriteStartDocument and WriteEndDocument. Save and the
            // inherited OuterXml both go through here, so their output starts with an XML
            // declaration.
            writer.WriteStartDocument();
            this.WriteContentTo(writer);
            writer.WriteEndDocument();
        }

        public override XTextXmlContent AppendChild(XTextXmlContent node)
        {
            this.Children.Add(node);
            // Only the first z0ZzZzzek appended while DocumentElement is empty becomes the
            // document element; later ones are simply added as children.
            if (node is z0ZzZzzek
                && _DocumentElement == null)
            {
                _DocumentElement = node as z0ZzZzzek;
            }
            return node;
        }

        public override void Clear()
        {
            base.Clear();

            // Clear leaves _Children as a new empty collection, so the document can be loaded or
            // appended to again.
            if (this._Children != null)
            {
                foreach (XTextXmlContent item in this._Children.z0xsk())
                {
                    item.Clear();
                }
                this._Children .Clear();
                this._Children = new z0ZzZzkrk();
            }
            if (this._DocumentElement != null)
            {
                this._DocumentElement.Clear();
                this._DocumentElement = null;
            }
        }

        /// <summary>
        /// 添加一棵子树
        /// </summary>
        /// <param name="reader">数据提供器</param>
        /// <param name="parentNode">父节点</param>
        private void ReadChildren(XmlReader reader, XTextXmlContent parentNode)
        {
            // Reads until the input ends or, in a nested call, until the EndElement that closes
            // parentNode, so each recursion level consumes exactly its element's subtree. Example:
            // for <a x="1"><b/>t</a>, the document gets a, and a gets attribute x, then b (empty,
            // so no recursion) and the text "t". The EndElement of a then returns control to the
            // top-level loop.
            while (reader.Read() && reader.EOF == false)
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        z0ZzZzzek t_NewElement = new z0ZzZzzek();
                        t_NewElement.Name = reader.LocalName;
                        t_NewElement.z0ldk(reader.Prefix);
                        // Captured before moving to the attributes, because once the reader sits
                        // on an attribute, IsEmptyElement no longer describes the element.
                        bool t_IsEmptyElement = reader.IsEmptyElement;

                        // Loop through the attributes
                        if (reader.MoveToFirstAttribute())
                        {
                            while (true)
                            {
                                // While the reader is positioned on an attribute, Prefix,
                                // LocalName and Value describe that attribute, not the element.
                                z0ZzZzpek t_Attr = new z0ZzZzpek(reader.Prefix, reader.LocalName, reader.Value);
                                t_NewElement.Attributes.Add(t_Attr);
                                if (reader.MoveToNextAttribute() == false)
                                {
                                    break;
                                }
                            }
                        }

                        // The element is appended before its subtree is read. When parentNode is
                        // the document, this lets AppendChild make the first top-level element the
                        // DocumentElement.
                        parentNode.AppendChild(t_NewElement);

                        if (t_IsEmptyElement == false)
                        {
                            // 添加子结点
                            this.ReadChildren(reader, t_NewElement);
                        }
                        break;
                    // Ends this level of recursion; the caller's loop resumes after the element
                    // that just closed.
                    case XmlNodeType.EndElement:
                        return;
                    case XmlNodeType.Text:
                        XTextXmlText t_Text = new XTextXmlText();
                        t_Text.Value = reader.Value;
                        parentNode.AppendChild(t_Text);
                        break;
                    case XmlNodeType.Comment:
                        XTextXmlComment t_Comm = new XTextXmlComment();
                        // The comment node ignores assigned names, so only the value is kept from
                        // the reader.
                        t_Comm.Name = reader.Name;
                        t_Comm.Value = reader.Value;
                        parentNode.AppendChild(t_Comm);
                        break;
                    case XmlNodeType.DocumentType:
                        XTextXmlDocumentType t_DocType = new XTextXmlDocumentType();
                        // Only the name is taken from the doctype; its identifiers and internal
                        // subset are not stored, and XTextXmlDocumentType writes it back with
                        // nulls in their place.
                        t_DocType.Name = reader.Name;
                        parentNode.AppendChild(t_DocType);
                        break;
                    // Insignificant whitespace is dropped, so indentation from the source is not
                    // preserved when the document is written back.
                    case XmlNodeType.Whitespace:
                        break;
                    case XmlNodeType.SignificantWhitespace:
                        XTextXmlText t_Whitespace = new XTextXmlText();
                        t_Whitespace.Value = reader.Value;
                        parentNode.AppendChild(t_Whitespace);
                        break;
                    case XmlNodeType.Attribute:
                        z0ZzZzpek t_Attribute = new z0ZzZzpek(reader.Prefix, reader.LocalName, reader.Value);
                        parentNode.Attributes.Add(t_Attribute);
                        break;
                    case XmlNodeType.CDATA:
                        XTextXmlCData t_CData = new XTextXmlCData();
                        t_CData.Name = reader.Name;
                        t_CData.Value = reader.Value;
                        parentNode.AppendChild(t_CData);
                        break;
                    case XmlNodeType.ProcessingInstruction:
                        z0ZzZzjrk t_Instruction = new z0ZzZzjrk();
                        // Only the instruction's name is copied here; the reader's Value is not
                        // assigned.
                        t_Instruction.Name = reader.Name;
                        parentNode.AppendChild(t_Instruction);
                        break;
                    default:
                        break;
                }
            }
        }

        private z0ZzZzzek _DocumentElement = null;

        private z0ZzZzkrk _Children = new z0ZzZzkrk();

        public XTextXmlDocument()
        {
        }

        public override z0ZzZzkrk Children
        {
            get
            {
                return _Children;
            }
        }

        public override bool HasChildNodes()
        {
            return this._Children != null && this._Children.z0isk() > 0;
        }

        public void Load(XmlReader reader)
        {
            // Children is cleared first, so a second Load replaces the tree instead of extending
            // it.
            this.Children.Clear();
            this.ReadChildren(reader, this);
            // AppendChild sets DocumentElement only while it is null, so one left from an earlier
            // load would survive ReadChildren. Resetting it and rescanning the top-level children
            // picks the first element of the newly read content.
            this._DocumentElement = null;
            using (var t_Enumerator = this.Children.z0vsk())
            {
                while (t_Enumerator.MoveNext())
                {
                    XTextXmlContent item = t_Enumerator.Current;
                    if (item is z0ZzZzzek)
                    {
                        this._DocumentElement = (z0ZzZzzek)item;
                        break;
                    }
                }
            }
        }

        public override string ToString()
        {
            return z0ZzZzmgf.z0qdk ;
        }

        public z0ZzZzzek DocumentElement
        {
            get
            {
                return _DocumentElement ; 
            }
        }

        /// <summary>
        /// A name equal to the document's own fixed Name returns the document itself. Otherwise the
        /// search is handed to the child collection's z0zfk, and null is returned when there are no
        /// children.
        /// </summary>
        public XTextXmlContent FindNode(string name)
        {
            if (name == this.Name)
            {
                return this;
            }
            if (this._Children == null || this._Children.z0isk() == 0)
            {
                return null;
            }
            return this._Children.z0zfk(name, false, true);
        }

        public void Load(string fileName)
        {
            // Uses the same reader setup as Load(Stream): external resources are not resolved, and
            // the reader is closed even if parsing fails.
            System.Xml.XmlTextReader t_xtr = new XmlTextReader(fileName);
            t_xtr.XmlResolver = null;
            try
            {
                this.Load(t_xtr);
            }
            finally
            {
                t_xtr.Close();
            }
        }
    }
}
