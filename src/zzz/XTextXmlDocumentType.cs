/*
 * Represents a DOCTYPE node by its name alone and writes it back through XmlWriter.WriteDocType.
 */
using System;
using System.Xml;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.ComponentModel;
using RenraNia.Writer.Commands;
using System.ComponentModel.Design;
using RenraNia.Writer.Security;
using RenraNia.Writer.Controls;
using RenraNia.Common;
using System.Drawing.Design;
using RenraNia.Writer.PrintLayout;
using RenraNia.Writer.UNDO;
using RenraNia.Drawing;
using RenraNia.Writer.Dom;

namespace zzz
{
    /// <summary>
    /// XMl文档类型类
    /// </summary>
    [Serializable()]
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class XTextXmlDocumentType : XTextXmlContent
    {
        /// <summary>
        /// WriteTo and WriteContentTo produce the same output, so InnerXml and OuterXml are equal
        /// for this node.
        /// </summary>
        public override void WriteTo(System.Xml.XmlWriter writer)
        {
            this.WriteContentTo(writer);
        }

        /// <summary>
        /// Always null; a doctype node carries no value here, and assignments are discarded.
        /// </summary>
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

        public override string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
            }
        }

        public override void WriteContentTo(XmlWriter writer)
        {
            // The public id, system id and internal subset are passed as null, so the output is a
            // bare <!DOCTYPE name> however the source declared it.
            writer.WriteDocType(this.Name, null, null, null);
        }

        private string _Name = null;

        public XTextXmlDocumentType() {}
    }
}
