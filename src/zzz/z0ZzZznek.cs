using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml;

namespace zzz
{
    /// <summary>
    /// CDATA node of the light XML tree; written out as a CDATA section.
    /// </summary>
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class z0ZzZznek : z0ZzZzlrk
    {
        private string _text = null;

        public z0ZzZznek()
        {
        }

        /// <summary>A CDATA section has no name.</summary>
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

        public override void z0kkk(XmlWriter writer)
        {
            if (this._text != null)
            {
                writer.WriteCData(this._text);
            }
        }

        public override void z0plk()
        {
            this._text = null;
        }
    }
}
