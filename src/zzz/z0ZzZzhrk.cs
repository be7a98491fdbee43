using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml;

namespace zzz
{
    /// <summary>
    /// Text node of the light XML tree. Its kind (z0ZzZzqrk) decides how the text is written:
    /// escaped, as a CDATA section, as one character entity, as an entity reference or raw.
    /// </summary>
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class z0ZzZzhrk : z0ZzZzlrk
    {
        private string _text = null;

        private readonly z0ZzZzqrk _kind = z0ZzZzqrk.z0akk;

        /// <summary>
        /// Set while the node is shared through the XML writer's text cache; a shared node
        /// keeps its text when it is released.
        /// </summary>
        [NonSerialized]
        internal bool z0jdk = false;

        public z0ZzZzhrk()
        {
        }

        public z0ZzZzhrk(string text)
        {
            this._text = text;
        }

        public z0ZzZzhrk(string text, z0ZzZzqrk kind)
        {
            this._text = text;
            this._kind = kind;
        }

        /// <summary>A text node has no name.</summary>
        public override string z0ylk()
        {
            return null;
        }

        public override void z0mlk(string name)
        {
        }

        public override void z0olk(string text)
        {
            this._text = text;
        }

        public override string z0ilk()
        {
            return this._text;
        }

        /// <summary>
        /// 追加文本
        /// </summary>
        public void z0zfk(string text)
        {
            if (text != null)
            {
                this._text = this._text == null ? text : this._text + text;
            }
        }

        public override void z0kkk(XmlWriter writer)
        {
            if (this._text == null || this._text.Length == 0)
            {
                return;
            }
            switch (this._kind)
            {
                case z0ZzZzqrk.CData:
                    writer.WriteCData(this._text);
                    break;
                case z0ZzZzqrk.CharRef:
                    writer.WriteCharEntity(this._text[0]);
                    break;
                case z0ZzZzqrk.EntityRef:
                    writer.WriteEntityRef(this._text);
                    break;
                case z0ZzZzqrk.z0rik:
                    writer.WriteRaw(this._text);
                    break;
                default:
                    writer.WriteString(this._text);
                    break;
            }
        }

        public override void z0plk()
        {
            if (this.z0jdk == false)
            {
                this._text = null;
            }
        }
    }
}
