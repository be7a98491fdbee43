/*
 * An element named by z0ZzZzbxg.z0csk that keeps a format string in its z0jqk attribute. When the
 * z0udk option is on and the format is non-empty, z0yx wraps the base output in a z0ZzZzdff.z0gsk
 * element carrying the mapped format; otherwise it writes only the base output. z0cx writes a '<'
 * character for three specific child names and defers to the base for all others.
 */
using System.Xml;
using RenraNia.Common;

namespace zzz
{
    /// <remarks>
    /// 请勿修改此区域中的代码
    /// </remarks>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzwpk : z0ZzZzoik
    {

        public z0ZzZzwpk()
        {
            // 请勿修改此方法中的代码
        }

        #region IXmlElement 成员

        /// <summary>
        /// 元素的名称
        /// </summary>
        public override string z0wx()
        {
            // 请勿修改此方法中的代码
            return z0ZzZzbxg.z0csk;
        }

        #endregion

        #region IXmlElement 成员

        /// <summary>
        /// 元素的名称
        /// </summary>
        public override string z0ex()
        {
            // 请勿修改此方法中的代码
            return z0ZzZzbxg.z0csk;
        }
        #endregion

        #region IDocXmlWriter 成员

        public override bool z0yx(XmlWriter writer)
        {
            if (z0pdk.z0rdk().z0udk)
            {
                string format = this.z0zfk();
                // A null or empty format skips the wrapper even when the option is on.
                if (format != null && format.Length > 0)
                {
                    writer.WriteStartElement(z0ZzZzdff.z0gsk);
                    writer.WriteAttributeString(z0ZzZzahf.z0idk, z0pdk.z0rdk().z0zfk(format));
                    // The base result is returned only after the wrapper is closed, so the end
                    // element is written whether or not the base reports success.
                    bool result = base.z0yx(writer);
                    writer.WriteEndElement();
                    return result;
                }
            }
            return base.z0yx(writer);
        }
        #endregion

        internal override bool z0cx(z0ZzZztpk output, string name)
        {
            // For these three names a single '<' character is written to the output and true is
            // returned, without calling the base method.
            if (name == z0ZzZzggf.z0gsk
                || name == z0ZzZzhdf.z0wsk
                || name == z0ZzZzwkf.z0gak)
            {
                output.z0ldk('<');
                return true;
            }
            return base.z0cx(output, name);
        }

        /// <summary>
        /// 公式的格式
        /// </summary>
        public string z0zfk()
        {
            return this.z0sdk(z0ZzZzxxg.z0jqk);
        }

        /// <summary>
        /// 公式的格式
        /// </summary>
        public void z0zfk(string value)
        {
            this.z0zfk(z0ZzZzxxg.z0jqk, value);
        }
    }
}
