/*
 * Holds the text of one XML comment node in the lightweight tree that XTextXmlDocument builds, and
 * writes it back out through an XmlWriter as a comment.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design ;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Drawing.Design;
using System.Windows.Forms;

using RenraNia.Common ;
using RenraNia.Script;
using RenraNia.Writer.Security;

using RenraNia.Drawing;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Dom;

namespace zzz
{
    /// <summary>
    /// XMl注释型内容
    /// </summary>
    [Serializable()]
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class XTextXmlComment:XTextXmlContent 
    {
        public override string Value
        {
            get
            {
                return _Value;
            }
            set
            {
                this._Value = value;
            }
        }

        /// <summary>
        /// The name is a fixed constant and the setter discards assignments, so the reader's name
        /// that ReadChildren assigns to a comment is not kept.
        /// </summary>
        public override string Name
        {
            get
            {
                return z0ZzZzigf.z0lak;
            }
            set
            {
            }
        }

        public override void WriteContentTo(XmlWriter writer)
        {
            writer.WriteComment(this.Value);
        }

        public override void Clear()
        {
            base.Clear();
            this._Value = null;
        }

        private string _Value = null;
        public XTextXmlComment()
        {}

        public XTextXmlComment(string value)
        {
            this._Value = value;
        }

        /// <summary>
        /// Writes the same comment as WriteContentTo, so InnerXml and OuterXml both return the
        /// complete comment markup.
        /// </summary>
        public override void WriteTo(XmlWriter writer)
        {
            writer.WriteComment(this.Value); 
        }

        /// <summary>
        /// 添加注释内容
        /// </summary>
        /// <param name="value"></param>
        public void AppendText (string value)
        {
            // Null and empty input leave the value unchanged; when _Value is still null, C#
            // concatenation treats it as empty, so appending "ab" yields "ab".
            if (value != null && value.Length > 0)
            {
                this._Value += value; 
            }
        }

        public override string ToString()
        {
            return z0ZzZzwxg.z0gak + this.Value;
        }
    }
}
