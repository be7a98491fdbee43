/*
 * Holds text content for the XML tree and writes it back in one of several forms: escaped text,
 * raw markup, a character reference or an entity reference. The form is chosen by a content type
 * fixed at construction. Text, Value and InnerXml all read and write the same _Text field.
 * XTextXmlCData reuses that storage but always writes its value as a CDATA section.
 */
using System;
using System.Xml;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.ComponentModel.Design ;
using System.Management ;

using RenraNia.Common ;
using RenraNia.Writer.Serialize ;

using RenraNia.Writer.Controls ;

using RenraNia.Writer.Commands ;
using RenraNia.Printing;
using RenraNia.Writer.UNDO;
using RenraNia.Drawing;
using RenraNia.Script ;
using RenraNia.Writer.Dom;
namespace zzz
{
    /// <summary>
    /// XML CDATA内容
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class XTextXmlCData : XTextXmlText
    {
        /// <summary>
        /// Ignores the inherited content type and always writes a CDATA section. OuterXml,
        /// inherited from XTextXmlText, still returns the bare text without CDATA markers.
        /// </summary>
        public override void WriteTo(XmlWriter writer)
        {
            writer.WriteCData(this.Value);
        }

        public override void WriteContentTo(XmlWriter writer)
        {
            writer.WriteCData(this.Value);
        }

        public XTextXmlCData() { }

        public XTextXmlCData(string text) : base(text)
        {
        }
    }

    /// <summary>
    /// XML文本内容
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class  XTextXmlText : XTextXmlContent
    {
        public override string Text
        {
            get
            {
                return _Text;
            }
            set
            {
                this._Text = value;
            }
        }

        /// <summary>
        /// Returns the stored text unescaped, whereas WriteTo passes Normal text through
        /// WriteString, which escapes characters such as &lt; and &amp;.
        /// </summary>
        public override string OuterXml
        {
            get
            {
                return this._Text;
            }
        }

        /// <summary>
        /// This field is readonly, so only the two-argument constructor can choose a type other
        /// than Normal.
        /// </summary>
        private readonly z0ZzZzqrk _ContentType = z0ZzZzqrk.Normal;
        private string _Text = null;
        /// <summary>
        /// While this is set, Clear leaves the text in place instead of nulling it.
        /// </summary>
        internal bool _KeepTextOnClear = false;

        public override string Value
        {
            get
            {
                return _Text;
            }
            set
            {
                this._Text = value;
            }
        }

        /// <summary>
        /// 添加文本
        /// </summary>
        /// <param name="value"></param>
        internal void AppendText (string value)
        {
            if ( value != null )
            {
                // A null _Text takes the value even when it is empty, turning null into "". An
                // existing text ignores empty input, so "ab" plus "" stays "ab".
                if (this._Text == null)
                {
                    this._Text = value; 
                }
                else
                {
                    if (value.Length > 0)
                    {
                        this._Text = this._Text + value; 
                    }
                }
            }
        }

        public override string Name
        {
            get
            {
                return z0ZzZzczg.z0wsk;
            }
            set
            {
            }
        }

        public override string InnerXml
        {
            get
            {
                return _Text;
            }
            set
            {
                this._Text = value;
            }
        }

        public override void Clear()
        {
            if (_KeepTextOnClear == false)
            {
                this._Text = null;
            }
        }

        public override void WriteContentTo(XmlWriter writer)
        {
            // Null or empty text writes nothing, which also keeps the CharRef branch from indexing
            // an empty string.
            if ( this._Text == null || this._Text.Length == 0 )
            {
                return;
            }
            if( this._ContentType == z0ZzZzqrk.Normal)
            {
                writer.WriteString(this._Text);
            }
            else if ( this._ContentType == z0ZzZzqrk.CData)
            {
                // CData-typed content is written raw, without escaping and without CDATA markers.
                writer.WriteRaw(this._Text);
            }
            else if (this._ContentType == z0ZzZzqrk.CharRef)
            {
                // Only the first character is written, as a numeric character reference; the rest
                // of the text is not output.
                writer.WriteCharEntity(this._Text[0]);
            }
            else if (this._ContentType == z0ZzZzqrk.EntityRef)
            {
                writer.WriteEntityRef(this._Text);
            }
            else
            {
                writer.WriteString(this._Text);
            }
        }

        public override void WriteTo(XmlWriter writer)
        {
            this.WriteContentTo(writer);
        }

        public XTextXmlText(string text, z0ZzZzqrk contentType)
        {
            this._Text = text;
            this._ContentType = contentType;
        }

        public XTextXmlText() { }
        public XTextXmlText(string text)
        {
            this._Text = text;
        }

        public override string ToString()
        {
            return z0ZzZzrff.z0wdk + this.Value;
        }
    }
}
