/*
 * Converts a document to and from a Base64 string. The writer clones or trims the document, writes
 * a one-byte reset flag and the saved document into memory, passes the bytes through
 * z0ZzZzwbj.z0kdk and Base64-encodes them; the reader undoes these steps with z0ZzZzwbj.z0ldk and
 * loads the result into an existing document. When reset and compress are both set, the writer can
 * instead return a payload built from a thread-static XML document or string, or from style text
 * longer than 1000 characters, each placed after a flag byte of 1. The static helper switches five
 * behavior options off before saving and back on afterwards.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Xml;
using RenraNia.Writer;
using RenraNia.Writer.Commanding;
using RenraNia.Writer.Dom;

#pragma warning disable 1591

namespace zzz
{
    /// <summary>
    /// ASP.NET扩展中的WebWriter相关的实用工具程序
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class z0ZzZzvbk
    {
        /// <summary>
        /// 符合Base64规则的字符
        /// </summary>
        public readonly static string z0ldk = "qw3e456789q1w34er69q6e8hwhrbia23b7w"
            + "sj8347SDfg4hsnd67jsv0dC08dcs7vb5sd3fs7";
        /// <summary>
        /// 反序列化文档
        /// </summary>
        /// <param name="document">目标文档</param>
        /// <param name="data">数据</param>
        /// <param name="reset">是否重置文档对象</param>
        /// <returns>操作是否成功</returns>
        public static bool z0zfk(
            RenraNia.Writer.Dom.XTextDocument document ,
            string data, 
            ref bool reset)
        {
            if (document == null)
            {
                throw new System.ArgumentNullException("document");
            }
            // Null or empty data returns false without touching reset or the document; malformed
            // Base64 makes Convert.FromBase64String throw a FormatException.
            if (string.IsNullOrEmpty(data))
            {
                return false;
            }
            byte[] buffer0 = System.Convert.FromBase64String(data);
            buffer0 = z0ZzZzwbj.z0ldk(buffer0, true);
            // 从字节数组中创建传入流
            z0ZzZzbmj stream = new z0ZzZzbmj(buffer0);
            // The first byte is the flag written by the serializer: 1 means reset, and any other
            // value, such as 0, means not reset.
            byte f1 = (byte)stream.ReadByte();// 读取标识
            reset = f1 == 1;
            // 反序列化文档
            RenraNia.Writer.Dom.XTextDocument doc = null;
            doc = z0ZzZzesj.z0zfk(stream);
            doc.FixDomState();
            document.z0ddk(doc, true, false);
            // A non-reset load then empties the target document's z0vqk() elements and its
            // comments after the loaded document has been applied.
            if (reset == false)
            {
                document.z0vqk().Elements.Clear();
                document.Comments.Clear();
            }
            document.z0vqk().Elements.z0tdk = false;
            return true;
        }
        /// <summary>
        /// Thread-static, so each thread has its own value; the serializer consumes it once and
        /// sets it back to null.
        /// </summary>
        [System.ThreadStatic]
        public static System.Xml.XmlDocument z0kdk_jiejie20250110151206 = null;

        /// <summary>
        /// Thread-static string used the same way, but only when the XML document field is null and
        /// this string is not empty.
        /// </summary>
        [ThreadStatic]
        public static string z0jdk = null;

        /// <summary>
        /// 序列化当前文档对象
        /// </summary>
        /// <param name="document">当前文档对象</param>
        /// <param name="reset">是否重置文档对象</param>
        /// <param name="compress">是否压缩文档对象</param>
        /// <param name="styleText">文档的级联样式表信息，如果原文档附带样式就允许传入null值</param>
        /// <returns>序列化的结果，采用Base64编码</returns>
        public static string z0zfk(
            RenraNia.Writer.Dom.XTextDocument document,
            bool reset, bool compress,
            string styleText = null)
        {
            if (document == null)
            {
                throw new System.ArgumentNullException("document");
            }
            XTextDocument doc = null;
            // Example: with reset and compress true and the XML field set, its root element is
            // written without indentation, prefixed with byte 1, encoded and returned, and the
            // document itself is not serialized.
            if (reset && compress)
            {
                string css = null;
                if (z0kdk_jiejie20250110151206 != null)
                {
                    var doc2 = z0kdk_jiejie20250110151206;
                    z0kdk_jiejie20250110151206 = null;
                    var stringBuilder = new System.IO.StringWriter();
                    var writer = new System.Xml.XmlTextWriter(stringBuilder);
                    writer.Formatting = System.Xml.Formatting.None;
                    doc2.DocumentElement.WriteTo(writer);
                    writer.Close();
                    css = stringBuilder.ToString();
                }
                else if (z0jdk != null && z0jdk.Length > 0)
                {
                    css = z0jdk;
                    z0jdk = null;
                }
                if (css != null)
                {
                    byte[] buffer1 = System.Text.Encoding.UTF8.GetBytes(css);
                    var buffer4 = new byte[buffer1.Length + 1];
                    System.Buffer.BlockCopy(buffer1, 0, buffer4, 1, buffer1.Length);
                    buffer4[0] = 1;
                    byte[] buffer3 = z0ZzZzwbj.z0kdk(buffer4, true);
                    return Convert.ToBase64String(buffer3);
                }
            }
            // Style text of 1001 characters takes this path and 1000 does not; the length counts
            // UTF-16 chars, not bytes.
            if (reset && compress && styleText != null 
                && styleText.Length > 1000)
            {
                byte[] cssdata = Encoding.UTF8.GetBytes(styleText);
                byte[] buffer2 = new byte[cssdata.Length + 1];
                System.Buffer.BlockCopy(cssdata , 0 , buffer2 , 1 , cssdata.Length);
                buffer2[0] = 1;
                byte[] buffer5 = z0ZzZzwbj.z0kdk(buffer2, true);
                return Convert.ToBase64String(buffer5);
            }
            else
            {
                // Clears both thread-static values before the full serialization that follows.
                z0jdk = null;
                z0kdk_jiejie20250110151206 = null;
                doc = null;
            }
            // A reset sends a deep clone of the whole document; otherwise z0ltk() provides the
            // copy and its z0vqk() elements are removed.
            if (reset)
            {
                doc = (XTextDocument)document.Clone(true);
            }
            else
            {
                doc = document.z0ltk();
                doc.z0vqk().Elements.Clear();
            }

            // Without compression the headers and footers, including the first-page ones, are
            // emptied on the copy.
            if (compress == false)
            {
                doc.Header.Elements.Clear();
                doc.Footer.Elements.Clear();
                doc.HeaderForFirstPage.Elements.Clear();
                doc.FooterForFirstPage.Elements.Clear();
            }
            doc.z0ddk(document.Options.z0sdk());
            // These switches are applied to doc.Options, not to the source document's options.
            doc.Options.z0gdk().z0ldk(false);
            doc.Options.z0gdk().EnableCompressUserHistories = false;
            doc.Options.z0gdk().CloneSerialize = false;

            MemoryStream dataStream = new MemoryStream();
            // The reader reads this flag byte back first to set its reset argument.
            if (reset )
            {
                dataStream.WriteByte(1);
            }
            else
            {
                dataStream.WriteByte(0);
            }
            // Behaviors are turned off only around Save and set to true afterwards, whatever their
            // earlier values were.
            z0zfk(
                doc.Options.z0gdk(), 
                false);
            // Saved in the XML serializer's format, which the reader above reads back.
            doc.Save(
                dataStream,
                z0ZzZzesj.z0zfk().Name);
            z0zfk(
                doc.Options.z0gdk(),
                true);
            // 获得序列化结果序列
            byte[] buffer0 = dataStream.ToArray();
            // 转换为编码数组
            byte[] buffer = z0ZzZzwbj.z0kdk(buffer0, true);
           
            // 转换为Base64编码
            string result = System.Convert.ToBase64String(buffer);
            return result;
        }

    
        /// <summary>
        /// Sets EnableScript, EnableExpression, EnableCopySource, EnabledElementEvent and the z0zfk
        /// flag all to b; the serializer calls it with false before saving and with true after.
        /// </summary>
        internal static void z0zfk(
            RenraNia.Writer.DocumentBehaviorOptions options,
            bool b)
        {
            options.EnableScript = b;
            options.EnableExpression = b;
            options.z0zfk(b);
            options.EnableCopySource = b;
            options.EnabledElementEvent = b;
        }
    } 
}
