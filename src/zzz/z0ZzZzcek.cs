using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml;

namespace zzz
{
    /// <summary>
    /// Document type node of the light XML tree; only its name is kept and written.
    /// </summary>
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class z0ZzZzcek : z0ZzZzlrk
    {
        private string _name = null;

        public z0ZzZzcek()
        {
        }

        public override string z0ylk()
        {
            return this._name;
        }

        public override void z0mlk(string name)
        {
            this._name = name;
        }

        public override void z0olk(string text)
        {
        }

        public override string z0ilk()
        {
            return null;
        }

        public override void z0kkk(XmlWriter writer)
        {
            if (this._name != null && this._name.Length > 0)
            {
                writer.WriteDocType(this._name, null, null, null);
            }
        }
    }
}
