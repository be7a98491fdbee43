using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml;

namespace zzz
{
    /// <summary>
    /// Attribute of an element of the light XML tree: prefix, name and value.
    /// </summary>
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class z0ZzZzpek
    {
        private string _prefix = null;
        private string _name = null;
        private string _value = null;

        /// <summary>
        /// The reader shares one instance among the elements that have the same name and value;
        /// a shared attribute is not released with one of them.
        /// </summary>
        internal bool z0adk = false;

        public z0ZzZzpek(string name, string value)
        {
            this._name = name;
            this._value = value;
        }

        public z0ZzZzpek(string prefix, string name, string value)
        {
            this._prefix = prefix;
            this._name = name;
            this._value = value;
        }

        /// <summary>属性名称</summary>
        public string z0jdk()
        {
            return this._name;
        }

        /// <summary>属性值</summary>
        public string z0hdk()
        {
            return this._value;
        }

        /// <summary>前缀</summary>
        public string z0zfk()
        {
            return this._prefix;
        }

        /// <summary>释放属性（共享的属性保持不变）</summary>
        public void z0ldk()
        {
            if (this.z0adk == false)
            {
                this._prefix = null;
                this._name = null;
                this._value = null;
            }
        }

        /// <summary>输出属性</summary>
        public void z0zfk(XmlWriter writer)
        {
            if (string.IsNullOrEmpty(this._prefix))
            {
                writer.WriteAttributeString(this._name, this._value);
            }
            else
            {
                writer.WriteAttributeString(this._prefix, this._name, null, this._value);
            }
        }
    }
}
