/*
 * Passes element, attribute and text-element calls on to a wrapped XmlWriter. z0fw and z0lw both
 * open an element, z0gw and z0kw both close the current one, and z0zq and z0hw do nothing, so they
 * produce no output.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml;

namespace zzz
{
    /// <summary>
    /// 将输出转发给XmlWriter的写入器
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    public sealed class XmlWriterAdapter : z0ZzZztpj
    {
        /// <summary>
        /// 内部的XML写入器
        /// </summary>
        private XmlWriter writer = null;

        public void z0fw(string name)
        {
            writer.WriteStartElement(name);
        }

        public void z0gw()
        {
            writer.WriteEndElement();
        }

        public void z0xq(string name, string value)
        {
            writer.WriteAttributeString(name, value);
        }

        public void z0zq()
        {
        }

        public void z0hw()
        {
        }

        public void z0lw(string name)
        {
            writer.WriteStartElement(name);
        }

        public void z0kw()
        {
            writer.WriteEndElement();
        }

        public void z0jw(string name, string value)
        {
            // Writes a whole element with its text in one call, so no matching close call is
            // needed.
            writer.WriteElementString(name, value);
        }
    }
}
