using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml;

namespace zzz
{
    /// <summary>
    /// Comment node of the light XML tree; written out as an XML comment.
    /// </summary>
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class z0ZzZzbek : z0ZzZzlrk
    {
        private string _text = null;

        public z0ZzZzbek()
        {
        }

        /// <summary>A comment has no name.</summary>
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
        /// 追加注释文本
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
            if (this._text != null)
            {
                writer.WriteComment(this._text);
            }
        }

        public override void z0plk()
        {
            this._text = null;
        }
    }
}
