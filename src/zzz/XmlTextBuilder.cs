/*
 * Builds XML text in memory: the write methods forward to xmlWriter, and GetText returns the
 * content of stringWriter passed through z0ZzZzcbj.z0zfk. Calls must follow the XmlWriter order:
 * start the document, open an element, add attributes before any content, then close elements and
 * end the document.
 */
using System.IO;
using System.Xml;

namespace zzz
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class XmlTextBuilder
    {
        private readonly System.Xml.XmlTextWriter xmlWriter;
        private readonly System.IO.StringWriter stringWriter;

        /// <summary>
        /// 写入xml头部符号
        /// </summary>
        public void WriteStartDocument()
        {
            xmlWriter.WriteStartDocument();
        }


        /// <summary>
        /// 获取文本
        /// </summary>
        public string GetText()
        {
            // Reads the buffer without closing open elements, so text taken before
            // WriteEndDocument can be incomplete.
            string text = stringWriter.ToString();
            text = z0ZzZzcbj.z0zfk(text);
            return text;
        }



        /// <summary>
        /// 写入文档尾部符号
        /// </summary>
        public void WriteEndDocument()
        {
            // WriteEndDocument also closes any elements still open.
            xmlWriter.WriteEndDocument();
        }


        /// <summary>
        /// 写入元素结尾符号
        /// </summary>
        public void WriteEndElement()
        {
            xmlWriter.WriteEndElement();
        }






        /// <summary>
        /// 写入一个属性。
        /// </summary>
        public void WriteAttribute(string name, string value)
        {
            // Valid only while an element start is open and before its content, otherwise
            // XmlTextWriter throws InvalidOperationException.
            xmlWriter.WriteAttributeString(name, value);
        }



        /// <summary>
        /// 写入元素起始符号
        /// </summary>
        public void WriteStartElement(string name)
        {
            xmlWriter.WriteStartElement(name);
        }

    }
}
