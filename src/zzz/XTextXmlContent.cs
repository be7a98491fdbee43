/*
 * Abstract base for the nodes of a small XML tree. Subclasses supply Value and Name and override
 * two methods: WriteTo writes the whole node, and WriteContentTo writes only what lies inside it.
 * OuterXml, FormattedOuterXml and InnerXml each build their string by running one of these two
 * methods against an XmlTextWriter over a StringWriter. The defaults here describe a leaf with no
 * attributes or children; containers such as XTextXmlDocument override them.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;
using RenraNia.Writer.Commands;
using RenraNia.Drawing;
using System.CodeDom.Compiler;
using System.Management.Instrumentation;
using RenraNia.Writer.Dom;

namespace zzz
{
    /// <summary>
    /// XML内容
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public abstract class XTextXmlContent
    {
        public abstract string Value { get; set; }

        public abstract string Name { get; set; }

        public virtual string Text
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// Gives the same output as OuterXml, but indented with one tab per nesting level.
        /// </summary>
        public virtual string FormattedOuterXml
        {
            get
            {
                string t_Result = null;
                System.IO.StringWriter t_SW = new System.IO.StringWriter();
                System.Xml.XmlTextWriter t_XTW = new System.Xml.XmlTextWriter(t_SW);
                t_XTW.Formatting = Formatting.Indented;
                t_XTW.Indentation = 1;
                t_XTW.IndentChar = '\t';
                this.WriteTo(t_XTW);
                string t_Text = t_SW.ToString();
                t_SW.Close();
                t_Result = t_Text;
                return t_Result;
            }
        }

        /// <summary>
        /// Returns the type name followed by a constant and the node's Name; the comment, text and
        /// document nodes replace this.
        /// </summary>
        public override string ToString()
        {
            return this.GetType().Name
                + z0ZzZzbkf.z0tsk + this.Name;
        }

        /// <summary>
        /// 写入XML文本对象
        /// </summary>
        /// <param name="writer">XmlWriter对象</param>
        public virtual void WriteContentTo(XmlWriter writer)
        {
        }

        public virtual string OuterXml
        {
            get
            {
                System.IO.StringWriter t_SW = new System.IO.StringWriter();
                System.Xml.XmlTextWriter t_XTW = new System.Xml.XmlTextWriter(t_SW);
                this.WriteTo(t_XTW);
                string t_Text = t_SW.ToString();
                t_SW.Close();
                return t_Text;
            }
        }

        /// <summary>
        /// This is the leaf default; XTextXmlDocument overrides it to check its own child
        /// collection.
        /// </summary>
        public virtual bool HasChildNodes()
        {
            return false;
        }

        public virtual bool HasAttributes()
        {
            return false ;
        }

        protected XTextXmlContent()
        {
        }

        public virtual string InnerXml
        {
            get
            {
                System.IO.StringWriter t_SW = new System.IO.StringWriter();
                System.Xml.XmlTextWriter t_XTW = new System.Xml.XmlTextWriter(t_SW);
                this.WriteContentTo(t_XTW);
                string t_Text = t_SW.ToString();
                t_SW.Close();
                return t_Text;
            }
            set
            {
            }
        }

        public virtual z0ZzZzmek Attributes
        {
            get
            {
                return null;
            }
        }

        public virtual z0ZzZzkrk Children
        {
            get
            {
                return null;
            }
        }

        public virtual void Clear()
        {
        }

        /// <summary>
        /// A base node accepts no children: the node is not stored and null is returned, so a
        /// caller adding to a leaf gets null back instead of the node.
        /// </summary>
        public virtual XTextXmlContent AppendChild(XTextXmlContent node)
        {
            return null;
        }

        /// <summary>
        /// MemberwiseClone copies fields one by one, so a subclass's reference-typed fields, such
        /// as a document's child collection, are shared with the copy; deep is not read here.
        /// </summary>
        public virtual XTextXmlContent Clone(bool deep)
        {
            XTextXmlContent t_Node = (XTextXmlContent)this.MemberwiseClone();
            return t_Node ;
        }

        public virtual void WriteTo(XmlWriter writer)
        {
        }
    }
}
